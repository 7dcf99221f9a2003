/*
 * Dialog that edits three colour values from 0 to 255. The constructor loads them from RGBFileName
 * by each NumericUpDown's Tag, and OK writes all three back as R=, G= and B= lines before closing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SettingTool
{
    /// <summary>
    /// 抽出カラー設定画面（設定値はプログラムと同じフォルダのファイルに保持する）
    /// </summary>
    public partial class RGBSettingForm : Form
    {
        private Label label_R;
        private Label label_G;
        private Label label_B;
        private NumericUpDown Numeric_R;
        private NumericUpDown Numeric_G;
        private NumericUpDown Numeric_B;
        private Button Button_OK;
        private Button Button_Cancel;

        // 抽出カラーの保存先
        public static string RGBFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RGBSetting.ini");

        public RGBSettingForm()
        {
            InitializeComponent();
            MainForm.AlignNumericUpDowns(this);

            // 保存されている抽出カラーを表示
            NumericUpDown[] numerics = { this.Numeric_R, this.Numeric_G, this.Numeric_B };
            foreach (NumericUpDown numeric in numerics)
            {
                decimal value;
                // A value is applied only if it parses and lies within the control's range, since
                // setting Value outside Minimum to Maximum throws; otherwise the control keeps its
                // default of 0.
                if (decimal.TryParse(CSettingData.ReadValue(RGBFileName, numeric.Tag.ToString()), out value)
                    && value >= numeric.Minimum && value <= numeric.Maximum)
                {
                    numeric.Value = value;
                }
            }
        }

        private void InitializeComponent()
        {
            this.label_R = new Label();
            this.label_G = new Label();
            this.label_B = new Label();
            this.Numeric_R = new NumericUpDown();
            this.Numeric_G = new NumericUpDown();
            this.Numeric_B = new NumericUpDown();
            this.Button_OK = new Button();
            this.Button_Cancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_B)).BeginInit();
            this.SuspendLayout();
            // 
            // label_R
            // 
            this.label_R.AutoSize = true;
            this.label_R.Location = new Point(12, 17);
            this.label_R.Name = "label_R";
            this.label_R.Size = new Size(14, 14);
            this.label_R.TabIndex = 0;
            this.label_R.Text = "R";
            // 
            // Numeric_R
            // 
            this.Numeric_R.Font = new Font("MS UI Gothic", 12F);
            this.Numeric_R.Location = new Point(40, 12);
            this.Numeric_R.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Numeric_R.Name = "Numeric_R";
            this.Numeric_R.Size = new Size(80, 23);
            this.Numeric_R.TabIndex = 1;
            this.Numeric_R.Tag = "R";
            this.Numeric_R.TextAlign = HorizontalAlignment.Right;
            // 
            // label_G
            // 
            this.label_G.AutoSize = true;
            this.label_G.Location = new Point(12, 50);
            this.label_G.Name = "label_G";
            this.label_G.Size = new Size(14, 14);
            this.label_G.TabIndex = 2;
            this.label_G.Text = "G";
            // 
            // Numeric_G
            // 
            this.Numeric_G.Font = new Font("MS UI Gothic", 12F);
            this.Numeric_G.Location = new Point(40, 45);
            this.Numeric_G.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Numeric_G.Name = "Numeric_G";
            this.Numeric_G.Size = new Size(80, 23);
            this.Numeric_G.TabIndex = 3;
            this.Numeric_G.Tag = "G";
            this.Numeric_G.TextAlign = HorizontalAlignment.Right;
            // 
            // label_B
            // 
            this.label_B.AutoSize = true;
            this.label_B.Location = new Point(12, 83);
            this.label_B.Name = "label_B";
            this.label_B.Size = new Size(14, 14);
            this.label_B.TabIndex = 4;
            this.label_B.Text = "B";
            // 
            // Numeric_B
            // 
            this.Numeric_B.Font = new Font("MS UI Gothic", 12F);
            this.Numeric_B.Location = new Point(40, 78);
            this.Numeric_B.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Numeric_B.Name = "Numeric_B";
            this.Numeric_B.Size = new Size(80, 23);
            this.Numeric_B.TabIndex = 5;
            this.Numeric_B.Tag = "B";
            this.Numeric_B.TextAlign = HorizontalAlignment.Right;
            // 
            // Button_OK
            // 
            this.Button_OK.Location = new Point(12, 115);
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
            this.Button_Cancel.Location = new Point(122, 115);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new Size(100, 30);
            this.Button_Cancel.TabIndex = 7;
            this.Button_Cancel.Text = "キャンセル";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // RGBSettingForm
            // 
            this.AcceptButton = this.Button_OK;
            this.CancelButton = this.Button_Cancel;
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(234, 157);
            this.Controls.Add(this.label_R);
            this.Controls.Add(this.Numeric_R);
            this.Controls.Add(this.label_G);
            this.Controls.Add(this.Numeric_G);
            this.Controls.Add(this.label_B);
            this.Controls.Add(this.Numeric_B);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Button_Cancel);
            this.Font = new Font("MS UI Gothic", 10F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RGBSettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "抽出カラー設定";
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_B)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // OKボタン：抽出カラーを保存して閉じる
        private void Button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // The whole file is overwritten each time; if the write fails the dialog stays
                // open so the entered values are not lost.
                File.WriteAllText(RGBFileName, "R=" + this.Numeric_R.Value + "\r\nG=" + this.Numeric_G.Value + "\r\nB=" + this.Numeric_B.Value + "\r\n");
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "保存に失敗しました。\n\n" + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
