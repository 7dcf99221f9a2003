using System;
using System.Windows.Forms;

namespace SettingTool
{
    /// <summary>
    /// 待機画面の共通部分。処理の完了時に呼び出し元が破棄する。
    /// Mono では、モーダル表示中に破棄された画面はその表示ループを終了メッセージで終えるため、
    /// 続けて表示するメッセージやダイアログがそのメッセージを受け取ってすぐに閉じてしまう。
    /// そのため表示中の破棄では画面を閉じて表示ループを終え、閉じた後に破棄する。
    /// </summary>
    public class WaitForm : Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.Modal && this.Visible)
            {
                this.FormClosed += delegate { this.Dispose(); };
                this.Close();
                return;
            }
            base.Dispose(disposing);
        }
    }
}
