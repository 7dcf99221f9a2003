using System;
using System.Drawing;
using System.Windows.Forms;

namespace SettingTool
{
    /// <summary>
    /// 断線チェック中の待機画面（progressBar1 の最大値は待ち時間のミリ秒、StartTime は開始時刻）
    /// </summary>
    public partial class DisconnectionCheckWaitForm : WaitForm
    {
        private Label label1;
        public ProgressBar progressBar1;

        // 開始時刻（Module1.timeGetTime）
        public uint StartTime;

        public DisconnectionCheckWaitForm()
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
            this.label1.Text = "断線チェック中です。しばらくお待ちください。";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(15, 40);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(300, 20);
            this.progressBar1.TabIndex = 1;
            // 
            // DisconnectionCheckWaitForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(330, 75);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.Font = new Font("MS UI Gothic", 10F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "DisconnectionCheckWaitForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "断線チェック";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
