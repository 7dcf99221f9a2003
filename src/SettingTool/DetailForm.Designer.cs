namespace SettingTool
{
	partial class DetailForm
	{
		/// <summary>
		/// 後始末をする
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="State">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool State)
		{
			if (State)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(State);
				}
			}
			else
			{
				base.Dispose(State);
			}
		}
	}
}
