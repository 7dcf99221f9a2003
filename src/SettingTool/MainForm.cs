/*
 * A Windows Forms dialog for editing a label printer's settings, built in InitializeComponent and
 * kept in step with a shared CSettingData object. GetValue copies the controls into that object,
 * SetValue copies the object back into the controls, and SetLimitRange narrows some ranges first.
 * A device-change message starts a background poll of the installed printers, and when it finishes
 * Create_PrinterList rebuilds the printer combo box and enables or disables the buttons that need
 * a printer. Printing uses PrintDocument: BeginPrint gathers the text lines and a bitmap,
 * PrintPage lays them out page by page, and EndPrint frees the job state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SettingTool
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Win32 LoadImageW, used in printDocument1_BeginPrint to load a bitmap resource from this
		/// assembly's module.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		private static extern IntPtr LoadImageW(IntPtr hInst, IntPtr name, uint type, int cx, int cy, uint fuLoad);

		/// <summary>
		/// Frees the GDI bitmap handle from LoadImageW once it has been turned into a managed
		/// Image.
		/// </summary>
		[DllImport("gdi32.dll")]
		private static extern bool DeleteObject(IntPtr hObject);

		/// <summary>
		/// base.Dispose runs in the finally block, so the form's own disposal still happens if
		/// disposing the components throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					this.DisposeComponents();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		/// <summary>
		/// The decimal limits are built from System.Decimal's four-int bit layout: element 0 is the
		/// low 32 bits of the integer, and element 3 holds the scale in bits 16 to 23 and the sign
		/// in bit 31. So {10,0,0,-2147483648} is -10, {1,0,0,65536} is 0.1, {999,0,0,65536} is
		/// 99.9, {999,0,0,-2147418112} is -99.9 and {33,0,0,65536} is 3.3. The two RibbonBack boxes
		/// start with a maximum of 0 and are disabled until SetLimitRange sets their range.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MainForm));
			SensorSelect = new GroupBox();
			SensorSelect_GapIgnore = new RadioButton();
			LabelStepOver = new CheckBox();
			SensorSelect_Penetration = new RadioButton();
			SensorSelect_Reflection = new RadioButton();
			PrintDirection = new GroupBox();
			PrintDirection_Review = new RadioButton();
			PrintDirection_Cue = new RadioButton();
			PrintConcentration = new GroupBox();
			label2 = new Label();
			label1 = new Label();
			PrintConcentration_Head2 = new NumericUpDown();
			PrintConcentration_Head1 = new NumericUpDown();
			CutNumber = new NumericUpDown();
			PositionRevisionDirectionX = new GroupBox();
			label5 = new Label();
			label18 = new Label();
			label17 = new Label();
			PositionRevisionDirectionY_Head2 = new NumericUpDown();
			PositionRevisionDirectionY_Head1 = new NumericUpDown();
			label4 = new Label();
			PositionRevisionDirectionX_Head2 = new NumericUpDown();
			PositionRevisionDirectionX_Head1 = new NumericUpDown();
			groupBox3 = new GroupBox();
			label9 = new Label();
			label6 = new Label();
			label8 = new Label();
			label10 = new Label();
			PositionRevision_Detachment = new NumericUpDown();
			PositionRevision_Cut = new NumericUpDown();
			PositionRevision_PaperFeedStop = new NumericUpDown();
			PositionRevision_Stop = new NumericUpDown();
			label12 = new Label();
			Threshold_Gap = new NumericUpDown();
			Threshold = new GroupBox();
			Threshold_None = new GroupBox();
			Threshold_Penetration = new NumericUpDown();
			label14 = new Label();
			Threshold_Reflection = new NumericUpDown();
			label13 = new Label();
			RibbonSaving = new GroupBox();
			RibbonSaving_Head2 = new CheckBox();
			RibbonSaving_Head1 = new CheckBox();
			RibbonBack = new GroupBox();
			label15 = new Label();
			label16 = new Label();
			RibbonBack_Head2 = new NumericUpDown();
			RibbonBack_Head1 = new NumericUpDown();
			Button_Save = new Button();
			Button_Load = new Button();
			Button_Send = new Button();
			Button_Recv = new Button();
			Button_Close = new Button();
			Button_Maintenance = new Button();
			Button_Detail = new Button();
			saveFileDialog = new SaveFileDialog();
			openFileDialog = new OpenFileDialog();
			PrinterSelect = new ComboBox();
			label11 = new Label();
			groupBox1 = new GroupBox();
			Button_IPaddress = new Button();
			Button_Test = new Button();
			Button_SensorLog = new Button();
			groupBox2 = new GroupBox();
			JobCut = new CheckBox();
			label3 = new Label();
			backgroundGetPrinterList = new System.ComponentModel.BackgroundWorker();
			printDocument1 = new PrintDocument();
			SensorSelect.SuspendLayout();
			PrintDirection.SuspendLayout();
			PrintConcentration.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(PrintConcentration_Head2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(PrintConcentration_Head1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(CutNumber)).BeginInit();
			PositionRevisionDirectionX.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(PositionRevisionDirectionY_Head2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(PositionRevisionDirectionY_Head1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(PositionRevisionDirectionX_Head2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(PositionRevisionDirectionX_Head1)).BeginInit();
			groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(PositionRevision_Detachment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(PositionRevision_Cut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(PositionRevision_PaperFeedStop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(PositionRevision_Stop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Threshold_Gap)).BeginInit();
			Threshold.SuspendLayout();
			Threshold_None.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(Threshold_Penetration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Threshold_Reflection)).BeginInit();
			RibbonSaving.SuspendLayout();
			RibbonBack.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(RibbonBack_Head2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(RibbonBack_Head1)).BeginInit();
			groupBox1.SuspendLayout();
			groupBox2.SuspendLayout();
			SuspendLayout();
			SensorSelect.Controls.Add(SensorSelect_GapIgnore);
			SensorSelect.Controls.Add(LabelStepOver);
			SensorSelect.Controls.Add(SensorSelect_Penetration);
			SensorSelect.Controls.Add(SensorSelect_Reflection);
			SensorSelect.Font = new Font("MS UI Gothic", 10f);
			SensorSelect.Location = new Point(14, 14);
			SensorSelect.Margin = new Padding(5);
			SensorSelect.Name = "SensorSelect";
			SensorSelect.Size = new Size(152, 104);
			SensorSelect.TabIndex = 0;
			SensorSelect.TabStop = false;
			SensorSelect.Text = "センサー選択";
			SensorSelect_GapIgnore.AutoSize = true;
			SensorSelect_GapIgnore.Location = new Point(8, 50);
			SensorSelect_GapIgnore.Margin = new Padding(5);
			SensorSelect_GapIgnore.Name = "SensorSelect_GapIgnore";
			SensorSelect_GapIgnore.Size = new Size(117, 18);
			SensorSelect_GapIgnore.TabIndex = 2;
			SensorSelect_GapIgnore.Text = "ラベルサイズ指定";
			SensorSelect_GapIgnore.UseVisualStyleBackColor = true;
			LabelStepOver.AutoSize = true;
			LabelStepOver.Location = new Point(8, 78);
			LabelStepOver.Margin = new Padding(5);
			LabelStepOver.Name = "LabelStepOver";
			LabelStepOver.Size = new Size(119, 18);
			LabelStepOver.TabIndex = 3;
			LabelStepOver.Text = "ラベルまたぎ印字";
			LabelStepOver.UseVisualStyleBackColor = true;
			SensorSelect_Penetration.AutoSize = true;
			SensorSelect_Penetration.Location = new Point(81, 22);
			SensorSelect_Penetration.Margin = new Padding(5);
			SensorSelect_Penetration.Name = "SensorSelect_Penetration";
			SensorSelect_Penetration.Size = new Size(53, 18);
			SensorSelect_Penetration.TabIndex = 1;
			SensorSelect_Penetration.Text = "透過";
			SensorSelect_Penetration.UseVisualStyleBackColor = true;
			SensorSelect_Reflection.AutoSize = true;
			SensorSelect_Reflection.Checked = true;
			SensorSelect_Reflection.Location = new Point(8, 22);
			SensorSelect_Reflection.Margin = new Padding(5);
			SensorSelect_Reflection.Name = "SensorSelect_Reflection";
			SensorSelect_Reflection.Size = new Size(53, 18);
			SensorSelect_Reflection.TabIndex = 0;
			SensorSelect_Reflection.TabStop = true;
			SensorSelect_Reflection.Text = "反射";
			SensorSelect_Reflection.UseVisualStyleBackColor = true;
			PrintDirection.Controls.Add(PrintDirection_Review);
			PrintDirection.Controls.Add(PrintDirection_Cue);
			PrintDirection.Font = new Font("MS UI Gothic", 10f);
			PrintDirection.Location = new Point(14, 128);
			PrintDirection.Margin = new Padding(5);
			PrintDirection.Name = "PrintDirection";
			PrintDirection.Size = new Size(152, 48);
			PrintDirection.TabIndex = 1;
			PrintDirection.TabStop = false;
			PrintDirection.Text = "印字方向";
			PrintDirection_Review.AutoSize = true;
			PrintDirection_Review.Location = new Point(81, 22);
			PrintDirection_Review.Margin = new Padding(5);
			PrintDirection_Review.Name = "PrintDirection_Review";
			PrintDirection_Review.Size = new Size(63, 18);
			PrintDirection_Review.TabIndex = 1;
			PrintDirection_Review.Text = "尻出し";
			PrintDirection_Review.UseVisualStyleBackColor = true;
			PrintDirection_Cue.AutoSize = true;
			PrintDirection_Cue.Checked = true;
			PrintDirection_Cue.Location = new Point(8, 22);
			PrintDirection_Cue.Margin = new Padding(5);
			PrintDirection_Cue.Name = "PrintDirection_Cue";
			PrintDirection_Cue.Size = new Size(63, 18);
			PrintDirection_Cue.TabIndex = 0;
			PrintDirection_Cue.TabStop = true;
			PrintDirection_Cue.Text = "頭出し";
			PrintDirection_Cue.UseVisualStyleBackColor = true;
			PrintConcentration.Controls.Add(label2);
			PrintConcentration.Controls.Add(label1);
			PrintConcentration.Controls.Add(PrintConcentration_Head2);
			PrintConcentration.Controls.Add(PrintConcentration_Head1);
			PrintConcentration.Font = new Font("MS UI Gothic", 10f);
			PrintConcentration.Location = new Point(176, 14);
			PrintConcentration.Margin = new Padding(5);
			PrintConcentration.Name = "PrintConcentration";
			PrintConcentration.Size = new Size(173, 86);
			PrintConcentration.TabIndex = 4;
			PrintConcentration.TabStop = false;
			PrintConcentration.Text = "印字濃度";
			label2.AutoSize = true;
			label2.Location = new Point(8, 60);
			label2.Margin = new Padding(5, 5, 0, 5);
			label2.Name = "label2";
			label2.Size = new Size(84, 14);
			label2.TabIndex = 1;
			label2.Text = "印字ブロック２";
			label1.AutoSize = true;
			label1.Location = new Point(8, 27);
			label1.Margin = new Padding(5, 5, 0, 5);
			label1.Name = "label1";
			label1.Size = new Size(84, 14);
			label1.TabIndex = 0;
			label1.Text = "印字ブロック１";
			PrintConcentration_Head2.Font = new Font("MS UI Gothic", 12f);
			PrintConcentration_Head2.Location = new Point(97, 55);
			PrintConcentration_Head2.Margin = new Padding(5);
			int[] array = new int[4];
			array[0] = 10;
			PrintConcentration_Head2.Maximum = new decimal(array);
			int[] array2 = new int[4];
			array2[0] = 10;
			array2[3] = -2147483648;
			PrintConcentration_Head2.Minimum = new decimal(array2);
			PrintConcentration_Head2.Name = "PrintConcentration_Head2";
			PrintConcentration_Head2.Size = new Size(60, 23);
			PrintConcentration_Head2.TabIndex = 3;
			PrintConcentration_Head2.TextAlign = HorizontalAlignment.Right;
			PrintConcentration_Head2.Enter += new EventHandler(Numeric_Enter);
			PrintConcentration_Head2.Validated += new EventHandler(NumericUpDown_Validated);
			PrintConcentration_Head1.Font = new Font("MS UI Gothic", 12f);
			PrintConcentration_Head1.Location = new Point(97, 22);
			PrintConcentration_Head1.Margin = new Padding(5);
			int[] array3 = new int[4];
			array3[0] = 10;
			PrintConcentration_Head1.Maximum = new decimal(array3);
			int[] array4 = new int[4];
			array4[0] = 10;
			array4[3] = -2147483648;
			PrintConcentration_Head1.Minimum = new decimal(array4);
			PrintConcentration_Head1.Name = "PrintConcentration_Head1";
			PrintConcentration_Head1.Size = new Size(60, 23);
			PrintConcentration_Head1.TabIndex = 2;
			PrintConcentration_Head1.TextAlign = HorizontalAlignment.Right;
			PrintConcentration_Head1.Enter += new EventHandler(Numeric_Enter);
			PrintConcentration_Head1.Validated += new EventHandler(NumericUpDown_Validated);
			CutNumber.Font = new Font("MS UI Gothic", 12f);
			CutNumber.Location = new Point(81, 22);
			CutNumber.Margin = new Padding(5);
			int[] array5 = new int[4];
			array5[0] = 999;
			CutNumber.Maximum = new decimal(array5);
			CutNumber.Name = "CutNumber";
			CutNumber.Size = new Size(60, 23);
			CutNumber.TabIndex = 0;
			CutNumber.TextAlign = HorizontalAlignment.Right;
			CutNumber.Enter += new EventHandler(Numeric_Enter);
			CutNumber.MouseClick += new MouseEventHandler(Numeric_MouseClick);
			CutNumber.MouseWheel += new MouseEventHandler(Numeric_MouseWheel);
			CutNumber.Validated += new EventHandler(NumericUpDown_Validated);
			PositionRevisionDirectionX.Controls.Add(label5);
			PositionRevisionDirectionX.Controls.Add(label18);
			PositionRevisionDirectionX.Controls.Add(label17);
			PositionRevisionDirectionX.Controls.Add(PositionRevisionDirectionY_Head2);
			PositionRevisionDirectionX.Controls.Add(PositionRevisionDirectionY_Head1);
			PositionRevisionDirectionX.Controls.Add(label4);
			PositionRevisionDirectionX.Controls.Add(PositionRevisionDirectionX_Head2);
			PositionRevisionDirectionX.Controls.Add(PositionRevisionDirectionX_Head1);
			PositionRevisionDirectionX.Font = new Font("MS UI Gothic", 10f);
			PositionRevisionDirectionX.Location = new Point(359, 14);
			PositionRevisionDirectionX.Margin = new Padding(5);
			PositionRevisionDirectionX.Name = "PositionRevisionDirectionX";
			PositionRevisionDirectionX.Size = new Size(254, 105);
			PositionRevisionDirectionX.TabIndex = 7;
			PositionRevisionDirectionX.TabStop = false;
			PositionRevisionDirectionX.Text = "印字位置補正（単位：mm）";
			label5.AutoSize = true;
			label5.Location = new Point(8, 79);
			label5.Margin = new Padding(5, 5, 0, 5);
			label5.Name = "label5";
			label5.Size = new Size(84, 14);
			label5.TabIndex = 1;
			label5.Text = "印字ブロック２";
			label18.AutoSize = true;
			label18.Location = new Point(164, 22);
			label18.Margin = new Padding(5, 5, 5, 0);
			label18.Name = "label18";
			label18.Size = new Size(44, 14);
			label18.TabIndex = 0;
			label18.Text = "Ｙ方向";
			label17.AutoSize = true;
			label17.Location = new Point(94, 22);
			label17.Margin = new Padding(5, 5, 5, 0);
			label17.Name = "label17";
			label17.Size = new Size(44, 14);
			label17.TabIndex = 0;
			label17.Text = "Ｘ方向";
			PositionRevisionDirectionY_Head2.DecimalPlaces = 1;
			PositionRevisionDirectionY_Head2.Font = new Font("MS UI Gothic", 12f);
			int[] array6 = new int[4];
			array6[0] = 1;
			array6[3] = 65536;
			PositionRevisionDirectionY_Head2.Increment = new decimal(array6);
			PositionRevisionDirectionY_Head2.Location = new Point(167, 74);
			PositionRevisionDirectionY_Head2.Margin = new Padding(5);
			int[] array7 = new int[4];
			array7[0] = 999;
			array7[3] = 65536;
			PositionRevisionDirectionY_Head2.Maximum = new decimal(array7);
			int[] array8 = new int[4];
			array8[0] = 999;
			array8[3] = -2147418112;
			PositionRevisionDirectionY_Head2.Minimum = new decimal(array8);
			PositionRevisionDirectionY_Head2.Name = "PositionRevisionDirectionY_Head2";
			PositionRevisionDirectionY_Head2.Size = new Size(60, 23);
			PositionRevisionDirectionY_Head2.TabIndex = 3;
			PositionRevisionDirectionY_Head2.TextAlign = HorizontalAlignment.Right;
			PositionRevisionDirectionY_Head2.Enter += new EventHandler(Numeric_Enter);
			PositionRevisionDirectionY_Head2.Validated += new EventHandler(NumericUpDown_Validated);
			PositionRevisionDirectionY_Head1.DecimalPlaces = 1;
			PositionRevisionDirectionY_Head1.Font = new Font("MS UI Gothic", 12f);
			int[] array9 = new int[4];
			array9[0] = 1;
			array9[3] = 65536;
			PositionRevisionDirectionY_Head1.Increment = new decimal(array9);
			PositionRevisionDirectionY_Head1.Location = new Point(167, 41);
			PositionRevisionDirectionY_Head1.Margin = new Padding(5);
			int[] array10 = new int[4];
			array10[0] = 999;
			array10[3] = 65536;
			PositionRevisionDirectionY_Head1.Maximum = new decimal(array10);
			int[] array11 = new int[4];
			array11[0] = 999;
			array11[3] = -2147418112;
			PositionRevisionDirectionY_Head1.Minimum = new decimal(array11);
			PositionRevisionDirectionY_Head1.Name = "PositionRevisionDirectionY_Head1";
			PositionRevisionDirectionY_Head1.Size = new Size(60, 23);
			PositionRevisionDirectionY_Head1.TabIndex = 1;
			PositionRevisionDirectionY_Head1.TextAlign = HorizontalAlignment.Right;
			PositionRevisionDirectionY_Head1.Enter += new EventHandler(Numeric_Enter);
			PositionRevisionDirectionY_Head1.Validated += new EventHandler(NumericUpDown_Validated);
			label4.AutoSize = true;
			label4.Location = new Point(8, 46);
			label4.Margin = new Padding(5, 5, 0, 5);
			label4.Name = "label4";
			label4.Size = new Size(84, 14);
			label4.TabIndex = 0;
			label4.Text = "印字ブロック１";
			PositionRevisionDirectionX_Head2.DecimalPlaces = 1;
			PositionRevisionDirectionX_Head2.Font = new Font("MS UI Gothic", 12f);
			int[] array12 = new int[4];
			array12[0] = 1;
			array12[3] = 65536;
			PositionRevisionDirectionX_Head2.Increment = new decimal(array12);
			PositionRevisionDirectionX_Head2.Location = new Point(97, 74);
			PositionRevisionDirectionX_Head2.Margin = new Padding(5);
			int[] array13 = new int[4];
			array13[0] = 999;
			array13[3] = 65536;
			PositionRevisionDirectionX_Head2.Maximum = new decimal(array13);
			int[] array14 = new int[4];
			array14[0] = 999;
			array14[3] = -2147418112;
			PositionRevisionDirectionX_Head2.Minimum = new decimal(array14);
			PositionRevisionDirectionX_Head2.Name = "PositionRevisionDirectionX_Head2";
			PositionRevisionDirectionX_Head2.Size = new Size(60, 23);
			PositionRevisionDirectionX_Head2.TabIndex = 2;
			PositionRevisionDirectionX_Head2.TextAlign = HorizontalAlignment.Right;
			PositionRevisionDirectionX_Head2.Enter += new EventHandler(Numeric_Enter);
			PositionRevisionDirectionX_Head2.Validated += new EventHandler(NumericUpDown_Validated);
			PositionRevisionDirectionX_Head1.DecimalPlaces = 1;
			PositionRevisionDirectionX_Head1.Font = new Font("MS UI Gothic", 12f);
			int[] array15 = new int[4];
			array15[0] = 1;
			array15[3] = 65536;
			PositionRevisionDirectionX_Head1.Increment = new decimal(array15);
			PositionRevisionDirectionX_Head1.Location = new Point(97, 41);
			PositionRevisionDirectionX_Head1.Margin = new Padding(5);
			int[] array16 = new int[4];
			array16[0] = 999;
			array16[3] = 65536;
			PositionRevisionDirectionX_Head1.Maximum = new decimal(array16);
			int[] array17 = new int[4];
			array17[0] = 999;
			array17[3] = -2147418112;
			PositionRevisionDirectionX_Head1.Minimum = new decimal(array17);
			PositionRevisionDirectionX_Head1.Name = "PositionRevisionDirectionX_Head1";
			PositionRevisionDirectionX_Head1.Size = new Size(60, 23);
			PositionRevisionDirectionX_Head1.TabIndex = 0;
			PositionRevisionDirectionX_Head1.TextAlign = HorizontalAlignment.Right;
			PositionRevisionDirectionX_Head1.Enter += new EventHandler(Numeric_Enter);
			PositionRevisionDirectionX_Head1.Validated += new EventHandler(NumericUpDown_Validated);
			groupBox3.Controls.Add(label9);
			groupBox3.Controls.Add(label6);
			groupBox3.Controls.Add(label8);
			groupBox3.Controls.Add(label10);
			groupBox3.Controls.Add(PositionRevision_Detachment);
			groupBox3.Controls.Add(PositionRevision_Cut);
			groupBox3.Controls.Add(PositionRevision_PaperFeedStop);
			groupBox3.Controls.Add(PositionRevision_Stop);
			groupBox3.Location = new Point(359, 129);
			groupBox3.Margin = new Padding(5);
			groupBox3.Name = "groupBox3";
			groupBox3.Size = new Size(254, 86);
			groupBox3.TabIndex = 8;
			groupBox3.TabStop = false;
			groupBox3.Text = "停止位置補正（単位：mm）";
			label9.AutoSize = true;
			label9.Location = new Point(8, 60);
			label9.Margin = new Padding(5, 5, 0, 5);
			label9.Name = "label9";
			label9.Size = new Size(35, 14);
			label9.TabIndex = 3;
			label9.Text = "剥離";
			label6.AutoSize = true;
			label6.Location = new Point(119, 60);
			label6.Margin = new Padding(5, 5, 0, 5);
			label6.Name = "label6";
			label6.Size = new Size(44, 14);
			label6.TabIndex = 6;
			label6.Text = "紙送り";
			label8.AutoSize = true;
			label8.Location = new Point(8, 27);
			label8.Margin = new Padding(5, 5, 0, 5);
			label8.Name = "label8";
			label8.Size = new Size(35, 14);
			label8.TabIndex = 2;
			label8.Text = "カット";
			label10.AutoSize = true;
			label10.Location = new Point(118, 27);
			label10.Margin = new Padding(5, 5, 0, 5);
			label10.Name = "label10";
			label10.Size = new Size(63, 14);
			label10.TabIndex = 6;
			label10.Text = "連続印字";
			PositionRevision_Detachment.DecimalPlaces = 1;
			PositionRevision_Detachment.Font = new Font("MS UI Gothic", 12f);
			int[] array18 = new int[4];
			array18[0] = 1;
			array18[3] = 65536;
			PositionRevision_Detachment.Increment = new decimal(array18);
			PositionRevision_Detachment.Location = new Point(49, 55);
			PositionRevision_Detachment.Margin = new Padding(5);
			int[] array19 = new int[4];
			array19[0] = 999;
			array19[3] = 65536;
			PositionRevision_Detachment.Maximum = new decimal(array19);
			int[] array20 = new int[4];
			array20[0] = 999;
			array20[3] = -2147418112;
			PositionRevision_Detachment.Minimum = new decimal(array20);
			PositionRevision_Detachment.Name = "PositionRevision_Detachment";
			PositionRevision_Detachment.Size = new Size(60, 23);
			PositionRevision_Detachment.TabIndex = 2;
			PositionRevision_Detachment.TextAlign = HorizontalAlignment.Right;
			PositionRevision_Detachment.Enter += new EventHandler(Numeric_Enter);
			PositionRevision_Detachment.Validated += new EventHandler(NumericUpDown_Validated);
			PositionRevision_Cut.DecimalPlaces = 1;
			PositionRevision_Cut.Font = new Font("MS UI Gothic", 12f);
			int[] array21 = new int[4];
			array21[0] = 1;
			array21[3] = 65536;
			PositionRevision_Cut.Increment = new decimal(array21);
			PositionRevision_Cut.Location = new Point(48, 22);
			PositionRevision_Cut.Margin = new Padding(5);
			int[] array22 = new int[4];
			array22[0] = 999;
			array22[3] = 65536;
			PositionRevision_Cut.Maximum = new decimal(array22);
			int[] array23 = new int[4];
			array23[0] = 999;
			array23[3] = -2147418112;
			PositionRevision_Cut.Minimum = new decimal(array23);
			PositionRevision_Cut.Name = "PositionRevision_Cut";
			PositionRevision_Cut.Size = new Size(60, 23);
			PositionRevision_Cut.TabIndex = 0;
			PositionRevision_Cut.TextAlign = HorizontalAlignment.Right;
			PositionRevision_Cut.Enter += new EventHandler(Numeric_Enter);
			PositionRevision_Cut.Validated += new EventHandler(NumericUpDown_Validated);
			PositionRevision_PaperFeedStop.DecimalPlaces = 1;
			PositionRevision_PaperFeedStop.Font = new Font("MS UI Gothic", 12f);
			int[] array24 = new int[4];
			array24[0] = 1;
			array24[3] = 65536;
			PositionRevision_PaperFeedStop.Increment = new decimal(array24);
			PositionRevision_PaperFeedStop.Location = new Point(186, 55);
			PositionRevision_PaperFeedStop.Margin = new Padding(5);
			int[] array25 = new int[4];
			array25[0] = 999;
			array25[3] = 65536;
			PositionRevision_PaperFeedStop.Maximum = new decimal(array25);
			int[] array26 = new int[4];
			array26[0] = 999;
			array26[3] = -2147418112;
			PositionRevision_PaperFeedStop.Minimum = new decimal(array26);
			PositionRevision_PaperFeedStop.Name = "PositionRevision_PaperFeedStop";
			PositionRevision_PaperFeedStop.Size = new Size(60, 23);
			PositionRevision_PaperFeedStop.TabIndex = 3;
			PositionRevision_PaperFeedStop.TextAlign = HorizontalAlignment.Right;
			PositionRevision_PaperFeedStop.Enter += new EventHandler(Numeric_Enter);
			PositionRevision_PaperFeedStop.Validated += new EventHandler(NumericUpDown_Validated);
			PositionRevision_Stop.DecimalPlaces = 1;
			PositionRevision_Stop.Font = new Font("MS UI Gothic", 12f);
			int[] array27 = new int[4];
			array27[0] = 1;
			array27[3] = 65536;
			PositionRevision_Stop.Increment = new decimal(array27);
			PositionRevision_Stop.Location = new Point(186, 22);
			PositionRevision_Stop.Margin = new Padding(5);
			int[] array28 = new int[4];
			array28[0] = 999;
			array28[3] = 65536;
			PositionRevision_Stop.Maximum = new decimal(array28);
			int[] array29 = new int[4];
			array29[0] = 999;
			array29[3] = -2147418112;
			PositionRevision_Stop.Minimum = new decimal(array29);
			PositionRevision_Stop.Name = "PositionRevision_Stop";
			PositionRevision_Stop.Size = new Size(60, 23);
			PositionRevision_Stop.TabIndex = 1;
			PositionRevision_Stop.TextAlign = HorizontalAlignment.Right;
			PositionRevision_Stop.Enter += new EventHandler(Numeric_Enter);
			PositionRevision_Stop.Validated += new EventHandler(NumericUpDown_Validated);
			label12.AutoSize = true;
			label12.Font = new Font("MS UI Gothic", 10f);
			label12.Location = new Point(8, 27);
			label12.Margin = new Padding(5, 5, 0, 5);
			label12.Name = "label12";
			label12.Size = new Size(79, 14);
			label12.TabIndex = 0;
			label12.Text = "ラベルギャップ";
			Threshold_Gap.DecimalPlaces = 1;
			Threshold_Gap.Font = new Font("MS UI Gothic", 12f);
			int[] array30 = new int[4];
			array30[0] = 1;
			array30[3] = 65536;
			Threshold_Gap.Increment = new decimal(array30);
			Threshold_Gap.Location = new Point(97, 22);
			Threshold_Gap.Margin = new Padding(5);
			int[] array31 = new int[4];
			array31[0] = 33;
			array31[3] = 65536;
			Threshold_Gap.Maximum = new decimal(array31);
			Threshold_Gap.Name = "Threshold_Gap";
			Threshold_Gap.Size = new Size(60, 23);
			Threshold_Gap.TabIndex = 1;
			Threshold_Gap.TextAlign = HorizontalAlignment.Right;
			Threshold_Gap.Enter += new EventHandler(Numeric_Enter);
			Threshold_Gap.Validated += new EventHandler(NumericUpDown_Validated);
			Threshold.Controls.Add(Threshold_None);
			Threshold.Controls.Add(label12);
			Threshold.Controls.Add(Threshold_Gap);
			Threshold.Location = new Point(176, 206);
			Threshold.Margin = new Padding(5);
			Threshold.Name = "Threshold";
			Threshold.Size = new Size(173, 149);
			Threshold.TabIndex = 6;
			Threshold.TabStop = false;
			Threshold.Text = "しきい値設定";
			Threshold_None.Controls.Add(Threshold_Penetration);
			Threshold_None.Controls.Add(label14);
			Threshold_None.Controls.Add(Threshold_Reflection);
			Threshold_None.Controls.Add(label13);
			Threshold_None.Location = new Point(8, 55);
			Threshold_None.Margin = new Padding(5);
			Threshold_None.Name = "Threshold_None";
			Threshold_None.Size = new Size(157, 86);
			Threshold_None.TabIndex = 2;
			Threshold_None.TabStop = false;
			Threshold_None.Text = "ラベルなし判定";
			Threshold_Penetration.DecimalPlaces = 1;
			Threshold_Penetration.Font = new Font("MS UI Gothic", 12f);
			int[] array32 = new int[4];
			array32[0] = 1;
			array32[3] = 65536;
			Threshold_Penetration.Increment = new decimal(array32);
			Threshold_Penetration.Location = new Point(89, 55);
			Threshold_Penetration.Margin = new Padding(5);
			int[] array33 = new int[4];
			array33[0] = 33;
			array33[3] = 65536;
			Threshold_Penetration.Maximum = new decimal(array33);
			Threshold_Penetration.Name = "Threshold_Penetration";
			Threshold_Penetration.Size = new Size(60, 23);
			Threshold_Penetration.TabIndex = 3;
			Threshold_Penetration.TextAlign = HorizontalAlignment.Right;
			Threshold_Penetration.Enter += new EventHandler(Numeric_Enter);
			Threshold_Penetration.Validated += new EventHandler(NumericUpDown_Validated);
			label14.AutoSize = true;
			label14.Location = new Point(8, 60);
			label14.Margin = new Padding(5);
			label14.Name = "label14";
			label14.Size = new Size(35, 14);
			label14.TabIndex = 1;
			label14.Text = "透過";
			Threshold_Reflection.DecimalPlaces = 1;
			Threshold_Reflection.Font = new Font("MS UI Gothic", 12f);
			int[] array34 = new int[4];
			array34[0] = 1;
			array34[3] = 65536;
			Threshold_Reflection.Increment = new decimal(array34);
			Threshold_Reflection.Location = new Point(89, 22);
			Threshold_Reflection.Margin = new Padding(5);
			int[] array35 = new int[4];
			array35[0] = 33;
			array35[3] = 65536;
			Threshold_Reflection.Maximum = new decimal(array35);
			Threshold_Reflection.Name = "Threshold_Reflection";
			Threshold_Reflection.Size = new Size(60, 23);
			Threshold_Reflection.TabIndex = 2;
			Threshold_Reflection.TextAlign = HorizontalAlignment.Right;
			Threshold_Reflection.Enter += new EventHandler(Numeric_Enter);
			Threshold_Reflection.Validated += new EventHandler(NumericUpDown_Validated);
			label13.AutoSize = true;
			label13.Location = new Point(8, 27);
			label13.Margin = new Padding(5);
			label13.Name = "label13";
			label13.Size = new Size(35, 14);
			label13.TabIndex = 0;
			label13.Text = "反射";
			RibbonSaving.Controls.Add(RibbonSaving_Head2);
			RibbonSaving.Controls.Add(RibbonSaving_Head1);
			RibbonSaving.Location = new Point(14, 186);
			RibbonSaving.Margin = new Padding(5);
			RibbonSaving.Name = "RibbonSaving";
			RibbonSaving.Size = new Size(152, 76);
			RibbonSaving.TabIndex = 2;
			RibbonSaving.TabStop = false;
			RibbonSaving.Text = "リボンセーブ";
			RibbonSaving_Head2.AutoSize = true;
			RibbonSaving_Head2.Checked = true;
			RibbonSaving_Head2.CheckState = CheckState.Checked;
			RibbonSaving_Head2.Location = new Point(8, 50);
			RibbonSaving_Head2.Margin = new Padding(5);
			RibbonSaving_Head2.Name = "RibbonSaving_Head2";
			RibbonSaving_Head2.Size = new Size(103, 18);
			RibbonSaving_Head2.TabIndex = 1;
			RibbonSaving_Head2.Text = "印字ブロック２";
			RibbonSaving_Head2.UseVisualStyleBackColor = true;
			RibbonSaving_Head1.AutoSize = true;
			RibbonSaving_Head1.Checked = true;
			RibbonSaving_Head1.CheckState = CheckState.Checked;
			RibbonSaving_Head1.Location = new Point(8, 22);
			RibbonSaving_Head1.Margin = new Padding(5);
			RibbonSaving_Head1.Name = "RibbonSaving_Head1";
			RibbonSaving_Head1.Size = new Size(103, 18);
			RibbonSaving_Head1.TabIndex = 0;
			RibbonSaving_Head1.Text = "印字ブロック１";
			RibbonSaving_Head1.UseVisualStyleBackColor = true;
			RibbonBack.Controls.Add(label15);
			RibbonBack.Controls.Add(label16);
			RibbonBack.Controls.Add(RibbonBack_Head2);
			RibbonBack.Controls.Add(RibbonBack_Head1);
			RibbonBack.Font = new Font("MS UI Gothic", 10f);
			RibbonBack.Location = new Point(176, 110);
			RibbonBack.Margin = new Padding(5);
			RibbonBack.Name = "RibbonBack";
			RibbonBack.Size = new Size(173, 86);
			RibbonBack.TabIndex = 5;
			RibbonBack.TabStop = false;
			RibbonBack.Text = "リボンバック";
			label15.AutoSize = true;
			label15.Location = new Point(8, 60);
			label15.Margin = new Padding(5, 5, 0, 5);
			label15.Name = "label15";
			label15.Size = new Size(84, 14);
			label15.TabIndex = 1;
			label15.Text = "印字ブロック２";
			label16.AutoSize = true;
			label16.Location = new Point(8, 27);
			label16.Margin = new Padding(5, 5, 0, 5);
			label16.Name = "label16";
			label16.Size = new Size(84, 14);
			label16.TabIndex = 0;
			label16.Text = "印字ブロック１";
			RibbonBack_Head2.Enabled = false;
			RibbonBack_Head2.Font = new Font("MS UI Gothic", 12f);
			RibbonBack_Head2.Location = new Point(97, 55);
			RibbonBack_Head2.Margin = new Padding(5);
			int[] array36 = new int[4];
			RibbonBack_Head2.Maximum = new decimal(array36);
			RibbonBack_Head2.Name = "RibbonBack_Head2";
			RibbonBack_Head2.Size = new Size(60, 23);
			RibbonBack_Head2.TabIndex = 3;
			RibbonBack_Head2.TextAlign = HorizontalAlignment.Right;
			RibbonBack_Head2.Enter += new EventHandler(Numeric_Enter);
			RibbonBack_Head2.Validated += new EventHandler(NumericUpDown_Validated);
			RibbonBack_Head1.Enabled = false;
			RibbonBack_Head1.Font = new Font("MS UI Gothic", 12f);
			RibbonBack_Head1.Location = new Point(97, 22);
			RibbonBack_Head1.Margin = new Padding(5);
			int[] array37 = new int[4];
			RibbonBack_Head1.Maximum = new decimal(array37);
			RibbonBack_Head1.Name = "RibbonBack_Head1";
			RibbonBack_Head1.Size = new Size(60, 23);
			RibbonBack_Head1.TabIndex = 2;
			RibbonBack_Head1.TextAlign = HorizontalAlignment.Right;
			RibbonBack_Head1.Enter += new EventHandler(Numeric_Enter);
			RibbonBack_Head1.Validated += new EventHandler(NumericUpDown_Validated);
			Button_Save.Font = new Font("MS UI Gothic", 12f);
			Button_Save.Location = new Point(367, 311);
			Button_Save.Margin = new Padding(5);
			Button_Save.Name = "Button_Save";
			Button_Save.Size = new Size(107, 44);
			Button_Save.TabIndex = 12;
			Button_Save.Text = "保　存";
			Button_Save.UseVisualStyleBackColor = true;
			Button_Save.Click += new EventHandler(Button_Save_Click);
			Button_Load.Font = new Font("MS UI Gothic", 12f);
			Button_Load.Location = new Point(514, 311);
			Button_Load.Margin = new Padding(5);
			Button_Load.Name = "Button_Load";
			Button_Load.Size = new Size(107, 44);
			Button_Load.TabIndex = 13;
			Button_Load.Text = "読　込";
			Button_Load.UseVisualStyleBackColor = true;
			Button_Load.Click += new EventHandler(Button_Load_Click);
			Button_Send.Font = new Font("MS UI Gothic", 12f);
			Button_Send.Location = new Point(8, 72);
			Button_Send.Margin = new Padding(5);
			Button_Send.Name = "Button_Send";
			Button_Send.Size = new Size(107, 44);
			Button_Send.TabIndex = 2;
			Button_Send.Text = "送信";
			Button_Send.UseVisualStyleBackColor = true;
			Button_Send.Click += new EventHandler(Button_Send_Click);
			Button_Recv.Font = new Font("MS UI Gothic", 12f);
			Button_Recv.Location = new Point(125, 72);
			Button_Recv.Margin = new Padding(5);
			Button_Recv.Name = "Button_Recv";
			Button_Recv.Size = new Size(107, 44);
			Button_Recv.TabIndex = 3;
			Button_Recv.Text = "受信";
			Button_Recv.UseVisualStyleBackColor = true;
			Button_Recv.Click += new EventHandler(Button_Recv_Click);
			Button_Close.Font = new Font("MS UI Gothic", 12f);
			Button_Close.Location = new Point(690, 311);
			Button_Close.Margin = new Padding(5);
			Button_Close.Name = "Button_Close";
			Button_Close.Size = new Size(107, 44);
			Button_Close.TabIndex = 14;
			Button_Close.Text = "終　了";
			Button_Close.UseVisualStyleBackColor = true;
			Button_Close.Click += new EventHandler(Button_Close_Click);
			Button_Maintenance.Font = new Font("MS UI Gothic", 12f);
			Button_Maintenance.Location = new Point(8, 180);
			Button_Maintenance.Margin = new Padding(5);
			Button_Maintenance.Name = "Button_Maintenance";
			Button_Maintenance.Size = new Size(107, 44);
			Button_Maintenance.TabIndex = 6;
			Button_Maintenance.Text = "センサー確認";
			Button_Maintenance.UseVisualStyleBackColor = true;
			Button_Maintenance.Click += new EventHandler(Button_Maintenance_Click);
			Button_Detail.Font = new Font("MS UI Gothic", 12f);
			Button_Detail.Location = new Point(690, 256);
			Button_Detail.Margin = new Padding(5);
			Button_Detail.Name = "Button_Detail";
			Button_Detail.Size = new Size(107, 44);
			Button_Detail.TabIndex = 11;
			Button_Detail.Text = "詳細設定";
			Button_Detail.UseVisualStyleBackColor = true;
			Button_Detail.Click += new EventHandler(Button_Detail_Click);
			saveFileDialog.DefaultExt = "ini";
			saveFileDialog.Filter = "iniファイル|*.ini";
			saveFileDialog.Title = "設定保存";
			openFileDialog.DefaultExt = "ini";
			openFileDialog.Filter = "iniファイル|*.ini";
			openFileDialog.Title = "設定読込";
			PrinterSelect.DropDownStyle = ComboBoxStyle.DropDownList;
			PrinterSelect.FormattingEnabled = true;
			PrinterSelect.Location = new Point(8, 41);
			PrinterSelect.Margin = new Padding(5);
			PrinterSelect.Name = "PrinterSelect";
			PrinterSelect.Size = new Size(224, 21);
			PrinterSelect.TabIndex = 1;
			label11.AutoSize = true;
			label11.Font = new Font("MS UI Gothic", 10f, FontStyle.Regular, GraphicsUnit.Point, 128);
			label11.Location = new Point(8, 22);
			label11.Margin = new Padding(5, 5, 5, 0);
			label11.Name = "label11";
			label11.Size = new Size(85, 14);
			label11.TabIndex = 0;
			label11.Text = "対象プリンター";
			groupBox1.Controls.Add(Button_IPaddress);
			groupBox1.Controls.Add(Button_Test);
			groupBox1.Controls.Add(PrinterSelect);
			groupBox1.Controls.Add(label11);
			groupBox1.Controls.Add(Button_Recv);
			groupBox1.Controls.Add(Button_Send);
			groupBox1.Controls.Add(Button_Maintenance);
			groupBox1.Controls.Add(Button_SensorLog);
			groupBox1.Location = new Point(623, 14);
			groupBox1.Margin = new Padding(5);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(240, 232);
			groupBox1.TabIndex = 9;
			groupBox1.TabStop = false;
			groupBox1.Text = "送受信";
			Button_IPaddress.Location = new Point(125, 126);
			Button_IPaddress.Margin = new Padding(5);
			Button_IPaddress.Name = "Button_IPaddress";
			Button_IPaddress.Size = new Size(107, 44);
			Button_IPaddress.TabIndex = 5;
			Button_IPaddress.Text = "ネットワーク\n設定";
			Button_IPaddress.UseVisualStyleBackColor = true;
			Button_IPaddress.Click += new EventHandler(Button_IPaddress_Click);
			Button_Test.Location = new Point(8, 126);
			Button_Test.Margin = new Padding(5);
			Button_Test.Name = "Button_Test";
			Button_Test.Size = new Size(107, 44);
			Button_Test.TabIndex = 4;
			Button_Test.Text = "テスト印字";
			Button_Test.UseVisualStyleBackColor = true;
			Button_Test.Click += new EventHandler(Button_Test_Click);
			Button_SensorLog.Font = new Font("MS UI Gothic", 12f);
			Button_SensorLog.Location = new Point(125, 180);
			Button_SensorLog.Margin = new Padding(5);
			Button_SensorLog.Name = "Button_SensorLog";
			Button_SensorLog.Size = new Size(107, 44);
			Button_SensorLog.TabIndex = 7;
			Button_SensorLog.Text = "センサーログ";
			Button_SensorLog.UseVisualStyleBackColor = true;
			Button_SensorLog.Visible = false;
			Button_SensorLog.Click += new EventHandler(Button_SensorLog_Click);
			groupBox2.Controls.Add(CutNumber);
			groupBox2.Controls.Add(JobCut);
			groupBox2.Controls.Add(label3);
			groupBox2.Location = new Point(14, 272);
			groupBox2.Margin = new Padding(5);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new Size(152, 81);
			groupBox2.TabIndex = 3;
			groupBox2.TabStop = false;
			groupBox2.Text = "カット指定";
			JobCut.AutoSize = true;
			JobCut.Location = new Point(8, 55);
			JobCut.Margin = new Padding(5);
			JobCut.Name = "JobCut";
			JobCut.Size = new Size(84, 18);
			JobCut.TabIndex = 1;
			JobCut.Text = "ジョブカット";
			JobCut.UseVisualStyleBackColor = true;
			label3.AutoSize = true;
			label3.Font = new Font("MS UI Gothic", 10f);
			label3.Location = new Point(8, 27);
			label3.Margin = new Padding(5, 5, 0, 5);
			label3.Name = "label3";
			label3.Size = new Size(63, 14);
			label3.TabIndex = 0;
			label3.Text = "枚数指定";
			backgroundGetPrinterList.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundGetPrinterList_DoWork);
			backgroundGetPrinterList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundGetPrinterList_RunWorkerCompleted);
			printDocument1.BeginPrint += new PrintEventHandler(printDocument1_BeginPrint);
			printDocument1.EndPrint += new PrintEventHandler(printDocument1_EndPrint);
			printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
			AutoScaleDimensions = new SizeF(7f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(877, 369);
			Controls.Add(groupBox3);
			Controls.Add(PositionRevisionDirectionX);
			Controls.Add(groupBox2);
			Controls.Add(groupBox1);
			Controls.Add(Button_Close);
			Controls.Add(Button_Load);
			Controls.Add(Button_Detail);
			Controls.Add(Button_Save);
			Controls.Add(RibbonSaving);
			Controls.Add(Threshold);
			Controls.Add(RibbonBack);
			Controls.Add(PrintConcentration);
			Controls.Add(PrintDirection);
			Controls.Add(SensorSelect);
			DoubleBuffered = true;
			Font = new Font("MS UI Gothic", 10f);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "MainForm";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "GHS612Rプリンタ設定ツール";
			Activated += new EventHandler(MainForm_Activated);
			FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
			Load += new EventHandler(MainForm_Load);
			SensorSelect.ResumeLayout(false);
			SensorSelect.PerformLayout();
			PrintDirection.ResumeLayout(false);
			PrintDirection.PerformLayout();
			PrintConcentration.ResumeLayout(false);
			PrintConcentration.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(PrintConcentration_Head2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(PrintConcentration_Head1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(CutNumber)).EndInit();
			PositionRevisionDirectionX.ResumeLayout(false);
			PositionRevisionDirectionX.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(PositionRevisionDirectionY_Head2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(PositionRevisionDirectionY_Head1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(PositionRevisionDirectionX_Head2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(PositionRevisionDirectionX_Head1)).EndInit();
			groupBox3.ResumeLayout(false);
			groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(PositionRevision_Detachment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(PositionRevision_Cut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(PositionRevision_PaperFeedStop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(PositionRevision_Stop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Threshold_Gap)).EndInit();
			Threshold.ResumeLayout(false);
			Threshold.PerformLayout();
			Threshold_None.ResumeLayout(false);
			Threshold_None.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(Threshold_Penetration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Threshold_Reflection)).EndInit();
			RibbonSaving.ResumeLayout(false);
			RibbonSaving.PerformLayout();
			RibbonBack.ResumeLayout(false);
			RibbonBack.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(RibbonBack_Head2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(RibbonBack_Head1)).EndInit();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			ResumeLayout(false);
		}

		/// <summary>
		/// Copies every control into val. If gap-ignore is checked it gives 2 and wins over
		/// penetration (1); otherwise the value is 0. Decimal values go through ToString and
		/// float.Parse, and both use the current culture, so the decimal separator round-trips.
		/// CutNumber is cast straight to short, and its range of 0 to 999 fits.
		/// </summary>
		private void GetValue(CSettingData val)
		{
			if (this.SensorSelect_GapIgnore.Checked)
			{
				val.SensorSelect = 2;
			}
			else if (this.SensorSelect_Penetration.Checked)
			{
				val.SensorSelect = 1;
			}
			else
			{
				val.SensorSelect = 0;
			}
			val.LabelStepOver = (byte)(this.LabelStepOver.Checked ? 1 : 0);
			val.PrintDirection = (byte)(this.PrintDirection_Review.Checked ? 1 : 0);
			val.PositionRevisionDirectionX[0] = float.Parse(this.PositionRevisionDirectionX_Head1.Value.ToString());
			val.PositionRevisionDirectionY[0] = float.Parse(this.PositionRevisionDirectionY_Head1.Value.ToString());
			val.PositionRevisionDirectionX[1] = float.Parse(this.PositionRevisionDirectionX_Head2.Value.ToString());
			val.PositionRevisionDirectionY[1] = float.Parse(this.PositionRevisionDirectionY_Head2.Value.ToString());
			val.PositionRevision_Cut = float.Parse(this.PositionRevision_Cut.Value.ToString());
			val.PositionRevision_Detachment = float.Parse(this.PositionRevision_Detachment.Value.ToString());
			val.PositionRevision_Stop = float.Parse(this.PositionRevision_Stop.Value.ToString());
			val.PositionRevision_PaperFeedStop = float.Parse(this.PositionRevision_PaperFeedStop.Value.ToString());
			val.PrintConcentration[0] = short.Parse(this.PrintConcentration_Head1.Value.ToString());
			val.PrintConcentration[1] = short.Parse(this.PrintConcentration_Head2.Value.ToString());
			val.RibbonSaving[0] = (byte)(this.RibbonSaving_Head1.Checked ? 1 : 0);
			val.RibbonSaving[1] = (byte)(this.RibbonSaving_Head2.Checked ? 1 : 0);
			val.RibbonBack[0] = short.Parse(this.RibbonBack_Head1.Value.ToString());
			val.RibbonBack[1] = short.Parse(this.RibbonBack_Head2.Value.ToString());
			val.Threshold_Gap = float.Parse(this.Threshold_Gap.Value.ToString());
			val.Threshold_Reflection = float.Parse(this.Threshold_Reflection.Value.ToString());
			val.Threshold_Penetration = float.Parse(this.Threshold_Penetration.Value.ToString());
			val.CutNumber = (short)this.CutNumber.Value;
			val.JobCut = (byte)(this.JobCut.Checked ? 1 : 0);
		}

		/// <summary>
		/// Mirrors GetValue. Any SensorSelect other than 1 or 2 selects reflection, and any
		/// PrintDirection other than 1 selects the cue button. Each value must already lie within
		/// its control's Minimum and Maximum, or the NumericUpDown Value setter throws
		/// ArgumentOutOfRangeException. This is why SetLimitRange matters when a wider range is
		/// needed.
		/// </summary>
		private void SetValue(CSettingData val)
		{
			if (val.SensorSelect != 1)
			{
				if (val.SensorSelect != 2)
				{
					this.SensorSelect_Reflection.Checked = true;
				}
				else
				{
					this.SensorSelect_GapIgnore.Checked = true;
				}
			}
			else
			{
				this.SensorSelect_Penetration.Checked = true;
			}
			this.LabelStepOver.Checked = (val.LabelStepOver == 1);
			if (val.PrintDirection != 1)
			{
				this.PrintDirection_Cue.Checked = true;
			}
			else
			{
				this.PrintDirection_Review.Checked = true;
			}
			// new decimal(float) keeps about seven significant digits, so a stored 1.1f comes back
			// as 1.1 rather than its exact binary value.
			this.PositionRevisionDirectionX_Head1.Value = new decimal(val.PositionRevisionDirectionX[0]);
			this.PositionRevisionDirectionY_Head1.Value = new decimal(val.PositionRevisionDirectionY[0]);
			this.PositionRevisionDirectionX_Head2.Value = new decimal(val.PositionRevisionDirectionX[1]);
			this.PositionRevisionDirectionY_Head2.Value = new decimal(val.PositionRevisionDirectionY[1]);
			this.PositionRevision_Cut.Value = new decimal(val.PositionRevision_Cut);
			this.PositionRevision_Detachment.Value = new decimal(val.PositionRevision_Detachment);
			this.PositionRevision_Stop.Value = new decimal(val.PositionRevision_Stop);
			this.PositionRevision_PaperFeedStop.Value = new decimal(val.PositionRevision_PaperFeedStop);
			this.PrintConcentration_Head1.Value = new decimal(val.PrintConcentration[0]);
			this.PrintConcentration_Head2.Value = new decimal(val.PrintConcentration[1]);
			this.RibbonSaving_Head1.Checked = (val.RibbonSaving[0] == 1);
			this.RibbonSaving_Head2.Checked = (val.RibbonSaving[1] == 1);
			this.RibbonBack_Head1.Value = new decimal(val.RibbonBack[0]);
			this.RibbonBack_Head2.Value = new decimal(val.RibbonBack[1]);
			this.Threshold_Gap.Value = new decimal(val.Threshold_Gap);
			this.Threshold_Reflection.Value = new decimal(val.Threshold_Reflection);
			this.Threshold_Penetration.Value = new decimal(val.Threshold_Penetration);
			this.CutNumber.Value = new decimal(val.CutNumber);
			this.JobCut.Checked = (val.JobCut == 1);
		}

		/// <summary>
		/// Each print-block density range is symmetric around zero. For example, a limit of 10
		/// gives -10 to 10, and a limit of 0 gives 0 to 0 and disables the box. Ribbon-back limits
		/// change only the maximum, so the minimum keeps its value of 0.
		/// </summary>
		private void SetLimitRange(CSettingData val)
		{
			this.PrintConcentration_Head1.Maximum = new decimal(val.LimitRange_PrintConcentration[0]);
			this.PrintConcentration_Head1.Minimum = new decimal(-val.LimitRange_PrintConcentration[0]);
			this.PrintConcentration_Head1.Enabled = (val.LimitRange_PrintConcentration[0] != 0);
			this.PrintConcentration_Head2.Maximum = new decimal(val.LimitRange_PrintConcentration[1]);
			this.PrintConcentration_Head2.Minimum = new decimal(-val.LimitRange_PrintConcentration[1]);
			this.PrintConcentration_Head2.Enabled = (val.LimitRange_PrintConcentration[1] != 0);
			this.RibbonBack_Head1.Maximum = new decimal(val.LimitRange_RibbonBack[0]);
			this.RibbonBack_Head1.Enabled = (val.LimitRange_RibbonBack[0] != 0);
			this.RibbonBack_Head2.Maximum = new decimal(val.LimitRange_RibbonBack[1]);
			this.RibbonBack_Head2.Enabled = (val.LimitRange_RibbonBack[1] != 0);
		}

		private void Button_Detail_Click(object sender, EventArgs e)
		{
			// The button is disabled while the password or detail dialog is open, and it is
			// enabled again on both paths below.
			this.Button_Detail.Enabled = false;
			// The password prompt is skipped only when PasswordSkip is not 0. If the user
			// cancels, the button is enabled again and nothing is read.
			if (this.cSettingData.PasswordSkip == 0 && ShowDialogAndDispose(new PasswordForm("password"), this) != DialogResult.OK)
			{
				this.Button_Detail.Enabled = true;
				this.Button_Detail.Focus();
			}
			else
			{
				// The current on-screen values are saved into cSettingData first, so DetailForm
				// starts from what the user sees.
				this.GetValue(this.cSettingData);
				ShowDialogAndDispose(new DetailForm(this.cSettingData, this.cPrintEnergyTable), this);
				this.Button_Detail.Enabled = true;
				this.Button_Detail.Focus();
			}
		}

		private void Button_Recv_Click(object sender, EventArgs e)
		{
			this.Recv_Proc_Wrap();
		}

		/// <summary>
		/// The Enabled flag doubles as a guard: if the button is disabled (no printer chosen, or a
		/// receive already in progress), nothing happens and false is returned. The button is
		/// enabled again only when a real printer, at an index above 0, is still selected.
		/// </summary>
		private bool Recv_Proc_Wrap()
		{
			bool result = false;
			if (this.Button_Recv.Enabled)
			{
				this.Button_Recv.Enabled = false;
				result = this.Recv_Proc();
				if (this.PrinterSelect.SelectedIndex > 0)
				{
					this.Button_Recv.Enabled = true;
					this.Button_Recv.Focus();
				}
			}
			return result;
		}

		/// <summary>
		/// Index 0 is the first PrinterList entry, which Create_PrinterList always adds and never
		/// treats as a printer. Choosing it clears PrinterInfo and disables every button that talks
		/// to a printer.
		/// </summary>
		private void PrinterSelect_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SelectedPrinterInfo = (Hashtable)this.PrinterList[this.PrinterSelect.SelectedIndex];
			if (this.PrinterSelect.SelectedIndex > 0)
			{
				this.cSettingData.PrinterInfo = (Hashtable)this.PrinterList[this.PrinterSelect.SelectedIndex];
				this.Button_Recv.Enabled = true;
				this.Button_Send.Enabled = true;
				this.Button_Test.Enabled = true;
				this.Button_IPaddress.Enabled = true;
				this.Button_Maintenance.Enabled = true;
				this.Button_SensorLog.Enabled = true;
				return;
			}
			this.cSettingData.PrinterInfo = null;
			this.Button_Recv.Enabled = false;
			this.Button_Send.Enabled = false;
			this.Button_Test.Enabled = false;
			this.Button_IPaddress.Enabled = false;
			this.Button_Maintenance.Enabled = false;
			this.Button_SensorLog.Enabled = false;
		}

		private void Button_Close_Click(object sender, EventArgs e)
		{
			// The controls are copied into cSettingData before closing, so the object holds the
			// final on-screen values.
			this.GetValue(this.cSettingData);
			base.Close();
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		/// <summary>
		/// Selecting the whole text lets typing replace the old number instead of inserting into
		/// it.
		/// </summary>
		private void Numeric_Enter(object sender, EventArgs e)
		{
			((NumericUpDown)sender).Select(0, ((NumericUpDown)sender).Text.Length);
		}

		/// <summary>
		/// Only CutNumber is wired to this handler; it selects all the text on a click in the same
		/// way as on entry.
		/// </summary>
		private void Numeric_MouseClick(object sender, MouseEventArgs e)
		{
			((NumericUpDown)sender).Select(0, ((NumericUpDown)sender).Text.Length);
		}

		private void Numeric_MouseWheel(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// PrinterList must contain at least entry 0, which is read before any check. Its combo
		/// items line up with the list by index.
		/// </summary>
		private void Create_PrinterList()
		{
			this.PrinterList = this.Get_PrinterList();
			this.PrinterSelect.Enabled = false;
			this.Button_Recv.Enabled = false;
			this.Button_Send.Enabled = false;
			this.Button_Test.Enabled = false;
			this.Button_IPaddress.Enabled = false;
			this.Button_Maintenance.Enabled = false;
			this.Button_SensorLog.Enabled = false;
			// The handler is detached while the items are cleared and reselected, so those changes
			// do not fire it and clear PrinterInfo.
			this.PrinterSelect.SelectedIndexChanged -= this.PrinterSelect_SelectedIndexChanged;
			this.PrinterSelect.Items.Clear();
			this.PrinterSelect.Items.Add(((Hashtable)this.PrinterList[0])["name"].ToString());
			this.PrinterSelect.SelectedIndex = 0;
			if (this.PrinterList.Count > 1)
			{
				for (int i = 1; i < this.PrinterList.Count; i++)
				{
					this.PrinterSelect.Items.Add(((Hashtable)this.PrinterList[i])["name"].ToString());
				}
				// With exactly one real printer (two entries) and nothing chosen yet, that printer
				// is chosen automatically.
				if (this.cSettingData.PrinterInfo == null && this.PrinterList.Count == 2)
				{
					this.cSettingData.PrinterInfo = (Hashtable)this.PrinterList[1];
				}
				if (this.cSettingData.PrinterInfo != null)
				{
					// The earlier choice is matched by its exact name. If it is no longer present,
					// index 0 stays selected and the printer buttons stay disabled.
					int index = this.PrinterSelect.FindStringExact(this.cSettingData.PrinterInfo["name"].ToString());
					if (index >= 0)
					{
						this.PrinterSelect.SelectedIndex = index;
						this.cSettingData.PrinterInfo = (Hashtable)this.PrinterList[index];
						this.SelectedPrinterInfo = (Hashtable)this.PrinterList[index];
						this.Button_Recv.Enabled = true;
						this.Button_Send.Enabled = true;
						this.Button_Test.Enabled = true;
						this.Button_IPaddress.Enabled = true;
						this.Button_Maintenance.Enabled = true;
						this.Button_SensorLog.Enabled = true;
					}
				}
				this.PrinterSelect.Enabled = true;
			}
			else
			{
				// With only entry 0 there is nothing to choose, so the combo box stays disabled.
				this.cSettingData.PrinterInfo = null;
				this.SelectedPrinterInfo = (Hashtable)this.PrinterList[0];
			}
			this.PrinterSelect.SelectedIndexChanged += this.PrinterSelect_SelectedIndexChanged;
		}

		protected override void WndProc(ref Message m)
		{
			// 537 is 0x219, the Windows WM_DEVICECHANGE message. A printer scan is started with
			// the current printer count, but only if none is already running. The message is
			// always passed on to base.WndProc.
			if (m.Msg == 537 && !this.backgroundGetPrinterList.IsBusy)
			{
				this.backgroundGetPrinterList.RunWorkerAsync(this.PrinterList.Count);
			}
			base.WndProc(ref m);
		}

		private void backgroundGetPrinterList_DoWork(object sender, DoWorkEventArgs e)
		{
			e.Result = 1;
			e.Cancel = false;
			// Each later read is compared with this first snapshot, not with the read just before
			// it.
			ArrayList printerList = this.Get_PrinterList();
			// This polls up to 100 times at 100 ms, so about ten seconds at most, and stops early
			// once the printer count or a printer's name differs between two reads, or the count
			// differs from the count passed in. The completed handler then rebuilds the list
			// whatever the outcome.
			for (int i = 0; i < 100; i++)
			{
				ArrayList latestPrinterList = this.Get_PrinterList();
				if (printerList.Count != latestPrinterList.Count || (int)e.Argument != printerList.Count)
				{
					break;
				}
				for (int j = 0; j < printerList.Count; j++)
				{
					if (!((Hashtable)printerList[j])["name"].Equals(((Hashtable)latestPrinterList[j])["name"]))
					{
						return;
					}
				}
				// This waits 100 ms between reads.
				Module1.SleepEx(100U, 0);
			}
		}

		/// <summary>
		/// BackgroundWorker raises this handler on the UI thread that started it, so the controls
		/// can be updated here. If an error occurs, the old list is kept and only a message is
		/// shown.
		/// </summary>
		private void backgroundGetPrinterList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				MessageBox.Show(this, "エラーが発生しました。\n\n" + e.Error.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			this.Create_PrinterList();
		}

		private void NumericUpDown_Validated(object sender, EventArgs e)
		{
			NumericUpDown numericUpDown = (NumericUpDown)sender;
			// A box left empty is filled with 0, and its Value is set to match.
			if (numericUpDown.Text.Length == 0)
			{
				numericUpDown.Text = "0";
				numericUpDown.Value = 0M;
			}
		}

		private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
		{
			// The page text is the main form's lines followed by DetailForm's lines. A DetailForm
			// is created only to produce them and is closed straight away.
			this.PrtData = this.CreatePrintData();
			DetailForm detailForm = new DetailForm(this.cSettingData, this.cPrintEnergyTable);
			detailForm.LoadWithoutMessage();
			this.PrtData.AddRange(detailForm.CreatePrintData());
			detailForm.Close();
			// Resetting the index makes each print job start again from the first line.
			this.PrtIdx = 0;
			this.font = new Font("MS UI Gothic", 9f);
			IntPtr hInstance = Marshal.GetHINSTANCE(Assembly.GetExecutingAssembly().GetModules()[0]);
			IntPtr hbitmap = LoadImageW(hInstance, (IntPtr)100, 0U, 0, 0, 8193U);
			// Image.FromHbitmap copies the GDI bitmap into a GDI+ image, so the handle can be
			// deleted on the next line.
			this.img = Image.FromHbitmap(hbitmap);
			DeleteObject(hbitmap);
		}

		/// <summary>
		/// Frees the font created in BeginPrint. img is already disposed on the first page.
		/// </summary>
		private void printDocument1_EndPrint(object sender, PrintEventArgs e)
		{
			this.font.Dispose();
			this.font = null;
			this.PrtData = null;
		}

		private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			Graphics graphics = e.Graphics;
			Rectangle marginBounds = e.MarginBounds;
			float logoHeight = 0f;
			if (this.img != null)
			{
				// Print page units are hundredths of an inch, so dividing pixels by 305 and
				// multiplying by 100 prints the image at 305 pixels per inch. For example, a
				// 610-pixel-wide image comes out 200 units, or 2 inches, wide.
				float width = this.img.Width * 100f / 305f;
				logoHeight = this.img.Height * 100f / 305f;
				graphics.DrawImage(this.img, (float)marginBounds.Left, (float)marginBounds.Top, width, logoHeight);
				// img is released after the first page, so the logo prints only once and later
				// pages use the full height for text.
				this.img.Dispose();
				this.img = null;
			}
			double textHeight = (double)marginBounds.Height - logoHeight;
			// This is how many lines fit below the image. For example, if the margin height is
			// 900, the image height is 100 and the font line height is 15, then 800 / 15 gives 53
			// lines.
			int lineCount = (int)(float)(textHeight / this.font.GetHeight(graphics));
			string text = "";
			if (lineCount > 0)
			{
				// Up to lineCount lines are taken from PrtData, stopping early when none remain.
				// Each line ends in a newline, so DrawString puts each one on its own row.
				do
				{
					lineCount--;
					if (this.PrtIdx >= this.PrtData.Count)
					{
						break;
					}
					text = text + this.PrtData[this.PrtIdx++] + "\n";
				}
				while (lineCount > 0);
			}
			// Mono's libgdiplus draws printed text 4/3 as large as it measures it (it sizes fonts for
			// a 96 dpi screen on a 72 dpi page), so there the text is drawn scaled back to fit the
			// lines counted above.
			float textScale = (Type.GetType("Mono.Runtime") != null) ? 0.75f : 1f;
			graphics.ScaleTransform(textScale, textScale);
			// The position is divided by the scale so that, after ScaleTransform, the text still
			// starts at the margin. For example, a left margin of 100 / 0.75 is 133.3, and scaling
			// by 0.75 brings it back to 100.
			graphics.DrawString(text, this.font, Brushes.Black, marginBounds.Left / textScale, (marginBounds.Top + logoHeight) / textScale);
			// The transform is reset so that the scale does not build up across pages.
			graphics.ResetTransform();
			// The job asks for another page while any lines are left.
			e.HasMorePages = (this.PrtIdx < this.PrtData.Count);
		}

		/// <summary>
		/// Builds one labeled line per setting from the controls' own captions, so renaming a
		/// caption changes the printout. The lines are printed in this order, before DetailForm's
		/// lines.
		/// </summary>
		public List<string> CreatePrintData()
		{
			List<string> list = new List<string>();
			// If no sensor radio button is checked, the value after the colon is empty.
			list.Add(string.Concat(new string[]
			{
				this.SensorSelect.Text,
				": ",
				this.SensorSelect_Reflection.Checked ? this.SensorSelect_Reflection.Text : (this.SensorSelect_Penetration.Checked ? this.SensorSelect_Penetration.Text : (this.SensorSelect_GapIgnore.Checked ? this.SensorSelect_GapIgnore.Text : ""))
			}));
			list.Add(string.Concat(new string[]
			{
				this.PrintDirection.Text,
				": ",
				this.PrintDirection_Cue.Checked ? this.PrintDirection_Cue.Text : (this.PrintDirection_Review.Checked ? this.PrintDirection_Review.Text : "")
			}));
			// The two print blocks are printed as "block 1/block 2", each shown as 有効 or 無効.
			string ribbonSavingText = this.RibbonSaving.Text + ": ";
			if (this.RibbonSaving_Head1.Checked)
			{
				ribbonSavingText += "有効";
			}
			else
			{
				ribbonSavingText += "無効";
			}
			ribbonSavingText += "/";
			if (this.RibbonSaving_Head2.Checked)
			{
				ribbonSavingText += "有効";
			}
			else
			{
				ribbonSavingText += "無効";
			}
			list.Add(ribbonSavingText);
			list.Add(string.Concat(new object[]
			{
				this.groupBox2.Text,
				" ",
				this.label3.Text,
				": ",
				this.CutNumber.Value
			}));
			string jobCutText = this.JobCut.Text + ": ";
			if (this.JobCut.Checked)
			{
				jobCutText += "有効";
			}
			else
			{
				jobCutText += "無効";
			}
			list.Add(jobCutText);
			list.Add(string.Concat(new object[]
			{
				this.PrintConcentration.Text,
				": ",
				this.PrintConcentration_Head1.Value,
				"/",
				this.PrintConcentration_Head2.Value
			}));
			list.Add(string.Concat(new object[]
			{
				this.RibbonBack.Text,
				": ",
				this.RibbonBack_Head1.Value,
				"/",
				this.RibbonBack_Head2.Value
			}));
			list.Add(string.Concat(new object[]
			{
				this.Threshold.Text,
				" ",
				this.label12.Text,
				": ",
				this.Threshold_Gap.Value
			}));
			list.Add(string.Concat(new object[]
			{
				this.Threshold_None.Text,
				"(",
				this.label13.Text,
				")",
				": ",
				this.Threshold_Reflection.Value
			}));
			list.Add(string.Concat(new object[]
			{
				this.Threshold_None.Text,
				"(",
				this.label14.Text,
				")",
				": ",
				this.Threshold_Penetration.Value
			}));
			list.Add(string.Concat(new object[]
			{
				this.PositionRevisionDirectionX.Text,
				"(",
				this.label17.Text,
				")",
				": ",
				this.PositionRevisionDirectionX_Head1.Value,
				"/",
				this.PositionRevisionDirectionX_Head2.Value
			}));
			list.Add(string.Concat(new object[]
			{
				this.PositionRevisionDirectionX.Text,
				"(",
				this.label18.Text,
				")",
				": ",
				this.PositionRevisionDirectionY_Head1.Value,
				"/",
				this.PositionRevisionDirectionY_Head2.Value
			}));
			// Each label is paired with the box next to it in the layout: label8 with cut, label9
			// with detachment, label10 with stop, and label6 with paper-feed stop.
			list.Add(this.label8.Text + ": " + this.PositionRevision_Cut.Value);
			list.Add(this.label9.Text + ": " + this.PositionRevision_Detachment.Value);
			list.Add(this.label10.Text + ": " + this.PositionRevision_Stop.Value);
			list.Add(this.label6.Text + ": " + this.PositionRevision_PaperFeedStop.Value);
			return list;
		}

		/// <summary>
		/// While this form owns other forms, the last one in OwnedForms is activated instead, so it
		/// stays in front.
		/// </summary>
		private void MainForm_Activated(object sender, EventArgs e)
		{
			if (base.OwnedForms.Length != 0)
			{
				base.OwnedForms[base.OwnedForms.Length - 1].Activate();
			}
		}

		private GroupBox SensorSelect;

		private RadioButton SensorSelect_Penetration;

		private RadioButton SensorSelect_Reflection;

		private GroupBox PrintDirection;

		private RadioButton PrintDirection_Review;

		private RadioButton PrintDirection_Cue;

		private GroupBox PrintConcentration;

		private Label label2;

		private Label label1;

		private NumericUpDown PrintConcentration_Head2;

		private NumericUpDown PrintConcentration_Head1;

		private NumericUpDown CutNumber;

		private GroupBox PositionRevisionDirectionX;

		private Label label4;

		private NumericUpDown PositionRevisionDirectionX_Head1;

		private Label label5;

		private NumericUpDown PositionRevisionDirectionX_Head2;

		private NumericUpDown PositionRevisionDirectionY_Head2;

		private NumericUpDown PositionRevisionDirectionY_Head1;

		private Label label8;

		private NumericUpDown PositionRevision_Cut;

		private Label label10;

		private Label label9;

		private NumericUpDown PositionRevision_Stop;

		private NumericUpDown PositionRevision_Detachment;

		private Label label12;

		private NumericUpDown Threshold_Gap;

		private GroupBox Threshold;

		private NumericUpDown Threshold_Reflection;

		private GroupBox Threshold_None;

		private Label label13;

		private NumericUpDown Threshold_Penetration;

		private Label label14;

		private GroupBox RibbonSaving;

		private CheckBox RibbonSaving_Head2;

		private CheckBox RibbonSaving_Head1;

		private GroupBox RibbonBack;

		private Label label15;

		private Label label16;

		private NumericUpDown RibbonBack_Head2;

		private NumericUpDown RibbonBack_Head1;

		private Button Button_Save;

		private Button Button_Load;

		private Button Button_Send;

		private Button Button_Recv;

		private Button Button_Close;

		private Button Button_Maintenance;

		private Button Button_Detail;

		private SaveFileDialog saveFileDialog;

		private OpenFileDialog openFileDialog;

		private ComboBox PrinterSelect;

		private Label label11;

		private GroupBox groupBox1;

		private GroupBox groupBox2;

		private Label label3;

		private RadioButton SensorSelect_GapIgnore;

		private CheckBox LabelStepOver;

		private CheckBox JobCut;

		private Button Button_Test;

		private PrintDocument printDocument1;

		private Label label18;

		private Label label17;

		/// <summary>
		/// Polls the printer list off the UI thread after a device-change message.
		/// </summary>
		private System.ComponentModel.BackgroundWorker backgroundGetPrinterList;

		private Label label6;

		private NumericUpDown PositionRevision_PaperFeedStop;

		private Button Button_IPaddress;

		private GroupBox groupBox3;

		private Button Button_SensorLog;

		private string ToolIniFileName;

		private CPrintEnergyTable cPrintEnergyTable;

		/// <summary>
		/// The settings object that the controls are read into and written from. It also carries
		/// the chosen printer in PrinterInfo.
		/// </summary>
		private CSettingData cSettingData;

		/// <summary>
		/// The PrinterList entry for the current combo index, including the entry at index 0.
		/// </summary>
		private Hashtable SelectedPrinterInfo;

		/// <summary>
		/// An ArrayList of Hashtables, each with a "name" key. Its order matches the PrinterSelect
		/// items.
		/// </summary>
		private ArrayList PrinterList;

		private string FormTitle;

		/// <summary>
		/// The font used by the print job, from BeginPrint until EndPrint.
		/// </summary>
		private Font font;

		/// <summary>
		/// The image drawn on the first printed page. It is null after that page.
		/// </summary>
		private Image img;

		/// <summary>
		/// The text lines for the current print job. PrtIdx points to the next line still to be
		/// printed.
		/// </summary>
		private List<string> PrtData;

		private int PrtIdx;

		private System.ComponentModel.Container components;
	}
}
