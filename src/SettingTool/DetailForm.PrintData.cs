/*
 * Sets the allowed ranges of the adjustment controls from a CSettingData, turns the current state
 * of the setting controls into a list of "caption: value" lines, and handles two small UI events.
 * SetLimitRange gives each control a symmetric range; values put into those controls afterwards
 * must fall inside it, since NumericUpDown rejects a Value outside Minimum..Maximum.
 * CreatePrintData only reads the controls and does not change them. The focus timer expects its
 * Tag to hold the Button it should re-enable.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SettingTool
{
	public partial class DetailForm : Form
	{
		/// <summary>
		/// 項目の範囲をフォームに設定する（上下値以外はDeviceModelによって設定される）
		/// </summary>
		/// <param name="val"></param>
		private void SetLimitRange(CSettingData val)
		{
			// Index 0 feeds the Head1 controls and index 1 the Head2 controls. Maximum is set
			// before Minimum = -limit, so a limit of 10 gives -10..10. A limit of 0 gives 0..0,
			// which forces Value to 0 and disables the control so it cannot be edited.
			Ribbon_Head1_Rewinding.Maximum = val.LimitRange_Ribbon_Rewinding[0];
			Ribbon_Head1_Rewinding.Minimum = -val.LimitRange_Ribbon_Rewinding[0];
			Ribbon_Head1_Rewinding.Enabled = (val.LimitRange_Ribbon_Rewinding[0] != 0);

			Ribbon_Head1_Winding.Maximum = val.LimitRange_Ribbon_Winding[0];
			Ribbon_Head1_Winding.Minimum = -val.LimitRange_Ribbon_Winding[0];
			Ribbon_Head1_Winding.Enabled = (val.LimitRange_Ribbon_Winding[0] != 0);

			Ribbon_Head2_Rewinding.Maximum = val.LimitRange_Ribbon_Rewinding[1];
			Ribbon_Head2_Rewinding.Minimum = -val.LimitRange_Ribbon_Rewinding[1];
			Ribbon_Head2_Rewinding.Enabled = (val.LimitRange_Ribbon_Rewinding[1] != 0);

			Ribbon_Head2_Winding.Maximum = val.LimitRange_Ribbon_Winding[1];
			Ribbon_Head2_Winding.Minimum = -val.LimitRange_Ribbon_Winding[1];
			Ribbon_Head2_Winding.Enabled = (val.LimitRange_Ribbon_Winding[1] != 0);

			// The tension and torque limits are single values rather than per-head arrays, but
			// they follow the same ±limit and disable-on-zero rule.
			Tension_Winding.Maximum = val.LimitRange_Tension_Winding;
			Tension_Winding.Minimum = -val.LimitRange_Tension_Winding;
			Tension_Winding.Enabled = (val.LimitRange_Tension_Winding != 0);

			Tension_Back.Maximum = val.LimitRange_Tension_Back;
			Tension_Back.Minimum = -val.LimitRange_Tension_Back;
			Tension_Back.Enabled = (val.LimitRange_Tension_Back != 0);

			MountRewindTorque.Maximum = val.LimitRange_MountRewindTorque;
			MountRewindTorque.Minimum = -val.LimitRange_MountRewindTorque;
			MountRewindTorque.Enabled = (val.LimitRange_MountRewindTorque != 0);
		}

		/// <summary>
		/// 設定内容のリストを作成して返す
		/// </summary>
		/// <returns></returns>
		public List<string> CreatePrintData()
		{
			// Every entry is built as caption + ": " + value, with captions read from the
			// controls' Text at run time. For a radio group where no button is checked, the entry
			// ends with just ": ".
			List<string> list = new List<string>();
			string str;

			// 印字方式
			str = groupBox2.Text + ": ";
			if (PrintMode_Continuous.Checked)
			{
				str += PrintMode_Continuous.Text;
			}
			else if (PrintMode_Cut.Checked)
			{
				str += PrintMode_Cut.Text;
			}
			else if (PrintMode_Separation.Checked)
			{
				str += PrintMode_Separation.Text;
			}
			else if (PrintMode_Tearoff.Checked)
			{
				str += PrintMode_Tearoff.Text;
			}
			list.Add(str);

			// 印字品質
			str = groupBox1.Text + ": ";
			if (PrintType_High.Checked)
			{
				str += PrintType_High.Text;
			}
			else if (PrintType_Middle.Checked)
			{
				str += PrintType_Middle.Text;
			}
			else if (PrintType_Low.Checked)
			{
				str += PrintType_Low.Text;
			}
			list.Add(str);

			// リボン幅
			str = groupBox8.Text + ": ";
			if (Ribbon_167.Checked)
			{
				str += Ribbon_167.Text;
			}
			else if (Ribbon_100.Checked)
			{
				str += Ribbon_100.Text;
			}
			list.Add(str);

			// Applicator使用方向
			str = groupBox15.Text + groupBox3.Text + ": ";
			if (Labeler_1.Checked)
			{
				str += Labeler_1.Text;
			}
			else if (Labeler_2.Checked)
			{
				str += Labeler_2.Text;
			}
			else if (Labeler_3.Checked)
			{
				str += Labeler_3.Text;
			}
			else if (Labeler_4.Checked)
			{
				str += Labeler_4.Text;
			}
			list.Add(str);

			// 繰出時テンション
			decimal decVal = Tension_Winding.Value;
			// The decimal is appended with its default ToString, which follows the current culture
			// and keeps the value's scale.
			str = groupBox15.Text + " " + groupBox4.Text + "(" + label2.Text + ")" + ": " + decVal;
			list.Add(str);

			// 後戻しテンション
			decVal = Tension_Back.Value;
			str = groupBox15.Text + " " + groupBox4.Text + "(" + label3.Text + ")" + ": " + decVal;
			list.Add(str);

			// サスペクトラベラー
			str = SuspectedLabeler.Text + ": ";
			// The enabled and disabled words are fixed literals rather than control captions, and
			// the same pair is used for every check box below.
			if (SuspectedLabeler.Checked)
			{
				str += "有効";
			}
			else
			{
				str += "無効";
			}
			list.Add(str);

			// ラベル縁幅
			decVal = LabelWidth.Value;
			str = label1.Text + ": " + decVal;
			list.Add(str);

			// ラベル貼付モード
			str = groupBox17.Text + " " + groupBox13.Text + ": ";
			// These are separate ifs rather than else-ifs. Normally only one button in the group
			// is checked, but if several were, all of their texts would be appended in In, Out,
			// Ori order.
			if (LabelMode_In.Checked)
			{
				str += LabelMode_In.Text;
			}
			if (LabelMode_Out.Checked)
			{
				str += LabelMode_Out.Text;
			}
			if (LabelMode_Ori.Checked)
			{
				str += LabelMode_Ori.Text;
			}
			list.Add(str);

			// 後戻し量
			decVal = BackFeed.Value;
			str = label6.Text + ": " + decVal;
			list.Add(str);

			// 印字ｴﾈﾙｷﾞｰ(ﾗﾍﾞﾙ)
			str = groupBox7.Text + ": ";
			// This uses the combo box's displayed text, not its selected index.
			str += PrintEnergy_Label.Text;
			list.Add(str);

			// 印字ｴﾈﾙｷﾞｰ(ﾘﾎﾞﾝ)
			str = groupBox12.Text + ": ";
			// The two ribbon energies are joined as first/second, for example "3/5".
			str += PrintEnergy_Ribbon_1.Text;
			str += "/";
			str += PrintEnergy_Ribbon_2.Text;
			list.Add(str);


			// リボン調整値(卷取り)
			str = groupBox9.Text + "(" + label13.Text + ")" + ": ";
			// Head1 comes before the slash and Head2 after it, for example "2/-1". The rewinding
			// entry below uses the same layout.
			decVal = Ribbon_Head1_Winding.Value;
			str += decVal;
			str += "/";
			decVal = Ribbon_Head2_Winding.Value;
			str += decVal;
			list.Add(str);

			// リボン調整値(繰出し)
			str = groupBox9.Text + "(" + label14.Text + ")" + ": ";
			decVal = Ribbon_Head1_Rewinding.Value;
			str += decVal;
			str += "/";
			decVal = Ribbon_Head2_Rewinding.Value;
			str += decVal;
			list.Add(str);

			// セパレーション待ち時間
			decVal = SeparationWaitTime.Value;
			str = groupBox16.Text + " " + label4.Text + ": " + decVal;
			list.Add(str);

			// 巻取スプールセンサー
			str = MountRewindSensor.Text + ": ";
			if (MountRewindSensor.Checked)
			{
				str += "有効";
			}
			else
			{
				str += "無効";
			}
			list.Add(str);

			// 巻取トルク電圧
			decVal = MountRewindTorque.Value;
			str = groupBox14.Text + " " + label36.Text + ": " + decVal;
			list.Add(str);

			// キャリア速度
			decVal = CarrierSpeed.Value;
			str = label5.Text + ": " + decVal;
			list.Add(str);

			// ブザー
			str = Buzzer.Text + ": ";
			if (Buzzer.Checked)
			{
				str += "有効";
			}
			else
			{
				str += "無効";
			}
			list.Add(str);

			// プリンタ停止光学センサー
			str = Disconnection.Text + ": ";
			if (Disconnection.Checked)
			{
				str += "有効";
			}
			else
			{
				str += "無効";
			}
			list.Add(str);

			// リボンぶら下がり調整
			str = RibbonInit.Text + ": ";
			if (RibbonInit.Checked)
			{
				str += "有効";
			}
			else
			{
				str += "無効";
			}
			list.Add(str);

			// 連続発行時ﾍｯﾄﾞ高さ
			str = groupBox5.Text + "(" + label9.Text + ")" + ": ";
			// Each of the five entries pairs the Head1 and Head2 value for one step, with the step
			// named by its label; Continuous_HeadX_n always goes with the nth label in label9,
			// label10, label15, label16, label17 order.
			decVal = Continuous_Head1_1.Value;
			str += decVal;
			str += "/";
			decVal = Continuous_Head2_1.Value;
			str += decVal;
			list.Add(str);
			str = groupBox5.Text + "(" + label10.Text + ")" + ": ";
			decVal = Continuous_Head1_2.Value;
			str += decVal;
			str += "/";
			decVal = Continuous_Head2_2.Value;
			str += decVal;
			list.Add(str);
			str = groupBox5.Text + "(" + label15.Text + ")" + ": ";
			decVal = Continuous_Head1_3.Value;
			str += decVal;
			str += "/";
			decVal = Continuous_Head2_3.Value;
			str += decVal;
			list.Add(str);
			str = groupBox5.Text + "(" + label16.Text + ")" + ": ";
			decVal = Continuous_Head1_4.Value;
			str += decVal;
			str += "/";
			decVal = Continuous_Head2_4.Value;
			str += decVal;
			list.Add(str);
			str = groupBox5.Text + "(" + label17.Text + ")" + ": ";
			decVal = Continuous_Head1_5.Value;
			str += decVal;
			str += "/";
			decVal = Continuous_Head2_5.Value;
			str += decVal;
			list.Add(str);

			// 予備設定
			str = groupBox6.Text + " " + label18.Text + ": ";
			// There are sixteen reserve entries, one per line, emitted in Reserve_1 to Reserve_16
			// order. Each is paired with label18 through label33 in sequence, independent of the
			// order in which the fields are declared.
			decVal = Reserve_1.Value;
			str += decVal;
			list.Add(str);
			str = groupBox6.Text + " " + label19.Text + ": ";
			decVal = Reserve_2.Value;
			str += decVal;
			list.Add(str);
			str = groupBox6.Text + " " + label20.Text + ": ";
			decVal = Reserve_3.Value;
			str += decVal;
			list.Add(str);
			str = groupBox6.Text + " " + label21.Text + ": ";
			decVal = Reserve_4.Value;
			str += decVal;
			list.Add(str);
			str = groupBox6.Text + " " + label22.Text + ": ";
			decVal = Reserve_5.Value;
			str += decVal;
			list.Add(str);
			str = groupBox6.Text + " " + label23.Text + ": ";
			decVal = Reserve_6.Value;
			str += decVal;
			list.Add(str);
			str = groupBox6.Text + " " + label24.Text + ": ";
			decVal = Reserve_7.Value;
			str += decVal;
			list.Add(str);
			str = groupBox6.Text + " " + label25.Text + ": ";
			decVal = Reserve_8.Value;
			str += decVal;
			list.Add(str);
			str = groupBox6.Text + " " + label26.Text + ": ";
			decVal = Reserve_9.Value;
			str += decVal;
			list.Add(str);
			str = groupBox6.Text + " " + label27.Text + ": ";
			decVal = Reserve_10.Value;
			str += decVal;
			list.Add(str);
			str = groupBox6.Text + " " + label28.Text + ": ";
			decVal = Reserve_11.Value;
			str += decVal;
			list.Add(str);
			str = groupBox6.Text + " " + label29.Text + ": ";
			decVal = Reserve_12.Value;
			str += decVal;
			list.Add(str);
			str = groupBox6.Text + " " + label30.Text + ": ";
			decVal = Reserve_13.Value;
			str += decVal;
			list.Add(str);
			str = groupBox6.Text + " " + label31.Text + ": ";
			decVal = Reserve_14.Value;
			str += decVal;
			list.Add(str);
			str = groupBox6.Text + " " + label32.Text + ": ";
			decVal = Reserve_15.Value;
			str += decVal;
			list.Add(str);
			str = groupBox6.Text + " " + label33.Text + ": ";
			decVal = Reserve_16.Value;
			str += decVal;
			list.Add(str);
			return list;
		}

		/// <summary>
		/// フォームがアクティブになったとき、最後に所有したフォームをアクティブにする
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DetailForm_Activated(object sender, EventArgs e)
		{
			// Clicking this form passes activation on to the last entry of OwnedForms, so an open
			// owned window is brought back in front.
			if (this.OwnedForms.Length > 0)
			{
				this.OwnedForms[this.OwnedForms.Length - 1].Activate();
			}
		}

		/// <summary>
		/// タイマーイベント(ボタンフォーカス)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timerButtonFocus_Tick(object sender, EventArgs e)
		{
			// The timer is disabled first so that this handler runs only once per start.
			timerButtonFocus.Enabled = false;
			// The sender's Tag must already hold the Button before the timer is enabled; any other
			// Tag value makes this cast or the next line throw.
			Button button = (Button)((Timer)sender).Tag;
			button.Enabled = true;
			// The button is re-enabled before Focus is called because a disabled control cannot
			// take focus.
			button.Focus();
		}
	}
}
