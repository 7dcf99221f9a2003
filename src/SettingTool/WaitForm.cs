/*
 * Wait dialog with no control box whose title, message and public progress bar are set by the
 * caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SettingTool
{
    /// <summary>
    /// 待機画面の共通部分（メッセージと進捗バー）。処理の完了時に呼び出し元が破棄する。
    /// Mono では、モーダル表示中に破棄された画面はその表示ループを終了メッセージで終えるため、
    /// 続けて表示するメッセージやダイアログがそのメッセージを受け取ってすぐに閉じてしまう。
    /// そのため表示中の破棄では画面を閉じて表示ループを終え、閉じた後に破棄する。
    /// </summary>
    public partial class WaitForm : Form
    {
        private Label label1;
        public ProgressBar progressBar1;

        public WaitForm(string text, string message)
        {
            InitializeComponent();
            this.Text = text;
            this.label1.Text = message;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(280, 14);
            this.label1.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(15, 40);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(300, 20);
            this.progressBar1.TabIndex = 1;
            // 
            // WaitForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(330, 75);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.Font = new Font("MS UI Gothic", 10F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "WaitForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            // Only a dispose while the form is shown modally is deferred; the FormClosed handler
            // calls Dispose again after the close, and any other dispose happens at once.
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
