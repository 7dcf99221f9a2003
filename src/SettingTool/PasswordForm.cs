/*
 * Dialog that closes with DialogResult.OK only when the typed text equals the password passed in;
 * Cancel closes it without a check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SettingTool
{
    /// <summary>
    /// 詳細設定を開く前のパスワード入力画面
    /// </summary>
    public partial class PasswordForm : Form
    {
        private Label label1;
        private TextBox TextBox_Password;
        private Button Button_OK;
        private Button Button_Cancel;

        // 正しいパスワード
        private string password;

        public PasswordForm(string password)
        {
            InitializeComponent();
            this.password = password;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.TextBox_Password = new TextBox();
            this.Button_OK = new Button();
            this.Button_Cancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(196, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "パスワードを入力してください。";
            // 
            // TextBox_Password
            // 
            this.TextBox_Password.Location = new Point(15, 40);
            this.TextBox_Password.Name = "TextBox_Password";
            this.TextBox_Password.PasswordChar = '*';
            this.TextBox_Password.Size = new Size(240, 21);
            this.TextBox_Password.TabIndex = 1;
            // 
            // Button_OK
            // 
            this.Button_OK.Location = new Point(40, 75);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new Size(100, 30);
            this.Button_OK.TabIndex = 2;
            this.Button_OK.Text = "OK";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new EventHandler(Button_OK_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.DialogResult = DialogResult.Cancel;
            this.Button_Cancel.Location = new Point(150, 75);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new Size(100, 30);
            this.Button_Cancel.TabIndex = 3;
            this.Button_Cancel.Text = "キャンセル";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // PasswordForm
            // 
            this.AcceptButton = this.Button_OK;
            this.CancelButton = this.Button_Cancel;
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(270, 118);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TextBox_Password);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Button_Cancel);
            this.Font = new Font("MS UI Gothic", 10F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "パスワード";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // OKボタン：パスワードが一致した場合のみ閉じる
        private void Button_OK_Click(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive; a wrong entry keeps the dialog open and
            // selects the text so it can be retyped.
            if (this.TextBox_Password.Text == this.password)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            MessageBox.Show(this, "パスワードが違います。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            this.TextBox_Password.SelectAll();
            this.TextBox_Password.Focus();
        }
    }
}
