/*
 * Shows disconnection check results: the reply is read as ASCII lines, the first for print block 1
 * and the second for block 2. Each block shows either no break or the listed element numbers.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SettingTool
{
    /// <summary>
    /// 断線チェック結果画面（受信データは印字ブロックごとに一行、断線した素子の番号をカンマ区切り）
    /// </summary>
    public partial class DisconnectionCheckResult : Form
    {
        private Label label_Head1;
        private Label label_Head2;
        private TextBox TextBox_Head1;
        private TextBox TextBox_Head2;
        private Button Button_Close;

        public DisconnectionCheckResult(byte[] receiveData)
        {
            InitializeComponent();

            string[] lines = Encoding.ASCII.GetString(receiveData).Replace("\r", "").Split('\n');
            TextBox[] textBoxes = { this.TextBox_Head1, this.TextBox_Head2 };
            for (int i = 0; i < textBoxes.Length; i++)
            {
                // Example: the data "3,7\n" gives block 1 "断線あり（素子番号: 3,7）" and block 2 "断線なし",
                // because an empty or missing second line counts as no break.
                string elements = (i < lines.Length) ? lines[i].Trim() : "";
                textBoxes[i].Text = (elements.Length == 0) ? "断線なし" : "断線あり（素子番号: " + elements + "）";
            }
        }

        private void InitializeComponent()
        {
            this.label_Head1 = new Label();
            this.label_Head2 = new Label();
            this.TextBox_Head1 = new TextBox();
            this.TextBox_Head2 = new TextBox();
            this.Button_Close = new Button();
            this.SuspendLayout();
            // 
            // label_Head1
            // 
            this.label_Head1.AutoSize = true;
            this.label_Head1.Location = new Point(12, 17);
            this.label_Head1.Name = "label_Head1";
            this.label_Head1.Size = new Size(84, 14);
            this.label_Head1.TabIndex = 0;
            this.label_Head1.Text = "印字ブロック１";
            // 
            // TextBox_Head1
            // 
            this.TextBox_Head1.Location = new Point(110, 12);
            this.TextBox_Head1.Name = "TextBox_Head1";
            this.TextBox_Head1.ReadOnly = true;
            this.TextBox_Head1.Size = new Size(300, 21);
            this.TextBox_Head1.TabIndex = 1;
            // 
            // label_Head2
            // 
            this.label_Head2.AutoSize = true;
            this.label_Head2.Location = new Point(12, 50);
            this.label_Head2.Name = "label_Head2";
            this.label_Head2.Size = new Size(84, 14);
            this.label_Head2.TabIndex = 2;
            this.label_Head2.Text = "印字ブロック２";
            // 
            // TextBox_Head2
            // 
            this.TextBox_Head2.Location = new Point(110, 45);
            this.TextBox_Head2.Name = "TextBox_Head2";
            this.TextBox_Head2.ReadOnly = true;
            this.TextBox_Head2.Size = new Size(300, 21);
            this.TextBox_Head2.TabIndex = 3;
            // 
            // Button_Close
            // 
            this.Button_Close.DialogResult = DialogResult.Cancel;
            this.Button_Close.Location = new Point(310, 80);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new Size(100, 30);
            this.Button_Close.TabIndex = 4;
            this.Button_Close.Text = "閉じる";
            this.Button_Close.UseVisualStyleBackColor = true;
            // 
            // DisconnectionCheckResult
            // 
            this.CancelButton = this.Button_Close;
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(424, 122);
            this.Controls.Add(this.label_Head1);
            this.Controls.Add(this.TextBox_Head1);
            this.Controls.Add(this.label_Head2);
            this.Controls.Add(this.TextBox_Head2);
            this.Controls.Add(this.Button_Close);
            this.Font = new Font("MS UI Gothic", 10F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DisconnectionCheckResult";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "断線チェック結果";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
