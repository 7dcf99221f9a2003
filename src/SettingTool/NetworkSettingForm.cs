/*
 * Dialog that edits the printer's network addresses. The constructor fills three text boxes from
 * the Key=value lines the printer sent. OK checks each box as a dotted IPv4 address, writes the
 * boxes back as lines of the same form and sends them with an 'n' request, closing only when the
 * reply status is 1.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace SettingTool
{
    /// <summary>
    /// ネットワーク設定画面（プリンターの IP アドレス、サブネットマスク、デフォルトゲートウェイ）
    /// </summary>
    public partial class NetworkSettingForm : Form
    {
        private Label label_IP;
        private Label label_Mask;
        private Label label_Gateway;
        private TextBox TextBox_IP;
        private TextBox TextBox_Mask;
        private TextBox TextBox_Gateway;
        private Button Button_OK;
        private Button Button_Cancel;

        // 選択中のプリンター
        private Hashtable PrinterInfo;

        /// <summary>
        /// settings はプリンターから受信した「IP=」「Mask=」「Gateway=」の行
        /// </summary>
        public NetworkSettingForm(Hashtable PrinterInfo, string settings)
        {
            InitializeComponent();
            this.PrinterInfo = PrinterInfo;
            // Carriage returns are dropped so CRLF and LF replies split alike. Each line is
            // matched against every box's Tag, lines with other keys are ignored, and a later line
            // with the same key overwrites an earlier one.
            foreach (string line in settings.Replace("\r", "").Split('\n'))
            {
                foreach (TextBox textBox in new TextBox[] { this.TextBox_IP, this.TextBox_Mask, this.TextBox_Gateway })
                {
                    if (line.StartsWith(textBox.Tag + "="))
                    {
                        textBox.Text = line.Substring(textBox.Tag.ToString().Length + 1).Trim();
                    }
                }
            }
        }

        private void InitializeComponent()
        {
            this.label_IP = new Label();
            this.label_Mask = new Label();
            this.label_Gateway = new Label();
            this.TextBox_IP = new TextBox();
            this.TextBox_Mask = new TextBox();
            this.TextBox_Gateway = new TextBox();
            this.Button_OK = new Button();
            this.Button_Cancel = new Button();
            this.SuspendLayout();
            // 
            // label_IP
            // 
            this.label_IP.AutoSize = true;
            this.label_IP.Location = new Point(12, 17);
            this.label_IP.Name = "label_IP";
            this.label_IP.Size = new Size(70, 14);
            this.label_IP.TabIndex = 0;
            this.label_IP.Text = "IPアドレス";
            // 
            // TextBox_IP
            // 
            this.TextBox_IP.Location = new Point(150, 12);
            this.TextBox_IP.Name = "TextBox_IP";
            this.TextBox_IP.Size = new Size(160, 21);
            this.TextBox_IP.TabIndex = 1;
            this.TextBox_IP.Tag = "IP";
            // 
            // label_Mask
            // 
            this.label_Mask.AutoSize = true;
            this.label_Mask.Location = new Point(12, 50);
            this.label_Mask.Name = "label_Mask";
            this.label_Mask.Size = new Size(105, 14);
            this.label_Mask.TabIndex = 2;
            this.label_Mask.Text = "サブネットマスク";
            // 
            // TextBox_Mask
            // 
            this.TextBox_Mask.Location = new Point(150, 45);
            this.TextBox_Mask.Name = "TextBox_Mask";
            this.TextBox_Mask.Size = new Size(160, 21);
            this.TextBox_Mask.TabIndex = 3;
            this.TextBox_Mask.Tag = "Mask";
            // 
            // label_Gateway
            // 
            this.label_Gateway.AutoSize = true;
            this.label_Gateway.Location = new Point(12, 83);
            this.label_Gateway.Name = "label_Gateway";
            this.label_Gateway.Size = new Size(133, 14);
            this.label_Gateway.TabIndex = 4;
            this.label_Gateway.Text = "デフォルトゲートウェイ";
            // 
            // TextBox_Gateway
            // 
            this.TextBox_Gateway.Location = new Point(150, 78);
            this.TextBox_Gateway.Name = "TextBox_Gateway";
            this.TextBox_Gateway.Size = new Size(160, 21);
            this.TextBox_Gateway.TabIndex = 5;
            this.TextBox_Gateway.Tag = "Gateway";
            // 
            // Button_OK
            // 
            this.Button_OK.Location = new Point(100, 115);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new Size(100, 30);
            this.Button_OK.TabIndex = 6;
            this.Button_OK.Text = "OK";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new EventHandler(Button_OK_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.DialogResult = DialogResult.Cancel;
            this.Button_Cancel.Location = new Point(210, 115);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new Size(100, 30);
            this.Button_Cancel.TabIndex = 7;
            this.Button_Cancel.Text = "キャンセル";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // NetworkSettingForm
            // 
            this.AcceptButton = this.Button_OK;
            this.CancelButton = this.Button_Cancel;
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(324, 157);
            this.Controls.Add(this.label_IP);
            this.Controls.Add(this.TextBox_IP);
            this.Controls.Add(this.label_Mask);
            this.Controls.Add(this.TextBox_Mask);
            this.Controls.Add(this.label_Gateway);
            this.Controls.Add(this.TextBox_Gateway);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Button_Cancel);
            this.Font = new Font("MS UI Gothic", 10F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetworkSettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ネットワーク設定";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// IPv4 アドレス（ドット区切りの 4 つの 0～255）かどうか
        /// </summary>
        public static bool IsIPv4Address(string text)
        {
            IPAddress address;
            // The four-part check is needed because IPAddress.TryParse also accepts short forms
            // such as a single number, and the family check rejects IPv6 text.
            return text.Split('.').Length == 4 && IPAddress.TryParse(text, out address) && address.AddressFamily == AddressFamily.InterNetwork;
        }

        // OKボタン：入力を確認してプリンターに送信する
        private void Button_OK_Click(object sender, EventArgs e)
        {
            Label[] labels = { this.label_IP, this.label_Mask, this.label_Gateway };
            TextBox[] textBoxes = { this.TextBox_IP, this.TextBox_Mask, this.TextBox_Gateway };
            StringBuilder settings = new StringBuilder();
            for (int i = 0; i < textBoxes.Length; i++)
            {
                // The first invalid box is reported and focused, and nothing is sent.
                if (!IsIPv4Address(textBoxes[i].Text.Trim()))
                {
                    MessageBox.Show(this, labels[i].Text + "が正しくありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBoxes[i].Focus();
                    return;
                }
                // Each Tag is written back as the key, so the request uses the same key names the
                // constructor reads.
                settings.Append(textBoxes[i].Tag).Append('=').Append(textBoxes[i].Text.Trim()).Append("\r\n");
            }
            DataResponse dataResponse = Module1.Request(this.PrinterInfo, 'n', Encoding.ASCII.GetBytes(settings.ToString()), -4);
            // Any status other than 1 is reported, and the dialog stays open with the entered
            // values.
            if (dataResponse.status != 1)
            {
                MainForm.ShowStatusMessage(this, dataResponse.status);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
