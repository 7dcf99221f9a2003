namespace SettingTool
{
	partial class DetailForm
	{
		/// <summary>
		/// 後始末をする
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			else
			{
				base.Dispose(disposing);
			}
		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// デザイナーで作成したコンポーネントを破棄する
		/// </summary>
		private void DisposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton PrintType_High;
		private System.Windows.Forms.RadioButton PrintType_Middle;
		private System.Windows.Forms.RadioButton PrintType_Low;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton PrintMode_Tearoff;
		private System.Windows.Forms.RadioButton PrintMode_Separation;
		private System.Windows.Forms.RadioButton PrintMode_Cut;
		private System.Windows.Forms.RadioButton PrintMode_Continuous;
		private System.Windows.Forms.ComboBox PrintEnergy_Label;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton Labeler_4;
		private System.Windows.Forms.RadioButton Labeler_3;
		private System.Windows.Forms.RadioButton Labeler_2;
		private System.Windows.Forms.RadioButton Labeler_1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown Tension_Back;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown Tension_Winding;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown CarrierSpeed;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.RadioButton Ribbon_100;
		private System.Windows.Forms.RadioButton Ribbon_167;
		private System.Windows.Forms.Button Button_RGB;
		private System.Windows.Forms.Button Button_DisconnectionCheck;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Button Button_Cancel;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown Ribbon_Head2_Winding;
		private System.Windows.Forms.NumericUpDown Ribbon_Head1_Winding;
		private System.Windows.Forms.NumericUpDown Ribbon_Head2_Rewinding;
		private System.Windows.Forms.NumericUpDown Ribbon_Head1_Rewinding;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown Continuous_Head2_5;
		private System.Windows.Forms.NumericUpDown Continuous_Head1_5;
		private System.Windows.Forms.NumericUpDown Continuous_Head1_3;
		private System.Windows.Forms.NumericUpDown Continuous_Head2_1;
		private System.Windows.Forms.NumericUpDown Continuous_Head2_4;
		private System.Windows.Forms.NumericUpDown Continuous_Head2_3;
		private System.Windows.Forms.NumericUpDown Continuous_Head1_4;
		private System.Windows.Forms.NumericUpDown Continuous_Head2_2;
		private System.Windows.Forms.NumericUpDown Continuous_Head1_2;
		private System.Windows.Forms.NumericUpDown Continuous_Head1_1;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.NumericUpDown Reserve_16;
		private System.Windows.Forms.NumericUpDown Reserve_12;
		private System.Windows.Forms.NumericUpDown Reserve_8;
		private System.Windows.Forms.NumericUpDown Reserve_4;
		private System.Windows.Forms.NumericUpDown Reserve_15;
		private System.Windows.Forms.NumericUpDown Reserve_11;
		private System.Windows.Forms.NumericUpDown Reserve_7;
		private System.Windows.Forms.NumericUpDown Reserve_3;
		private System.Windows.Forms.NumericUpDown Reserve_14;
		private System.Windows.Forms.NumericUpDown Reserve_10;
		private System.Windows.Forms.NumericUpDown Reserve_6;
		private System.Windows.Forms.NumericUpDown Reserve_2;
		private System.Windows.Forms.NumericUpDown Reserve_13;
		private System.Windows.Forms.NumericUpDown Reserve_9;
		private System.Windows.Forms.NumericUpDown Reserve_5;
		private System.Windows.Forms.NumericUpDown Reserve_1;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Button Button_Update;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.ComboBox PrintEnergy_Ribbon_2;
		private System.Windows.Forms.ComboBox PrintEnergy_Ribbon_1;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Button Button_Maintenance;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Button Button_GetLog;
		private System.ComponentModel.BackgroundWorker backgroundGetLog;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.RadioButton LabelMode_Out;
		private System.Windows.Forms.RadioButton LabelMode_In;
		private System.Windows.Forms.RadioButton LabelMode_Ori;
		private System.Windows.Forms.GroupBox groupBox14;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.CheckBox MountRewindSensor;
		private System.Windows.Forms.NumericUpDown MountRewindTorque;
		private System.Windows.Forms.GroupBox groupBox16;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown SeparationWaitTime;
		private System.Windows.Forms.GroupBox groupBox17;
		private System.Windows.Forms.GroupBox groupBox18;
		private System.Windows.Forms.NumericUpDown BackFeed;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.NumericUpDown LabelWidth;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox SuspectedLabeler;
		private System.Windows.Forms.GroupBox groupBox15;
		private System.ComponentModel.BackgroundWorker backgroundDisconnectionCheck;
		private System.Windows.Forms.Timer timerButtonFocus;
		private System.Windows.Forms.GroupBox groupBox19;
		private System.Windows.Forms.CheckBox Disconnection;
		private System.Windows.Forms.CheckBox RibbonInit;
		private System.Windows.Forms.CheckBox Buzzer;
	}
}
