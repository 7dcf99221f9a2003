/*
 * Wait form shown during log retrieval; its bar runs as a marquee because retrieval progress is
 * not measured.
 */
using System;
using System.Windows.Forms;

namespace SettingTool
{
    /// <summary>
    /// ログ取得中の待機画面（取得完了時に呼び出し元が破棄する）
    /// </summary>
    public partial class GetLogWaitForm : WaitForm
    {
        public GetLogWaitForm() : base("ログ取得", "ログを取得しています。しばらくお待ちください。")
        {
            this.progressBar1.Style = ProgressBarStyle.Marquee;
        }
    }
}
