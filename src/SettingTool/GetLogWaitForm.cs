using System;
using System.Drawing;
using System.Windows.Forms;

namespace SettingTool
{
    /// <summary>
    /// ログ取得中の待機画面（取得完了時に呼び出し元が破棄する）
    /// </summary>
    public partial class GetLogWaitForm : WaitForm
    {
        private Label label1;
        private ProgressBar progressBar1;

        public GetLogWaitForm()
        {
            InitializeComponent();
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
            this.label1.Text = "ログを取得しています。しばらくお待ちください。";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(15, 40);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(300, 20);
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 1;
            // 
            // GetLogWaitForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(330, 75);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.Font = new Font("MS UI Gothic", 10F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "GetLogWaitForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "ログ取得";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
