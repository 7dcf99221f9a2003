/*
 * Builds the settings dialog, routing radio and checkbox changes to CheckedChanged and numeric
 * edits to shared handlers.
 */
namespace SettingTool
{
    partial class DetailForm
    {
        /// <summary>
        /// Decimal int arrays hold the limits: the sign bit negates Minimum and scale 65536 divides
        /// by ten, so 999 gives -99.9 to 99.9.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PrintType_High = new System.Windows.Forms.RadioButton();
            this.PrintType_Middle = new System.Windows.Forms.RadioButton();
            this.PrintType_Low = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PrintMode_Tearoff = new System.Windows.Forms.RadioButton();
            this.PrintMode_Separation = new System.Windows.Forms.RadioButton();
            this.PrintMode_Cut = new System.Windows.Forms.RadioButton();
            this.PrintMode_Continuous = new System.Windows.Forms.RadioButton();
            this.PrintEnergy_Label = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Labeler_4 = new System.Windows.Forms.RadioButton();
            this.Labeler_3 = new System.Windows.Forms.RadioButton();
            this.Labeler_2 = new System.Windows.Forms.RadioButton();
            this.Labeler_1 = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Tension_Back = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.Tension_Winding = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.CarrierSpeed = new System.Windows.Forms.NumericUpDown();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.Ribbon_100 = new System.Windows.Forms.RadioButton();
            this.Ribbon_167 = new System.Windows.Forms.RadioButton();
            this.Button_RGB = new System.Windows.Forms.Button();
            this.Button_DisconnectionCheck = new System.Windows.Forms.Button();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Ribbon_Head2_Winding = new System.Windows.Forms.NumericUpDown();
            this.Ribbon_Head1_Winding = new System.Windows.Forms.NumericUpDown();
            this.Ribbon_Head2_Rewinding = new System.Windows.Forms.NumericUpDown();
            this.Ribbon_Head1_Rewinding = new System.Windows.Forms.NumericUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Continuous_Head2_5 = new System.Windows.Forms.NumericUpDown();
            this.Continuous_Head1_5 = new System.Windows.Forms.NumericUpDown();
            this.Continuous_Head1_3 = new System.Windows.Forms.NumericUpDown();
            this.Continuous_Head2_1 = new System.Windows.Forms.NumericUpDown();
            this.Continuous_Head2_4 = new System.Windows.Forms.NumericUpDown();
            this.Continuous_Head2_3 = new System.Windows.Forms.NumericUpDown();
            this.Continuous_Head1_4 = new System.Windows.Forms.NumericUpDown();
            this.Continuous_Head2_2 = new System.Windows.Forms.NumericUpDown();
            this.Continuous_Head1_2 = new System.Windows.Forms.NumericUpDown();
            this.Continuous_Head1_1 = new System.Windows.Forms.NumericUpDown();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Reserve_16 = new System.Windows.Forms.NumericUpDown();
            this.Reserve_12 = new System.Windows.Forms.NumericUpDown();
            this.Reserve_8 = new System.Windows.Forms.NumericUpDown();
            this.Reserve_4 = new System.Windows.Forms.NumericUpDown();
            this.Reserve_15 = new System.Windows.Forms.NumericUpDown();
            this.Reserve_11 = new System.Windows.Forms.NumericUpDown();
            this.Reserve_7 = new System.Windows.Forms.NumericUpDown();
            this.Reserve_3 = new System.Windows.Forms.NumericUpDown();
            this.Reserve_14 = new System.Windows.Forms.NumericUpDown();
            this.Reserve_10 = new System.Windows.Forms.NumericUpDown();
            this.Reserve_6 = new System.Windows.Forms.NumericUpDown();
            this.Reserve_2 = new System.Windows.Forms.NumericUpDown();
            this.Reserve_13 = new System.Windows.Forms.NumericUpDown();
            this.Reserve_9 = new System.Windows.Forms.NumericUpDown();
            this.Reserve_5 = new System.Windows.Forms.NumericUpDown();
            this.Reserve_1 = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.Button_Update = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.PrintEnergy_Ribbon_2 = new System.Windows.Forms.ComboBox();
            this.PrintEnergy_Ribbon_1 = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.Button_Maintenance = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.Button_GetLog = new System.Windows.Forms.Button();
            this.backgroundGetLog = new System.ComponentModel.BackgroundWorker();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.LabelMode_Out = new System.Windows.Forms.RadioButton();
            this.LabelMode_In = new System.Windows.Forms.RadioButton();
            this.LabelMode_Ori = new System.Windows.Forms.RadioButton();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.MountRewindSensor = new System.Windows.Forms.CheckBox();
            this.MountRewindTorque = new System.Windows.Forms.NumericUpDown();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SeparationWaitTime = new System.Windows.Forms.NumericUpDown();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.BackFeed = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.LabelWidth = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspectedLabeler = new System.Windows.Forms.CheckBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.backgroundDisconnectionCheck = new System.ComponentModel.BackgroundWorker();
            this.timerButtonFocus = new System.Windows.Forms.Timer(this.components);
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.Disconnection = new System.Windows.Forms.CheckBox();
            this.RibbonInit = new System.Windows.Forms.CheckBox();
            this.Buzzer = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tension_Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tension_Winding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarrierSpeed)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ribbon_Head2_Winding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ribbon_Head1_Winding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ribbon_Head2_Rewinding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ribbon_Head1_Rewinding)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head2_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head1_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head1_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head2_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head2_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head1_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head2_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head1_1)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_1)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MountRewindTorque)).BeginInit();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SeparationWaitTime)).BeginInit();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BackFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelWidth)).BeginInit();
            this.groupBox15.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PrintType_High);
            this.groupBox1.Controls.Add(this.PrintType_Middle);
            this.groupBox1.Controls.Add(this.PrintType_Low);
            this.groupBox1.Location = new System.Drawing.Point(10, 152);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(111, 104);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "印字速度";
            // 
            // PrintType_High
            // 
            this.PrintType_High.AutoSize = true;
            this.PrintType_High.Location = new System.Drawing.Point(8, 22);
            this.PrintType_High.Margin = new System.Windows.Forms.Padding(5);
            this.PrintType_High.Name = "PrintType_High";
            this.PrintType_High.Size = new System.Drawing.Size(53, 18);
            this.PrintType_High.TabIndex = 0;
            this.PrintType_High.Text = "高速";
            this.PrintType_High.UseVisualStyleBackColor = true;
            this.PrintType_High.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // PrintType_Middle
            // 
            this.PrintType_Middle.AutoSize = true;
            this.PrintType_Middle.Checked = true;
            this.PrintType_Middle.Location = new System.Drawing.Point(8, 50);
            this.PrintType_Middle.Margin = new System.Windows.Forms.Padding(5);
            this.PrintType_Middle.Name = "PrintType_Middle";
            this.PrintType_Middle.Size = new System.Drawing.Size(53, 18);
            this.PrintType_Middle.TabIndex = 1;
            this.PrintType_Middle.TabStop = true;
            this.PrintType_Middle.Text = "中速";
            this.PrintType_Middle.UseVisualStyleBackColor = true;
            this.PrintType_Middle.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // PrintType_Low
            // 
            this.PrintType_Low.AutoSize = true;
            this.PrintType_Low.Location = new System.Drawing.Point(8, 78);
            this.PrintType_Low.Margin = new System.Windows.Forms.Padding(5);
            this.PrintType_Low.Name = "PrintType_Low";
            this.PrintType_Low.Size = new System.Drawing.Size(53, 18);
            this.PrintType_Low.TabIndex = 2;
            this.PrintType_Low.Text = "低速";
            this.PrintType_Low.UseVisualStyleBackColor = true;
            this.PrintType_Low.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PrintMode_Tearoff);
            this.groupBox2.Controls.Add(this.PrintMode_Separation);
            this.groupBox2.Controls.Add(this.PrintMode_Cut);
            this.groupBox2.Controls.Add(this.PrintMode_Continuous);
            this.groupBox2.Location = new System.Drawing.Point(10, 10);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(111, 132);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "プリンタモード";
            // 
            // PrintMode_Tearoff
            // 
            this.PrintMode_Tearoff.AutoSize = true;
            this.PrintMode_Tearoff.Location = new System.Drawing.Point(8, 106);
            this.PrintMode_Tearoff.Margin = new System.Windows.Forms.Padding(5);
            this.PrintMode_Tearoff.Name = "PrintMode_Tearoff";
            this.PrintMode_Tearoff.Size = new System.Drawing.Size(95, 18);
            this.PrintMode_Tearoff.TabIndex = 3;
            this.PrintMode_Tearoff.Text = "剥離手動貼";
            this.PrintMode_Tearoff.UseVisualStyleBackColor = true;
            this.PrintMode_Tearoff.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // PrintMode_Separation
            // 
            this.PrintMode_Separation.AutoSize = true;
            this.PrintMode_Separation.Location = new System.Drawing.Point(8, 78);
            this.PrintMode_Separation.Margin = new System.Windows.Forms.Padding(5);
            this.PrintMode_Separation.Name = "PrintMode_Separation";
            this.PrintMode_Separation.Size = new System.Drawing.Size(95, 18);
            this.PrintMode_Separation.TabIndex = 2;
            this.PrintMode_Separation.Text = "剥離自動貼";
            this.PrintMode_Separation.UseVisualStyleBackColor = true;
            this.PrintMode_Separation.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // PrintMode_Cut
            // 
            this.PrintMode_Cut.AutoSize = true;
            this.PrintMode_Cut.Location = new System.Drawing.Point(8, 50);
            this.PrintMode_Cut.Margin = new System.Windows.Forms.Padding(5);
            this.PrintMode_Cut.Name = "PrintMode_Cut";
            this.PrintMode_Cut.Size = new System.Drawing.Size(53, 18);
            this.PrintMode_Cut.TabIndex = 1;
            this.PrintMode_Cut.Text = "カット";
            this.PrintMode_Cut.UseVisualStyleBackColor = true;
            this.PrintMode_Cut.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // PrintMode_Continuous
            // 
            this.PrintMode_Continuous.AutoSize = true;
            this.PrintMode_Continuous.Checked = true;
            this.PrintMode_Continuous.Location = new System.Drawing.Point(8, 22);
            this.PrintMode_Continuous.Margin = new System.Windows.Forms.Padding(5);
            this.PrintMode_Continuous.Name = "PrintMode_Continuous";
            this.PrintMode_Continuous.Size = new System.Drawing.Size(81, 18);
            this.PrintMode_Continuous.TabIndex = 0;
            this.PrintMode_Continuous.TabStop = true;
            this.PrintMode_Continuous.Text = "連続印字";
            this.PrintMode_Continuous.UseVisualStyleBackColor = true;
            this.PrintMode_Continuous.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // PrintEnergy_Label
            // 
            this.PrintEnergy_Label.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PrintEnergy_Label.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.PrintEnergy_Label.Location = new System.Drawing.Point(8, 22);
            this.PrintEnergy_Label.Margin = new System.Windows.Forms.Padding(5);
            this.PrintEnergy_Label.Name = "PrintEnergy_Label";
            this.PrintEnergy_Label.Size = new System.Drawing.Size(240, 24);
            this.PrintEnergy_Label.TabIndex = 0;
            this.PrintEnergy_Label.Tag = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Labeler_4);
            this.groupBox3.Controls.Add(this.Labeler_3);
            this.groupBox3.Controls.Add(this.Labeler_2);
            this.groupBox3.Controls.Add(this.Labeler_1);
            this.groupBox3.Location = new System.Drawing.Point(8, 22);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(75, 128);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "種別";
            // 
            // Labeler_4
            // 
            this.Labeler_4.AutoSize = true;
            this.Labeler_4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Labeler_4.Location = new System.Drawing.Point(8, 103);
            this.Labeler_4.Margin = new System.Windows.Forms.Padding(5);
            this.Labeler_4.Name = "Labeler_4";
            this.Labeler_4.Size = new System.Drawing.Size(59, 17);
            this.Labeler_4.TabIndex = 3;
            this.Labeler_4.Text = "ｔｙｐｅ４";
            this.Labeler_4.UseVisualStyleBackColor = true;
            this.Labeler_4.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // Labeler_3
            // 
            this.Labeler_3.AutoSize = true;
            this.Labeler_3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Labeler_3.Location = new System.Drawing.Point(8, 76);
            this.Labeler_3.Margin = new System.Windows.Forms.Padding(5);
            this.Labeler_3.Name = "Labeler_3";
            this.Labeler_3.Size = new System.Drawing.Size(59, 17);
            this.Labeler_3.TabIndex = 2;
            this.Labeler_3.Text = "ｔｙｐｅ３";
            this.Labeler_3.UseVisualStyleBackColor = true;
            this.Labeler_3.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // Labeler_2
            // 
            this.Labeler_2.AutoSize = true;
            this.Labeler_2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Labeler_2.Location = new System.Drawing.Point(8, 49);
            this.Labeler_2.Margin = new System.Windows.Forms.Padding(5);
            this.Labeler_2.Name = "Labeler_2";
            this.Labeler_2.Size = new System.Drawing.Size(59, 17);
            this.Labeler_2.TabIndex = 1;
            this.Labeler_2.Text = "ｔｙｐｅ２";
            this.Labeler_2.UseVisualStyleBackColor = true;
            this.Labeler_2.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // Labeler_1
            // 
            this.Labeler_1.AutoSize = true;
            this.Labeler_1.Checked = true;
            this.Labeler_1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Labeler_1.Location = new System.Drawing.Point(8, 22);
            this.Labeler_1.Margin = new System.Windows.Forms.Padding(5);
            this.Labeler_1.Name = "Labeler_1";
            this.Labeler_1.Size = new System.Drawing.Size(59, 17);
            this.Labeler_1.TabIndex = 0;
            this.Labeler_1.TabStop = true;
            this.Labeler_1.Text = "ｔｙｐｅ１";
            this.Labeler_1.UseVisualStyleBackColor = true;
            this.Labeler_1.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.Tension_Back);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.Tension_Winding);
            this.groupBox4.Location = new System.Drawing.Point(93, 22);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(143, 86);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "テンション調整";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 60);
            this.label3.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "バック";
            // 
            // Tension_Back
            // 
            this.Tension_Back.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Tension_Back.Location = new System.Drawing.Point(68, 55);
            this.Tension_Back.Margin = new System.Windows.Forms.Padding(5);
            this.Tension_Back.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.Tension_Back.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            -2147483648});
            this.Tension_Back.Name = "Tension_Back";
            this.Tension_Back.Size = new System.Drawing.Size(67, 23);
            this.Tension_Back.TabIndex = 3;
            this.Tension_Back.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Tension_Back.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Tension_Back.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Tension_Back.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Tension_Back.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 27);
            this.label2.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "巻き取り";
            // 
            // Tension_Winding
            // 
            this.Tension_Winding.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Tension_Winding.Location = new System.Drawing.Point(68, 22);
            this.Tension_Winding.Margin = new System.Windows.Forms.Padding(5);
            this.Tension_Winding.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.Tension_Winding.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            -2147483648});
            this.Tension_Winding.Name = "Tension_Winding";
            this.Tension_Winding.Size = new System.Drawing.Size(67, 23);
            this.Tension_Winding.TabIndex = 1;
            this.Tension_Winding.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Tension_Winding.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Tension_Winding.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Tension_Winding.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Tension_Winding.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 27);
            this.label5.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "搬送速度調整";
            // 
            // CarrierSpeed
            // 
            this.CarrierSpeed.DecimalPlaces = 2;
            this.CarrierSpeed.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.CarrierSpeed.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.CarrierSpeed.Location = new System.Drawing.Point(104, 22);
            this.CarrierSpeed.Margin = new System.Windows.Forms.Padding(5);
            this.CarrierSpeed.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.CarrierSpeed.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
            this.CarrierSpeed.Name = "CarrierSpeed";
            this.CarrierSpeed.Size = new System.Drawing.Size(67, 23);
            this.CarrierSpeed.TabIndex = 3;
            this.CarrierSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CarrierSpeed.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.CarrierSpeed.Enter += new System.EventHandler(this.Numeric_Enter);
            this.CarrierSpeed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.CarrierSpeed.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.Ribbon_100);
            this.groupBox8.Controls.Add(this.Ribbon_167);
            this.groupBox8.Location = new System.Drawing.Point(10, 266);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(111, 78);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "リボン幅選択";
            // 
            // Ribbon_100
            // 
            this.Ribbon_100.AutoSize = true;
            this.Ribbon_100.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Ribbon_100.Location = new System.Drawing.Point(8, 51);
            this.Ribbon_100.Margin = new System.Windows.Forms.Padding(5);
            this.Ribbon_100.Name = "Ribbon_100";
            this.Ribbon_100.Size = new System.Drawing.Size(91, 19);
            this.Ribbon_100.TabIndex = 1;
            this.Ribbon_100.Text = "100mm 幅";
            this.Ribbon_100.UseVisualStyleBackColor = true;
            this.Ribbon_100.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // Ribbon_167
            // 
            this.Ribbon_167.AutoSize = true;
            this.Ribbon_167.Checked = true;
            this.Ribbon_167.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Ribbon_167.Location = new System.Drawing.Point(8, 22);
            this.Ribbon_167.Margin = new System.Windows.Forms.Padding(5);
            this.Ribbon_167.Name = "Ribbon_167";
            this.Ribbon_167.Size = new System.Drawing.Size(91, 19);
            this.Ribbon_167.TabIndex = 0;
            this.Ribbon_167.TabStop = true;
            this.Ribbon_167.Text = "167mm 幅";
            this.Ribbon_167.UseVisualStyleBackColor = true;
            this.Ribbon_167.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // Button_RGB
            // 
            this.Button_RGB.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Button_RGB.Location = new System.Drawing.Point(8, 76);
            this.Button_RGB.Margin = new System.Windows.Forms.Padding(5);
            this.Button_RGB.Name = "Button_RGB";
            this.Button_RGB.Size = new System.Drawing.Size(107, 44);
            this.Button_RGB.TabIndex = 3;
            this.Button_RGB.Text = "　抽出カラー　設定";
            this.Button_RGB.UseVisualStyleBackColor = true;
            this.Button_RGB.Click += new System.EventHandler(this.Button_RGB_Click);
            // 
            // Button_DisconnectionCheck
            // 
            this.Button_DisconnectionCheck.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Button_DisconnectionCheck.Location = new System.Drawing.Point(125, 76);
            this.Button_DisconnectionCheck.Margin = new System.Windows.Forms.Padding(5);
            this.Button_DisconnectionCheck.Name = "Button_DisconnectionCheck";
            this.Button_DisconnectionCheck.Size = new System.Drawing.Size(107, 44);
            this.Button_DisconnectionCheck.TabIndex = 4;
            this.Button_DisconnectionCheck.Text = "断線チェック";
            this.Button_DisconnectionCheck.UseVisualStyleBackColor = true;
            this.Button_DisconnectionCheck.Click += new System.EventHandler(this.Button_DisconnectionCheck_Click);
            // 
            // Button_OK
            // 
            this.Button_OK.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Button_OK.Location = new System.Drawing.Point(901, 315);
            this.Button_OK.Margin = new System.Windows.Forms.Padding(5);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(107, 44);
            this.Button_OK.TabIndex = 15;
            this.Button_OK.Text = "更新";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Button_Cancel.Location = new System.Drawing.Point(901, 369);
            this.Button_Cancel.Margin = new System.Windows.Forms.Padding(5);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(107, 44);
            this.Button_Cancel.TabIndex = 16;
            this.Button_Cancel.Text = "閉じる";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label14);
            this.groupBox9.Controls.Add(this.label13);
            this.groupBox9.Controls.Add(this.label12);
            this.groupBox9.Controls.Add(this.label11);
            this.groupBox9.Controls.Add(this.Ribbon_Head2_Winding);
            this.groupBox9.Controls.Add(this.Ribbon_Head1_Winding);
            this.groupBox9.Controls.Add(this.Ribbon_Head2_Rewinding);
            this.groupBox9.Controls.Add(this.Ribbon_Head1_Rewinding);
            this.groupBox9.Location = new System.Drawing.Point(385, 210);
            this.groupBox9.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(256, 105);
            this.groupBox9.TabIndex = 6;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "リボントルク調整";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(171, 22);
            this.label14.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 14);
            this.label14.TabIndex = 2;
            this.label14.Text = "巻き取り";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(94, 22);
            this.label13.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(30, 14);
            this.label13.TabIndex = 1;
            this.label13.Text = "送り";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 78);
            this.label12.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 14);
            this.label12.TabIndex = 5;
            this.label12.Text = "印字ブロック２";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 46);
            this.label11.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 14);
            this.label11.TabIndex = 0;
            this.label11.Text = "印字ブロック１";
            // 
            // Ribbon_Head2_Winding
            // 
            this.Ribbon_Head2_Winding.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Ribbon_Head2_Winding.Location = new System.Drawing.Point(174, 74);
            this.Ribbon_Head2_Winding.Margin = new System.Windows.Forms.Padding(5);
            this.Ribbon_Head2_Winding.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Ribbon_Head2_Winding.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.Ribbon_Head2_Winding.Name = "Ribbon_Head2_Winding";
            this.Ribbon_Head2_Winding.Size = new System.Drawing.Size(67, 23);
            this.Ribbon_Head2_Winding.TabIndex = 3;
            this.Ribbon_Head2_Winding.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Ribbon_Head2_Winding.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Ribbon_Head2_Winding.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Ribbon_Head2_Winding.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Ribbon_Head2_Winding.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Ribbon_Head1_Winding
            // 
            this.Ribbon_Head1_Winding.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Ribbon_Head1_Winding.Location = new System.Drawing.Point(174, 41);
            this.Ribbon_Head1_Winding.Margin = new System.Windows.Forms.Padding(5);
            this.Ribbon_Head1_Winding.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Ribbon_Head1_Winding.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.Ribbon_Head1_Winding.Name = "Ribbon_Head1_Winding";
            this.Ribbon_Head1_Winding.Size = new System.Drawing.Size(67, 23);
            this.Ribbon_Head1_Winding.TabIndex = 1;
            this.Ribbon_Head1_Winding.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Ribbon_Head1_Winding.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Ribbon_Head1_Winding.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Ribbon_Head1_Winding.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Ribbon_Head1_Winding.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Ribbon_Head2_Rewinding
            // 
            this.Ribbon_Head2_Rewinding.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Ribbon_Head2_Rewinding.Location = new System.Drawing.Point(97, 74);
            this.Ribbon_Head2_Rewinding.Margin = new System.Windows.Forms.Padding(5);
            this.Ribbon_Head2_Rewinding.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Ribbon_Head2_Rewinding.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.Ribbon_Head2_Rewinding.Name = "Ribbon_Head2_Rewinding";
            this.Ribbon_Head2_Rewinding.Size = new System.Drawing.Size(67, 23);
            this.Ribbon_Head2_Rewinding.TabIndex = 2;
            this.Ribbon_Head2_Rewinding.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Ribbon_Head2_Rewinding.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Ribbon_Head2_Rewinding.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Ribbon_Head2_Rewinding.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Ribbon_Head2_Rewinding.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Ribbon_Head1_Rewinding
            // 
            this.Ribbon_Head1_Rewinding.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Ribbon_Head1_Rewinding.Location = new System.Drawing.Point(97, 41);
            this.Ribbon_Head1_Rewinding.Margin = new System.Windows.Forms.Padding(5);
            this.Ribbon_Head1_Rewinding.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Ribbon_Head1_Rewinding.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.Ribbon_Head1_Rewinding.Name = "Ribbon_Head1_Rewinding";
            this.Ribbon_Head1_Rewinding.Size = new System.Drawing.Size(67, 23);
            this.Ribbon_Head1_Rewinding.TabIndex = 0;
            this.Ribbon_Head1_Rewinding.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Ribbon_Head1_Rewinding.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Ribbon_Head1_Rewinding.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Ribbon_Head1_Rewinding.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Ribbon_Head1_Rewinding.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.Continuous_Head2_5);
            this.groupBox5.Controls.Add(this.Continuous_Head1_5);
            this.groupBox5.Controls.Add(this.Continuous_Head1_3);
            this.groupBox5.Controls.Add(this.Continuous_Head2_1);
            this.groupBox5.Controls.Add(this.Continuous_Head2_4);
            this.groupBox5.Controls.Add(this.Continuous_Head2_3);
            this.groupBox5.Controls.Add(this.Continuous_Head1_4);
            this.groupBox5.Controls.Add(this.Continuous_Head2_2);
            this.groupBox5.Controls.Add(this.Continuous_Head1_2);
            this.groupBox5.Controls.Add(this.Continuous_Head1_1);
            this.groupBox5.Location = new System.Drawing.Point(10, 423);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(455, 124);
            this.groupBox5.TabIndex = 12;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "連続印字開始位置補正 （mm）";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(382, 22);
            this.label17.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(45, 14);
            this.label17.TabIndex = 4;
            this.label17.Text = "５枚目";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(310, 22);
            this.label16.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(45, 14);
            this.label16.TabIndex = 3;
            this.label16.Text = "４枚目";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(238, 22);
            this.label15.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 14);
            this.label15.TabIndex = 2;
            this.label15.Text = "３枚目";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(166, 22);
            this.label10.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 14);
            this.label10.TabIndex = 1;
            this.label10.Text = "２枚目";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(94, 22);
            this.label9.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "１枚目";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 46);
            this.label7.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 14);
            this.label7.TabIndex = 5;
            this.label7.Text = "印字ブロック１";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 98);
            this.label8.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 14);
            this.label8.TabIndex = 11;
            this.label8.Text = "印字ブロック２";
            // 
            // Continuous_Head2_5
            // 
            this.Continuous_Head2_5.DecimalPlaces = 1;
            this.Continuous_Head2_5.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Continuous_Head2_5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Continuous_Head2_5.Location = new System.Drawing.Point(385, 93);
            this.Continuous_Head2_5.Margin = new System.Windows.Forms.Padding(5);
            this.Continuous_Head2_5.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.Continuous_Head2_5.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147418112});
            this.Continuous_Head2_5.Name = "Continuous_Head2_5";
            this.Continuous_Head2_5.Size = new System.Drawing.Size(62, 23);
            this.Continuous_Head2_5.TabIndex = 16;
            this.Continuous_Head2_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Continuous_Head2_5.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Continuous_Head2_5.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Continuous_Head2_5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Continuous_Head2_5.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Continuous_Head1_5
            // 
            this.Continuous_Head1_5.DecimalPlaces = 1;
            this.Continuous_Head1_5.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Continuous_Head1_5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Continuous_Head1_5.Location = new System.Drawing.Point(385, 41);
            this.Continuous_Head1_5.Margin = new System.Windows.Forms.Padding(5);
            this.Continuous_Head1_5.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.Continuous_Head1_5.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147418112});
            this.Continuous_Head1_5.Name = "Continuous_Head1_5";
            this.Continuous_Head1_5.Size = new System.Drawing.Size(62, 23);
            this.Continuous_Head1_5.TabIndex = 10;
            this.Continuous_Head1_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Continuous_Head1_5.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Continuous_Head1_5.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Continuous_Head1_5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Continuous_Head1_5.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Continuous_Head1_3
            // 
            this.Continuous_Head1_3.DecimalPlaces = 1;
            this.Continuous_Head1_3.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Continuous_Head1_3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Continuous_Head1_3.Location = new System.Drawing.Point(241, 41);
            this.Continuous_Head1_3.Margin = new System.Windows.Forms.Padding(5);
            this.Continuous_Head1_3.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.Continuous_Head1_3.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147418112});
            this.Continuous_Head1_3.Name = "Continuous_Head1_3";
            this.Continuous_Head1_3.Size = new System.Drawing.Size(62, 23);
            this.Continuous_Head1_3.TabIndex = 8;
            this.Continuous_Head1_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Continuous_Head1_3.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Continuous_Head1_3.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Continuous_Head1_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Continuous_Head1_3.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Continuous_Head2_1
            // 
            this.Continuous_Head2_1.DecimalPlaces = 1;
            this.Continuous_Head2_1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Continuous_Head2_1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Continuous_Head2_1.Location = new System.Drawing.Point(97, 93);
            this.Continuous_Head2_1.Margin = new System.Windows.Forms.Padding(5);
            this.Continuous_Head2_1.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.Continuous_Head2_1.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147418112});
            this.Continuous_Head2_1.Name = "Continuous_Head2_1";
            this.Continuous_Head2_1.Size = new System.Drawing.Size(62, 23);
            this.Continuous_Head2_1.TabIndex = 12;
            this.Continuous_Head2_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Continuous_Head2_1.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Continuous_Head2_1.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Continuous_Head2_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Continuous_Head2_1.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Continuous_Head2_4
            // 
            this.Continuous_Head2_4.DecimalPlaces = 1;
            this.Continuous_Head2_4.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Continuous_Head2_4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Continuous_Head2_4.Location = new System.Drawing.Point(313, 93);
            this.Continuous_Head2_4.Margin = new System.Windows.Forms.Padding(5);
            this.Continuous_Head2_4.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.Continuous_Head2_4.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147418112});
            this.Continuous_Head2_4.Name = "Continuous_Head2_4";
            this.Continuous_Head2_4.Size = new System.Drawing.Size(62, 23);
            this.Continuous_Head2_4.TabIndex = 15;
            this.Continuous_Head2_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Continuous_Head2_4.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Continuous_Head2_4.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Continuous_Head2_4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Continuous_Head2_4.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Continuous_Head2_3
            // 
            this.Continuous_Head2_3.DecimalPlaces = 1;
            this.Continuous_Head2_3.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Continuous_Head2_3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Continuous_Head2_3.Location = new System.Drawing.Point(241, 93);
            this.Continuous_Head2_3.Margin = new System.Windows.Forms.Padding(5);
            this.Continuous_Head2_3.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.Continuous_Head2_3.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147418112});
            this.Continuous_Head2_3.Name = "Continuous_Head2_3";
            this.Continuous_Head2_3.Size = new System.Drawing.Size(62, 23);
            this.Continuous_Head2_3.TabIndex = 14;
            this.Continuous_Head2_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Continuous_Head2_3.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Continuous_Head2_3.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Continuous_Head2_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Continuous_Head2_3.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Continuous_Head1_4
            // 
            this.Continuous_Head1_4.DecimalPlaces = 1;
            this.Continuous_Head1_4.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Continuous_Head1_4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Continuous_Head1_4.Location = new System.Drawing.Point(313, 41);
            this.Continuous_Head1_4.Margin = new System.Windows.Forms.Padding(5);
            this.Continuous_Head1_4.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.Continuous_Head1_4.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147418112});
            this.Continuous_Head1_4.Name = "Continuous_Head1_4";
            this.Continuous_Head1_4.Size = new System.Drawing.Size(62, 23);
            this.Continuous_Head1_4.TabIndex = 9;
            this.Continuous_Head1_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Continuous_Head1_4.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Continuous_Head1_4.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Continuous_Head1_4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Continuous_Head1_4.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Continuous_Head2_2
            // 
            this.Continuous_Head2_2.DecimalPlaces = 1;
            this.Continuous_Head2_2.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Continuous_Head2_2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Continuous_Head2_2.Location = new System.Drawing.Point(169, 93);
            this.Continuous_Head2_2.Margin = new System.Windows.Forms.Padding(5);
            this.Continuous_Head2_2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.Continuous_Head2_2.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147418112});
            this.Continuous_Head2_2.Name = "Continuous_Head2_2";
            this.Continuous_Head2_2.Size = new System.Drawing.Size(62, 23);
            this.Continuous_Head2_2.TabIndex = 13;
            this.Continuous_Head2_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Continuous_Head2_2.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Continuous_Head2_2.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Continuous_Head2_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Continuous_Head2_2.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Continuous_Head1_2
            // 
            this.Continuous_Head1_2.DecimalPlaces = 1;
            this.Continuous_Head1_2.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Continuous_Head1_2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Continuous_Head1_2.Location = new System.Drawing.Point(169, 41);
            this.Continuous_Head1_2.Margin = new System.Windows.Forms.Padding(5);
            this.Continuous_Head1_2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.Continuous_Head1_2.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147418112});
            this.Continuous_Head1_2.Name = "Continuous_Head1_2";
            this.Continuous_Head1_2.Size = new System.Drawing.Size(62, 23);
            this.Continuous_Head1_2.TabIndex = 7;
            this.Continuous_Head1_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Continuous_Head1_2.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Continuous_Head1_2.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Continuous_Head1_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Continuous_Head1_2.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Continuous_Head1_1
            // 
            this.Continuous_Head1_1.DecimalPlaces = 1;
            this.Continuous_Head1_1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Continuous_Head1_1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Continuous_Head1_1.Location = new System.Drawing.Point(97, 41);
            this.Continuous_Head1_1.Margin = new System.Windows.Forms.Padding(5);
            this.Continuous_Head1_1.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.Continuous_Head1_1.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147418112});
            this.Continuous_Head1_1.Name = "Continuous_Head1_1";
            this.Continuous_Head1_1.Size = new System.Drawing.Size(62, 23);
            this.Continuous_Head1_1.TabIndex = 6;
            this.Continuous_Head1_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Continuous_Head1_1.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Continuous_Head1_1.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Continuous_Head1_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Continuous_Head1_1.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.Reserve_16);
            this.groupBox6.Controls.Add(this.Reserve_12);
            this.groupBox6.Controls.Add(this.Reserve_8);
            this.groupBox6.Controls.Add(this.Reserve_4);
            this.groupBox6.Controls.Add(this.Reserve_15);
            this.groupBox6.Controls.Add(this.Reserve_11);
            this.groupBox6.Controls.Add(this.Reserve_7);
            this.groupBox6.Controls.Add(this.Reserve_3);
            this.groupBox6.Controls.Add(this.Reserve_14);
            this.groupBox6.Controls.Add(this.Reserve_10);
            this.groupBox6.Controls.Add(this.Reserve_6);
            this.groupBox6.Controls.Add(this.Reserve_2);
            this.groupBox6.Controls.Add(this.Reserve_13);
            this.groupBox6.Controls.Add(this.Reserve_9);
            this.groupBox6.Controls.Add(this.Reserve_5);
            this.groupBox6.Controls.Add(this.Reserve_1);
            this.groupBox6.Controls.Add(this.label33);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.label32);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Location = new System.Drawing.Point(475, 423);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(566, 124);
            this.groupBox6.TabIndex = 13;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "予約";
            // 
            // Reserve_16
            // 
            this.Reserve_16.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Reserve_16.Location = new System.Drawing.Point(498, 93);
            this.Reserve_16.Margin = new System.Windows.Forms.Padding(5);
            this.Reserve_16.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Reserve_16.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.Reserve_16.Name = "Reserve_16";
            this.Reserve_16.Size = new System.Drawing.Size(60, 23);
            this.Reserve_16.TabIndex = 31;
            this.Reserve_16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Reserve_16.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Reserve_16.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Reserve_16.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Reserve_16.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Reserve_12
            // 
            this.Reserve_12.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Reserve_12.Location = new System.Drawing.Point(218, 93);
            this.Reserve_12.Margin = new System.Windows.Forms.Padding(5);
            this.Reserve_12.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Reserve_12.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.Reserve_12.Name = "Reserve_12";
            this.Reserve_12.Size = new System.Drawing.Size(60, 23);
            this.Reserve_12.TabIndex = 27;
            this.Reserve_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Reserve_12.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Reserve_12.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Reserve_12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Reserve_12.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Reserve_8
            // 
            this.Reserve_8.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Reserve_8.Location = new System.Drawing.Point(498, 41);
            this.Reserve_8.Margin = new System.Windows.Forms.Padding(5);
            this.Reserve_8.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Reserve_8.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.Reserve_8.Name = "Reserve_8";
            this.Reserve_8.Size = new System.Drawing.Size(60, 23);
            this.Reserve_8.TabIndex = 15;
            this.Reserve_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Reserve_8.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Reserve_8.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Reserve_8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Reserve_8.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Reserve_4
            // 
            this.Reserve_4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Reserve_4.Location = new System.Drawing.Point(218, 41);
            this.Reserve_4.Margin = new System.Windows.Forms.Padding(5);
            this.Reserve_4.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Reserve_4.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.Reserve_4.Name = "Reserve_4";
            this.Reserve_4.Size = new System.Drawing.Size(60, 23);
            this.Reserve_4.TabIndex = 11;
            this.Reserve_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Reserve_4.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Reserve_4.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Reserve_4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Reserve_4.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Reserve_15
            // 
            this.Reserve_15.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Reserve_15.Location = new System.Drawing.Point(428, 93);
            this.Reserve_15.Margin = new System.Windows.Forms.Padding(5);
            this.Reserve_15.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Reserve_15.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.Reserve_15.Name = "Reserve_15";
            this.Reserve_15.Size = new System.Drawing.Size(60, 23);
            this.Reserve_15.TabIndex = 30;
            this.Reserve_15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Reserve_15.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Reserve_15.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Reserve_15.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Reserve_15.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Reserve_11
            // 
            this.Reserve_11.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Reserve_11.Location = new System.Drawing.Point(148, 93);
            this.Reserve_11.Margin = new System.Windows.Forms.Padding(5);
            this.Reserve_11.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Reserve_11.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.Reserve_11.Name = "Reserve_11";
            this.Reserve_11.Size = new System.Drawing.Size(60, 23);
            this.Reserve_11.TabIndex = 26;
            this.Reserve_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Reserve_11.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Reserve_11.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Reserve_11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Reserve_11.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Reserve_7
            // 
            this.Reserve_7.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Reserve_7.Location = new System.Drawing.Point(428, 41);
            this.Reserve_7.Margin = new System.Windows.Forms.Padding(5);
            this.Reserve_7.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Reserve_7.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.Reserve_7.Name = "Reserve_7";
            this.Reserve_7.Size = new System.Drawing.Size(60, 23);
            this.Reserve_7.TabIndex = 14;
            this.Reserve_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Reserve_7.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Reserve_7.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Reserve_7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Reserve_7.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Reserve_3
            // 
            this.Reserve_3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Reserve_3.Location = new System.Drawing.Point(148, 41);
            this.Reserve_3.Margin = new System.Windows.Forms.Padding(5);
            this.Reserve_3.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Reserve_3.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.Reserve_3.Name = "Reserve_3";
            this.Reserve_3.Size = new System.Drawing.Size(60, 23);
            this.Reserve_3.TabIndex = 10;
            this.Reserve_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Reserve_3.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Reserve_3.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Reserve_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Reserve_3.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Reserve_14
            // 
            this.Reserve_14.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Reserve_14.Location = new System.Drawing.Point(358, 93);
            this.Reserve_14.Margin = new System.Windows.Forms.Padding(5);
            this.Reserve_14.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Reserve_14.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.Reserve_14.Name = "Reserve_14";
            this.Reserve_14.Size = new System.Drawing.Size(60, 23);
            this.Reserve_14.TabIndex = 29;
            this.Reserve_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Reserve_14.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Reserve_14.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Reserve_14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Reserve_14.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Reserve_10
            // 
            this.Reserve_10.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Reserve_10.Location = new System.Drawing.Point(78, 93);
            this.Reserve_10.Margin = new System.Windows.Forms.Padding(5);
            this.Reserve_10.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Reserve_10.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.Reserve_10.Name = "Reserve_10";
            this.Reserve_10.Size = new System.Drawing.Size(60, 23);
            this.Reserve_10.TabIndex = 25;
            this.Reserve_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Reserve_10.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Reserve_10.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Reserve_10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Reserve_10.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Reserve_6
            // 
            this.Reserve_6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Reserve_6.Location = new System.Drawing.Point(358, 41);
            this.Reserve_6.Margin = new System.Windows.Forms.Padding(5);
            this.Reserve_6.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Reserve_6.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.Reserve_6.Name = "Reserve_6";
            this.Reserve_6.Size = new System.Drawing.Size(60, 23);
            this.Reserve_6.TabIndex = 13;
            this.Reserve_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Reserve_6.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Reserve_6.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Reserve_6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Reserve_6.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Reserve_2
            // 
            this.Reserve_2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Reserve_2.Location = new System.Drawing.Point(78, 41);
            this.Reserve_2.Margin = new System.Windows.Forms.Padding(5);
            this.Reserve_2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Reserve_2.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.Reserve_2.Name = "Reserve_2";
            this.Reserve_2.Size = new System.Drawing.Size(60, 23);
            this.Reserve_2.TabIndex = 9;
            this.Reserve_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Reserve_2.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Reserve_2.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Reserve_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Reserve_2.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Reserve_13
            // 
            this.Reserve_13.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Reserve_13.Location = new System.Drawing.Point(288, 93);
            this.Reserve_13.Margin = new System.Windows.Forms.Padding(5);
            this.Reserve_13.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Reserve_13.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.Reserve_13.Name = "Reserve_13";
            this.Reserve_13.Size = new System.Drawing.Size(60, 23);
            this.Reserve_13.TabIndex = 28;
            this.Reserve_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Reserve_13.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Reserve_13.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Reserve_13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Reserve_13.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Reserve_9
            // 
            this.Reserve_9.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Reserve_9.Location = new System.Drawing.Point(8, 93);
            this.Reserve_9.Margin = new System.Windows.Forms.Padding(5);
            this.Reserve_9.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Reserve_9.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.Reserve_9.Name = "Reserve_9";
            this.Reserve_9.Size = new System.Drawing.Size(60, 23);
            this.Reserve_9.TabIndex = 24;
            this.Reserve_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Reserve_9.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Reserve_9.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Reserve_9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Reserve_9.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Reserve_5
            // 
            this.Reserve_5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Reserve_5.Location = new System.Drawing.Point(288, 41);
            this.Reserve_5.Margin = new System.Windows.Forms.Padding(5);
            this.Reserve_5.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Reserve_5.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.Reserve_5.Name = "Reserve_5";
            this.Reserve_5.Size = new System.Drawing.Size(60, 23);
            this.Reserve_5.TabIndex = 12;
            this.Reserve_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Reserve_5.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Reserve_5.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Reserve_5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Reserve_5.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // Reserve_1
            // 
            this.Reserve_1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Reserve_1.Location = new System.Drawing.Point(8, 41);
            this.Reserve_1.Margin = new System.Windows.Forms.Padding(5);
            this.Reserve_1.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Reserve_1.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.Reserve_1.Name = "Reserve_1";
            this.Reserve_1.Size = new System.Drawing.Size(60, 23);
            this.Reserve_1.TabIndex = 8;
            this.Reserve_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Reserve_1.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.Reserve_1.Enter += new System.EventHandler(this.Numeric_Enter);
            this.Reserve_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.Reserve_1.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(495, 74);
            this.label33.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(27, 14);
            this.label33.TabIndex = 23;
            this.label33.Text = "１６";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(215, 74);
            this.label29.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(27, 14);
            this.label29.TabIndex = 19;
            this.label29.Text = "１２";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(425, 74);
            this.label32.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(27, 14);
            this.label32.TabIndex = 22;
            this.label32.Text = "１５";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(495, 22);
            this.label25.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(17, 14);
            this.label25.TabIndex = 7;
            this.label25.Text = "８";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(145, 74);
            this.label28.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(27, 14);
            this.label28.TabIndex = 18;
            this.label28.Text = "１１";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(215, 22);
            this.label21.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 14);
            this.label21.TabIndex = 3;
            this.label21.Text = "４";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(355, 74);
            this.label31.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(27, 14);
            this.label31.TabIndex = 21;
            this.label31.Text = "１４";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(425, 22);
            this.label24.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(17, 14);
            this.label24.TabIndex = 6;
            this.label24.Text = "７";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(75, 74);
            this.label27.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(27, 14);
            this.label27.TabIndex = 17;
            this.label27.Text = "１０";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(145, 22);
            this.label20.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 14);
            this.label20.TabIndex = 2;
            this.label20.Text = "３";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(285, 74);
            this.label30.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(27, 14);
            this.label30.TabIndex = 20;
            this.label30.Text = "１３";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(355, 22);
            this.label23.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 14);
            this.label23.TabIndex = 5;
            this.label23.Text = "６";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(5, 74);
            this.label26.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 14);
            this.label26.TabIndex = 16;
            this.label26.Text = "９";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(75, 22);
            this.label19.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 14);
            this.label19.TabIndex = 1;
            this.label19.Text = "２";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(285, 22);
            this.label22.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 14);
            this.label22.TabIndex = 4;
            this.label22.Text = "５";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(5, 22);
            this.label18.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 14);
            this.label18.TabIndex = 0;
            this.label18.Text = "１";
            // 
            // Button_Update
            // 
            this.Button_Update.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Button_Update.Location = new System.Drawing.Point(125, 22);
            this.Button_Update.Margin = new System.Windows.Forms.Padding(5);
            this.Button_Update.Name = "Button_Update";
            this.Button_Update.Size = new System.Drawing.Size(107, 44);
            this.Button_Update.TabIndex = 1;
            this.Button_Update.Text = "ファームウェア更新";
            this.Button_Update.UseVisualStyleBackColor = true;
            this.Button_Update.Click += new System.EventHandler(this.Button_Update_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox12);
            this.groupBox7.Controls.Add(this.PrintEnergy_Label);
            this.groupBox7.Location = new System.Drawing.Point(385, 10);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(256, 190);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "使用ラベルの種類";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.PrintEnergy_Ribbon_2);
            this.groupBox12.Controls.Add(this.PrintEnergy_Ribbon_1);
            this.groupBox12.Controls.Add(this.label35);
            this.groupBox12.Controls.Add(this.label34);
            this.groupBox12.Location = new System.Drawing.Point(8, 56);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(240, 126);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "使用リボンの種類";
            // 
            // PrintEnergy_Ribbon_2
            // 
            this.PrintEnergy_Ribbon_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PrintEnergy_Ribbon_2.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.PrintEnergy_Ribbon_2.Location = new System.Drawing.Point(8, 94);
            this.PrintEnergy_Ribbon_2.Margin = new System.Windows.Forms.Padding(5);
            this.PrintEnergy_Ribbon_2.Name = "PrintEnergy_Ribbon_2";
            this.PrintEnergy_Ribbon_2.Size = new System.Drawing.Size(224, 24);
            this.PrintEnergy_Ribbon_2.TabIndex = 1;
            // 
            // PrintEnergy_Ribbon_1
            // 
            this.PrintEnergy_Ribbon_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PrintEnergy_Ribbon_1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.PrintEnergy_Ribbon_1.Location = new System.Drawing.Point(8, 41);
            this.PrintEnergy_Ribbon_1.Margin = new System.Windows.Forms.Padding(5);
            this.PrintEnergy_Ribbon_1.Name = "PrintEnergy_Ribbon_1";
            this.PrintEnergy_Ribbon_1.Size = new System.Drawing.Size(224, 24);
            this.PrintEnergy_Ribbon_1.TabIndex = 0;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(8, 75);
            this.label35.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(84, 14);
            this.label35.TabIndex = 0;
            this.label35.Text = "印字ブロック２";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 22);
            this.label34.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(84, 14);
            this.label34.TabIndex = 0;
            this.label34.Text = "印字ブロック１";
            // 
            // Button_Maintenance
            // 
            this.Button_Maintenance.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Button_Maintenance.Location = new System.Drawing.Point(242, 22);
            this.Button_Maintenance.Margin = new System.Windows.Forms.Padding(5);
            this.Button_Maintenance.Name = "Button_Maintenance";
            this.Button_Maintenance.Size = new System.Drawing.Size(107, 44);
            this.Button_Maintenance.TabIndex = 2;
            this.Button_Maintenance.Text = "カウンタ";
            this.Button_Maintenance.UseVisualStyleBackColor = true;
            this.Button_Maintenance.Click += new System.EventHandler(this.Button_Maintenance_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label39);
            this.groupBox11.Controls.Add(this.label5);
            this.groupBox11.Controls.Add(this.CarrierSpeed);
            this.groupBox11.Location = new System.Drawing.Point(651, 360);
            this.groupBox11.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(214, 53);
            this.groupBox11.TabIndex = 11;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "その他";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label39.Location = new System.Drawing.Point(181, 29);
            this.label39.Margin = new System.Windows.Forms.Padding(5);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(25, 12);
            this.label39.TabIndex = 2;
            this.label39.Text = "(％)";
            // 
            // Button_GetLog
            // 
            this.Button_GetLog.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Button_GetLog.Location = new System.Drawing.Point(8, 22);
            this.Button_GetLog.Margin = new System.Windows.Forms.Padding(5);
            this.Button_GetLog.Name = "Button_GetLog";
            this.Button_GetLog.Size = new System.Drawing.Size(107, 44);
            this.Button_GetLog.TabIndex = 0;
            this.Button_GetLog.Text = "ログ取得";
            this.Button_GetLog.UseVisualStyleBackColor = true;
            this.Button_GetLog.Click += new System.EventHandler(this.Button_GetLog_Click);
            // 
            // backgroundGetLog
            // 
            this.backgroundGetLog.DoWork += new System.ComponentModel.DoWorkEventHandler(this.GetLog_DoWork);
            this.backgroundGetLog.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.GetLog_RunWorkerCompleted);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.Button_Maintenance);
            this.groupBox10.Controls.Add(this.Button_GetLog);
            this.groupBox10.Controls.Add(this.Button_Update);
            this.groupBox10.Controls.Add(this.Button_DisconnectionCheck);
            this.groupBox10.Controls.Add(this.Button_RGB);
            this.groupBox10.Location = new System.Drawing.Point(651, 10);
            this.groupBox10.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(357, 128);
            this.groupBox10.TabIndex = 7;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "ツール";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.LabelMode_Out);
            this.groupBox13.Controls.Add(this.LabelMode_In);
            this.groupBox13.Controls.Add(this.LabelMode_Ori);
            this.groupBox13.Location = new System.Drawing.Point(8, 55);
            this.groupBox13.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(228, 48);
            this.groupBox13.TabIndex = 1;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "様式";
            // 
            // LabelMode_Out
            // 
            this.LabelMode_Out.AutoSize = true;
            this.LabelMode_Out.Checked = true;
            this.LabelMode_Out.Location = new System.Drawing.Point(8, 22);
            this.LabelMode_Out.Margin = new System.Windows.Forms.Padding(5);
            this.LabelMode_Out.Name = "LabelMode_Out";
            this.LabelMode_Out.Size = new System.Drawing.Size(64, 18);
            this.LabelMode_Out.TabIndex = 0;
            this.LabelMode_Out.TabStop = true;
            this.LabelMode_Out.Text = "外巻き";
            this.LabelMode_Out.UseVisualStyleBackColor = true;
            this.LabelMode_Out.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // LabelMode_In
            // 
            this.LabelMode_In.AutoSize = true;
            this.LabelMode_In.Location = new System.Drawing.Point(82, 22);
            this.LabelMode_In.Margin = new System.Windows.Forms.Padding(5);
            this.LabelMode_In.Name = "LabelMode_In";
            this.LabelMode_In.Size = new System.Drawing.Size(64, 18);
            this.LabelMode_In.TabIndex = 1;
            this.LabelMode_In.Text = "内巻き";
            this.LabelMode_In.UseVisualStyleBackColor = true;
            this.LabelMode_In.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // LabelMode_Ori
            // 
            this.LabelMode_Ori.AutoSize = true;
            this.LabelMode_Ori.Location = new System.Drawing.Point(156, 22);
            this.LabelMode_Ori.Margin = new System.Windows.Forms.Padding(5);
            this.LabelMode_Ori.Name = "LabelMode_Ori";
            this.LabelMode_Ori.Size = new System.Drawing.Size(48, 18);
            this.LabelMode_Ori.TabIndex = 2;
            this.LabelMode_Ori.Text = "折り";
            this.LabelMode_Ori.UseVisualStyleBackColor = true;
            this.LabelMode_Ori.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label36);
            this.groupBox14.Controls.Add(this.MountRewindSensor);
            this.groupBox14.Controls.Add(this.MountRewindTorque);
            this.groupBox14.Location = new System.Drawing.Point(651, 269);
            this.groupBox14.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(214, 81);
            this.groupBox14.TabIndex = 10;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "台紙巻取り";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 55);
            this.label36.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(66, 14);
            this.label36.TabIndex = 2;
            this.label36.Text = "トルク調整";
            // 
            // MountRewindSensor
            // 
            this.MountRewindSensor.AutoSize = true;
            this.MountRewindSensor.Location = new System.Drawing.Point(8, 22);
            this.MountRewindSensor.Margin = new System.Windows.Forms.Padding(5);
            this.MountRewindSensor.Name = "MountRewindSensor";
            this.MountRewindSensor.Size = new System.Drawing.Size(134, 18);
            this.MountRewindSensor.TabIndex = 0;
            this.MountRewindSensor.Text = "台紙巻取りセンサー";
            this.MountRewindSensor.UseVisualStyleBackColor = true;
            this.MountRewindSensor.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // MountRewindTorque
            // 
            this.MountRewindTorque.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.MountRewindTorque.Location = new System.Drawing.Point(104, 50);
            this.MountRewindTorque.Margin = new System.Windows.Forms.Padding(5);
            this.MountRewindTorque.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.MountRewindTorque.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            -2147483648});
            this.MountRewindTorque.Name = "MountRewindTorque";
            this.MountRewindTorque.Size = new System.Drawing.Size(67, 23);
            this.MountRewindTorque.TabIndex = 1;
            this.MountRewindTorque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MountRewindTorque.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.MountRewindTorque.Enter += new System.EventHandler(this.Numeric_Enter);
            this.MountRewindTorque.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.MountRewindTorque.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label40);
            this.groupBox16.Controls.Add(this.label4);
            this.groupBox16.Controls.Add(this.SeparationWaitTime);
            this.groupBox16.Location = new System.Drawing.Point(651, 206);
            this.groupBox16.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(214, 53);
            this.groupBox16.TabIndex = 9;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "剥離";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label40.Location = new System.Drawing.Point(181, 28);
            this.label40.Margin = new System.Windows.Forms.Padding(5);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(25, 12);
            this.label40.TabIndex = 9;
            this.label40.Text = "(秒)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 27);
            this.label4.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 2;
            this.label4.Text = "待機時間";
            // 
            // SeparationWaitTime
            // 
            this.SeparationWaitTime.DecimalPlaces = 1;
            this.SeparationWaitTime.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.SeparationWaitTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.SeparationWaitTime.Location = new System.Drawing.Point(104, 22);
            this.SeparationWaitTime.Margin = new System.Windows.Forms.Padding(5);
            this.SeparationWaitTime.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            65536});
            this.SeparationWaitTime.Name = "SeparationWaitTime";
            this.SeparationWaitTime.Size = new System.Drawing.Size(67, 23);
            this.SeparationWaitTime.TabIndex = 1;
            this.SeparationWaitTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SeparationWaitTime.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.SeparationWaitTime.Enter += new System.EventHandler(this.Numeric_Enter);
            this.SeparationWaitTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.SeparationWaitTime.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.groupBox18);
            this.groupBox17.Controls.Add(this.label37);
            this.groupBox17.Controls.Add(this.LabelWidth);
            this.groupBox17.Controls.Add(this.label1);
            this.groupBox17.Controls.Add(this.groupBox13);
            this.groupBox17.Location = new System.Drawing.Point(131, 178);
            this.groupBox17.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(244, 174);
            this.groupBox17.TabIndex = 4;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "ラベル設定";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.BackFeed);
            this.groupBox18.Controls.Add(this.label6);
            this.groupBox18.Controls.Add(this.label38);
            this.groupBox18.Location = new System.Drawing.Point(8, 113);
            this.groupBox18.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(228, 53);
            this.groupBox18.TabIndex = 2;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "補正";
            // 
            // BackFeed
            // 
            this.BackFeed.DecimalPlaces = 1;
            this.BackFeed.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.BackFeed.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.BackFeed.Location = new System.Drawing.Point(102, 22);
            this.BackFeed.Margin = new System.Windows.Forms.Padding(5);
            this.BackFeed.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.BackFeed.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147418112});
            this.BackFeed.Name = "BackFeed";
            this.BackFeed.Size = new System.Drawing.Size(67, 23);
            this.BackFeed.TabIndex = 9;
            this.BackFeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.BackFeed.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.BackFeed.Enter += new System.EventHandler(this.Numeric_Enter);
            this.BackFeed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.BackFeed.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 27);
            this.label6.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 14);
            this.label6.TabIndex = 7;
            this.label6.Text = "バックフィード量";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label38.Location = new System.Drawing.Point(179, 28);
            this.label38.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(31, 12);
            this.label38.TabIndex = 8;
            this.label38.Text = "(mm)";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label37.Location = new System.Drawing.Point(146, 28);
            this.label37.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(31, 12);
            this.label37.TabIndex = 10;
            this.label37.Text = "(mm)";
            // 
            // LabelWidth
            // 
            this.LabelWidth.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.LabelWidth.Location = new System.Drawing.Point(66, 22);
            this.LabelWidth.Margin = new System.Windows.Forms.Padding(5);
            this.LabelWidth.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.LabelWidth.Name = "LabelWidth";
            this.LabelWidth.Size = new System.Drawing.Size(67, 23);
            this.LabelWidth.TabIndex = 0;
            this.LabelWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LabelWidth.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.LabelWidth.Enter += new System.EventHandler(this.Numeric_Enter);
            this.LabelWidth.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Numeric_MouseClick);
            this.LabelWidth.Validated += new System.EventHandler(this.NumericUpDown_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 27);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "ラベル幅";
            // 
            // SuspectedLabeler
            // 
            this.SuspectedLabeler.AutoSize = true;
            this.SuspectedLabeler.Location = new System.Drawing.Point(93, 118);
            this.SuspectedLabeler.Margin = new System.Windows.Forms.Padding(5);
            this.SuspectedLabeler.Name = "SuspectedLabeler";
            this.SuspectedLabeler.Size = new System.Drawing.Size(96, 18);
            this.SuspectedLabeler.TabIndex = 13;
            this.SuspectedLabeler.Text = "疑似ラベラー";
            this.SuspectedLabeler.UseVisualStyleBackColor = true;
            this.SuspectedLabeler.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.groupBox4);
            this.groupBox15.Controls.Add(this.SuspectedLabeler);
            this.groupBox15.Controls.Add(this.groupBox3);
            this.groupBox15.Location = new System.Drawing.Point(131, 10);
            this.groupBox15.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(244, 158);
            this.groupBox15.TabIndex = 3;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "ラベラー設定";
            // 
            // backgroundDisconnectionCheck
            // 
            this.backgroundDisconnectionCheck.WorkerReportsProgress = true;
            this.backgroundDisconnectionCheck.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DisconnectionCheck_DoWork);
            this.backgroundDisconnectionCheck.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.DisconnectionCheck_ProgressChanged);
            this.backgroundDisconnectionCheck.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.DisconnectionCheck_RunWorkerCompleted);
            // 
            // timerButtonFocus
            // 
            this.timerButtonFocus.Interval = 1;
            this.timerButtonFocus.Tick += new System.EventHandler(this.timerButtonFocus_Tick);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.Disconnection);
            this.groupBox19.Controls.Add(this.RibbonInit);
            this.groupBox19.Controls.Add(this.Buzzer);
            this.groupBox19.Location = new System.Drawing.Point(651, 148);
            this.groupBox19.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(357, 48);
            this.groupBox19.TabIndex = 8;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "機能";
            // 
            // Disconnection
            // 
            this.Disconnection.AutoSize = true;
            this.Disconnection.Checked = true;
            this.Disconnection.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Disconnection.Location = new System.Drawing.Point(112, 22);
            this.Disconnection.Margin = new System.Windows.Forms.Padding(5);
            this.Disconnection.Name = "Disconnection";
            this.Disconnection.Size = new System.Drawing.Size(119, 18);
            this.Disconnection.TabIndex = 1;
            this.Disconnection.Text = "断線チェック有効";
            this.Disconnection.UseVisualStyleBackColor = true;
            this.Disconnection.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // RibbonInit
            // 
            this.RibbonInit.AutoSize = true;
            this.RibbonInit.Checked = true;
            this.RibbonInit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RibbonInit.Location = new System.Drawing.Point(242, 22);
            this.RibbonInit.Margin = new System.Windows.Forms.Padding(5);
            this.RibbonInit.Name = "RibbonInit";
            this.RibbonInit.Size = new System.Drawing.Size(98, 18);
            this.RibbonInit.TabIndex = 2;
            this.RibbonInit.Text = "リボン初期化";
            this.RibbonInit.UseVisualStyleBackColor = true;
            this.RibbonInit.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // Buzzer
            // 
            this.Buzzer.AutoSize = true;
            this.Buzzer.Checked = true;
            this.Buzzer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Buzzer.Location = new System.Drawing.Point(8, 22);
            this.Buzzer.Margin = new System.Windows.Forms.Padding(5);
            this.Buzzer.Name = "Buzzer";
            this.Buzzer.Size = new System.Drawing.Size(88, 18);
            this.Buzzer.TabIndex = 0;
            this.Buzzer.Text = "ブザー鳴動";
            this.Buzzer.UseVisualStyleBackColor = true;
            this.Buzzer.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // DetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1051, 557);
            this.Controls.Add(this.groupBox19);
            this.Controls.Add(this.groupBox17);
            this.Controls.Add(this.groupBox16);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox15);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DetailForm";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "詳細設定";
            this.Activated += new System.EventHandler(this.DetailForm_Activated);
            this.Load += new System.EventHandler(this.DetailForm_Load);
            this.Click += new System.EventHandler(this.BackGround_Click);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tension_Back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tension_Winding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarrierSpeed)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ribbon_Head2_Winding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ribbon_Head1_Winding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ribbon_Head2_Rewinding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ribbon_Head1_Rewinding)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head2_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head1_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head2_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head2_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head1_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head2_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Continuous_Head1_1)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reserve_1)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MountRewindTorque)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SeparationWaitTime)).EndInit();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BackFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelWidth)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
