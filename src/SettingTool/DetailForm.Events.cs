/*
 * Moves printer settings between a CSettingData object and this form's controls, and runs the
 * log-fetch and disconnection-check workers. DetailForm_Load copies cSettingData into the
 * controls, turning numeric codes into radio-button states and numbers into decimals. It also
 * fills the print energy label and ribbon combos from cPrintEnergyTable and leaves OK enabled only
 * when the stored label/ribbon choice does not fit the table. Edits re-enable OK through the
 * shared change handlers; OK runs InputValueGet, which writes every control back into
 * cSettingData. Each worker's completion handler disposes its wait form (Glwf or Dcwf), turns the
 * result status into a message, and arms timerButtonFocus with the button it belongs to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;

namespace SettingTool
{
    public partial class DetailForm : Form
    {
        /// <summary>
        /// 入力データ取得
        /// </summary>
        private void InputValueGet(CSettingData data)
        {
            // **印字濃度**
            if (PrintType_Low.Checked)
            {
                // Low density is stored as the pair PrintSpeed 0 / PrintData 1. DetailForm_Load
                // ticks PrintType_Low only for exactly this pair, so the two places must change
                // together.
                data.PrintSpeed = 0;
                data.PrintData = 1;
            }
            else if (PrintType_High.Checked)
            {
                // High density is stored as PrintSpeed 1 / PrintData 0, the other pair that load
                // recognises.
                data.PrintSpeed = 1;
                data.PrintData = 0;
            }
            else
            {
                // Middle is stored as 1/1. Load shows Middle for every pair other than 0/1 and
                // 1/0, so a stored 0/0 appears as Middle and is saved back as 1/1.
                data.PrintSpeed = 1;
                data.PrintData = 1;
            }
            // **リボン幅**
            // Only the 100 width is stored as 1; any other stored value loads as the 167 width.
            data.RibbonWidth = (byte)(Ribbon_100.Checked ? 1 : 0);
            // **ラベル幅**
            data.LabelWidth = (short)LabelWidth.Value;
            // **ラベル印字向き**
            if (LabelMode_In.Checked) { data.LabelMode = 1; }
            else if (LabelMode_Ori.Checked) { data.LabelMode = 2; }
            else { data.LabelMode = 0; }
            // **ラベルかすれ検知**
            data.SuspectedLabeler = (byte)(SuspectedLabeler.Checked ? 1 : 0);
            // **印字モード**
            if (PrintMode_Cut.Checked) { data.PrintMode = 1; }
            else if (PrintMode_Separation.Checked) { data.PrintMode = 2; }
            else if (PrintMode_Tearoff.Checked) { data.PrintMode = 3; }
            else { data.PrintMode = 0; }
            // **リボンセンサ**
            if (Labeler_2.Checked) { data.Labeler = 1; }
            else if (Labeler_3.Checked) { data.Labeler = 2; }
            else if (Labeler_4.Checked) { data.Labeler = 3; }
            else { data.Labeler = 0; }
            // **テンション**
            data.Continuous[0, 0] = float.Parse(Continuous_Head1_1.Value.ToString());   // ヘッド1 リボン残量 大
            // Continuous is indexed [head, item]. Row 0 is head 1, row 1 is head 2, and columns
            // 0-4 follow the order DetailForm_Load uses to fill the same controls. Each value goes
            // from decimal to text to float; both steps use the current culture, so 2.5M becomes
            // "2.5" and then 2.5f.
            data.Continuous[0, 1] = float.Parse(Continuous_Head1_2.Value.ToString());   // ヘッド1 リボン残量 小
            data.Continuous[0, 2] = float.Parse(Continuous_Head1_3.Value.ToString());   // ヘッド1 リボン残量 満
            data.Continuous[0, 3] = float.Parse(Continuous_Head1_4.Value.ToString());   // ヘッド1 ラベル残量 大
            data.Continuous[0, 4] = float.Parse(Continuous_Head1_5.Value.ToString());   // ヘッド1 ラベル残量 小

            // Row 1 mirrors row 0 for head 2, with the same column order.
            data.Continuous[1, 0] = float.Parse(Continuous_Head2_1.Value.ToString());   // ヘッド2 リボン残量 大
            data.Continuous[1, 1] = float.Parse(Continuous_Head2_2.Value.ToString());   // ヘッド2 リボン残量 小
            data.Continuous[1, 2] = float.Parse(Continuous_Head2_3.Value.ToString());   // ヘッド2 リボン残量 満
            data.Continuous[1, 3] = float.Parse(Continuous_Head2_4.Value.ToString());   // ヘッド2 ラベル残量 大
            data.Continuous[1, 4] = float.Parse(Continuous_Head2_5.Value.ToString());   // ヘッド2 ラベル残量 小
            // BackFeed is a single float, converted through text in the same way as the Continuous
            // values.
            data.BackFeed = float.Parse(BackFeed.Value.ToString());                     // 逆送量
            // **リボン巻取量**
            data.Ribbon_Rewinding[0] = (short)Ribbon_Head1_Rewinding.Value;
            // The per-head arrays use index 0 for head 1 and index 1 for head 2. The explicit
            // decimal-to-short cast drops any fraction toward zero and throws OverflowException
            // outside -32768..32767, so control limits must stay inside that range.
            data.Ribbon_Winding[0] = (short)Ribbon_Head1_Winding.Value;
            data.Ribbon_Rewinding[1] = (short)Ribbon_Head2_Rewinding.Value;
            data.Ribbon_Winding[1] = (short)Ribbon_Head2_Winding.Value;

            // The tension values are single shorts and follow the same cast rule as the ribbon
            // amounts.
            data.Tension_Winding = (short)Tension_Winding.Value;
            data.Tension_Back = (short)Tension_Back.Value;
            // The wait time and carrier speed are floats and use the same decimal-to-text-to-float
            // route as Continuous.
            data.SeparationWaitTime = float.Parse(SeparationWaitTime.Value.ToString()); // 剥離待機時間
            data.CarrierSpeed = float.Parse(CarrierSpeed.Value.ToString());           // キャリア送り速度
            // Check boxes are stored as 1 or 0. Load ticks a box only when the stored byte is
            // exactly 1, so any other nonzero value reads as unchecked.
            data.Buzzer = (byte)(Buzzer.Checked ? 1 : 0);                               // ブザー設定
            data.Disconnection = (byte)(Disconnection.Checked ? 1 : 0);                 // 切断検知
            data.RibbonInit = (byte)(RibbonInit.Checked ? 1 : 0);                       // リボンセット時補正

            // Reserve_1..Reserve_16 map to indices 0..15, so the Reserve array needs at least 16
            // elements. Load fills the same controls from the same indices.
            data.Reserve[0] = (short)Reserve_1.Value;                                   // 予約
            data.Reserve[1] = (short)Reserve_2.Value;                                   // 予約
            data.Reserve[2] = (short)Reserve_3.Value;                                   // 予約
            data.Reserve[3] = (short)Reserve_4.Value;                                   // 予約
            data.Reserve[4] = (short)Reserve_5.Value;                                   // 予約
            data.Reserve[5] = (short)Reserve_6.Value;                                   // 予約
            data.Reserve[6] = (short)Reserve_7.Value;                                   // 予約
            data.Reserve[7] = (short)Reserve_8.Value;                                   // 予約
            data.Reserve[8] = (short)Reserve_9.Value;                                   // 予約
            data.Reserve[9] = (short)Reserve_10.Value;                                   // 予約
            data.Reserve[10] = (short)Reserve_11.Value;                                  // 予約
            data.Reserve[11] = (short)Reserve_12.Value;                                  // 予約
            data.Reserve[12] = (short)Reserve_13.Value;                                  // 予約
            data.Reserve[13] = (short)Reserve_14.Value;                                  // 予約
            data.Reserve[14] = (short)Reserve_15.Value;                                  // 予約
            data.Reserve[15] = (short)Reserve_16.Value;                                  // 予約

            // Skipped when the table gave no labels. In that case load disables the three combos,
            // and PrintEnergySelect and both ribbon serials keep whatever cSettingData already
            // held.
            if (PrintEnergy_Label.Items.Count > 0)
            {
                // Stores the label text as shown in the combo, which load trimmed when it added
                // the item.
                data.PrintEnergySelect = String.Copy(PrintEnergy_Label.SelectedItem.ToString());
                // Both ribbon combos are filled from this same list in list order, by load and by
                // PrintEnergy_Label_SelectedIndexChanged. Their SelectedIndex values therefore
                // index straight into tmpData.
                List<CPrintEnergyData> tmpData = cPrintEnergyTable.Get(PrintEnergy_Label.SelectedIndex);
                // Only the serial number of the chosen entry is kept for each head. Load reverses
                // this with GetPrintEnergyData to find the label and ribbon names.
                data.RibbonType_Head1 = tmpData[PrintEnergy_Ribbon_1.SelectedIndex].SerialNumber;
                data.RibbonType_Head2 = tmpData[PrintEnergy_Ribbon_2.SelectedIndex].SerialNumber;
            }
 
            // **装着リワインドセンサー有効化**
            data.MountRewindSensor = (byte)(MountRewindSensor.Checked ? 1 : 0);
            // **装着リワインドトルク値**
            data.MountRewindTorque = (short)MountRewindTorque.Value;
        }

        #region "ボタンイベント"

        // キャンセルボタン
        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without calling InputValueGet, so edits made since the last OK are not
            // written to cSettingData.
            Close();
        }

        #region 切断検知アルゴリズム
        /// <summary>
        /// 切断検知ワーカーの進捗処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DisconnectionCheck_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Progress comes from elapsed time, not from e.ProgressPercentage. For example,
            // Dcwf.StartTime 10000 and timeGetTime 12500 give a value of 2500.
            long currentTime = Module1.timeGetTime();
            int value = (int)(currentTime - Dcwf.StartTime);

            // ProgressBar.Value throws ArgumentOutOfRangeException above Maximum. Once the elapsed
            // time passes Maximum, the bar therefore stays at its last value instead of updating.
            if (Dcwf.progressBar1.Maximum >= value)
            {
                Dcwf.progressBar1.Value = value;
            }
        }
        /// <summary>
        /// 切断検知終了後の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DisconnectionCheck_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The wait form is disposed first, on every outcome, so the messages below appear with
            // this form as owner.
            if (Dcwf != null)
            {
                Dcwf.Dispose();
            }

            // When DoWork threw, e.Error is set and reading e.Result would itself throw. This test
            // must therefore come before any use of e.Result.
            if (e.Error != null)
            {
                MessageBox.Show(this, "エラーが発生しました。" + "\n\n" + e.Error.Message,
                                "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (((DataResponse)e.Result).status == Module1.RES_OK)
            {
                // For this worker the Result is a DataResponse that carries a status code and the
                // received bytes.
                byte[] receiveData = ((DataResponse)e.Result).data;
                // An OK status with null or empty data shows nothing at all, neither a result nor
                // an error.
                if (receiveData != null && receiveData.Length > 0)
                {
                    // 取得したデータを表示
                    DisconnectionCheckResult dcr = new DisconnectionCheckResult(receiveData);
                    // The received bytes go to the result dialog, which is shown modally over this
                    // form and then disposed.
                    MainForm.ShowDialogAndDispose(dcr, this);
                }
            }
            else
            {
                // Each failure code maps to one message. -5 shows the same receive-failure text as
                // ERR_RECV, -6 reports a bad result format, and any code not listed falls to the
                // generic connection-failure message.
                switch (((DataResponse)e.Result).status)
                {
                    case Module1.ERR_SEND:
                        MessageBox.Show(this, "送信に失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case Module1.ERR_RECV:
                        MessageBox.Show(this, "受信に失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case -5:
                        MessageBox.Show(this, "受信に失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case Module1.ERR_STATE:
                        MessageBox.Show(this, "プリンターはエラー状態です。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case Module1.ERR_BUSY:
                        MessageBox.Show(this, "プリンターはビジー状態です。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case -6:
                        MessageBox.Show(this, "取得結果のフォーマットが不正です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case Module1.ERR_NOT_REGISTERED:
                        MessageBox.Show(this, "プリンターが未登録です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case Module1.ERR_NOT_SELECTED:
                        MessageBox.Show(this, "プリンターが未選択です。\n対象のプリンターを選択してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    default:
                        MessageBox.Show(this, "プリンターとの接続に失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
            // Reached on every outcome: the timer's Tag is set to the disconnection-check button
            // and the timer is started.
            timerButtonFocus.Tag = Button_DisconnectionCheck;
            timerButtonFocus.Enabled = true;
        }
        #endregion

        // RGBセンサ設定ボタンクリック時の処理
        private void Button_RGB_Click(object sender, EventArgs e)
        {
            // ボタンを無効に
            Button_RGB.Enabled = false;
            // RGBセンサ設定ウインドウを表示
            RGBSettingForm form = new RGBSettingForm();
            // ShowDialog blocks until the RGB form closes, so the button stays disabled for the
            // dialog's whole lifetime and cannot open a second one.
            MainForm.ShowDialogAndDispose(form, this);
            // ボタンを有効に
            Button_RGB.Enabled = true;
            // Re-enables the button and gives it focus once the dialog is gone.
            Button_RGB.Focus();
        }

        // OKボタンクリック時の処理
        private void Button_OK_Click(object sender, EventArgs e)
        {
            // 設定項目の値を取得して、SettingDataにセットする
            InputValueGet(cSettingData);

            // ボタンを無効に
            Button_OK.Enabled = false;
        }

        #region ログ情報・ログの取得
        // ログ情報・ログ取得ボタン
        private void Button_GetLog_Click(object sender, EventArgs e)
        {
            // ボタンを無効に
            Button_GetLog.Enabled = false;

            // 受信待機画面を表示
            Glwf = new GetLogWaitForm();
            // The worker is started before ShowDialog because ShowDialog blocks until the wait
            // form goes away. RunWorkerCompleted is raised on this UI thread, so it cannot run
            // before the dialog's message loop starts, and Glwf is always assigned by then.
            backgroundGetLog.RunWorkerAsync();
            // StartPosition must be set before ShowDialog for the centring to take effect.
            Glwf.StartPosition = FormStartPosition.CenterParent;
            Glwf.ShowDialog(this);
        }

        /// <summary>
        /// ログ取得終了後の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetLog_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Disposing the wait form here ends the modal wait dialog opened in
            // Button_GetLog_Click.
            if (Glwf != null)
            {
                Glwf.Dispose();
            }

            // As in the disconnection handler, e.Error must be tested before e.Result is read.
            if (e.Error != null)
            {
                MessageBox.Show(this, "エラーが発生しました。" + "\n\n" + e.Error.Message,
                                "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // For this worker the Result is a plain int status, not a DataResponse. RES_OK
                // shows nothing, -4 reports a bad data format, and unknown codes fall to the
                // connection-failure message.
                switch ((int)e.Result)
                {
                    case Module1.RES_OK:
                        break;
                    case -4:
                        MessageBox.Show(this, "データフォーマットが不正です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case Module1.ERR_RECV:
                        MessageBox.Show(this, "データの受信に失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case Module1.ERR_SEND:
                        MessageBox.Show(this, "ログ取得要求の送信に失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case Module1.ERR_BUSY:
                        MessageBox.Show(this, "プリンターはビジー状態です。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case Module1.ERR_NOT_REGISTERED:
                        MessageBox.Show(this, "プリンターが未登録です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case Module1.ERR_NOT_SELECTED:
                        MessageBox.Show(this, "プリンターが未選択です。\n対象のプリンターを選択してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    default:
                        MessageBox.Show(this, "プリンターとの接続に失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
            // Same ending as the disconnection check: Button_GetLog goes into the timer's Tag and
            // the timer is started on every outcome.
            timerButtonFocus.Tag = Button_GetLog;
            timerButtonFocus.Enabled = true;
        }
        #endregion
        #endregion

        #region 値変更時イベントハンドラ
        /// <summary>
        /// Shared handler for check boxes and radio buttons: any change enables OK. When a radio
        /// button is ticked it fires for both the old and the new button, which has the same
        /// effect.
        /// </summary>
        private void CheckedChanged(object sender, EventArgs e)
        {
            Button_OK.Enabled = true;
        }

        /// <summary>
        ///印字エネルギー情報ラベルのコンボボックスが選択された時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintEnergy_Label_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler is attached only at the end of DetailForm_Load. Load's own label
            // selection therefore does not clear and reset the ribbon lists.
            ComboBox tmpCombo = ((ComboBox)sender);
            // Both ribbon combos are cleared and refilled from the same list in the same order, so
            // InputValueGet can use their indices directly in that list.
            PrintEnergy_Ribbon_1.Items.Clear();
            PrintEnergy_Ribbon_2.Items.Clear();
            List<CPrintEnergyData> tmpData = cPrintEnergyTable.Get(tmpCombo.SelectedIndex);
            for (int i = 0; i < tmpData.Count; i++)
            {
                PrintEnergy_Ribbon_1.Items.Add(tmpData[i].RibbonName.Trim());
                PrintEnergy_Ribbon_2.Items.Add(tmpData[i].RibbonName.Trim());
            }

            // Ribbon_2 is set first because Ribbon_1 copies it. With 3 ribbons, head 1 gets index
            // 1 and head 2 gets index 0; with 1 ribbon both get 0; with none both get -1.
            PrintEnergy_Ribbon_2.SelectedIndex = (tmpData.Count == 0) ? -1 : 0;
            // Setting SelectedIndex here also raises the ribbon handlers, which enable OK as well.
            PrintEnergy_Ribbon_1.SelectedIndex = (tmpData.Count > 1) ? 1 : PrintEnergy_Ribbon_2.SelectedIndex;
            
            Button_OK.Enabled = true;
        }

        /// <summary>
        ///印字エネルギー情報リボンヘッド1のコンボボックスが選択された時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintEnergy_Ribbon_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of the head 1 ribbon marks the settings as changed.
            Button_OK.Enabled = true;
        }

        /// <summary>
        ///印字エネルギー情報リボンヘッド2のコンボボックスが選択された時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintEnergy_Ribbon_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of the head 2 ribbon marks the settings as changed.
            Button_OK.Enabled = true;
        }

        /// <summary>
        /// ホストから取得する入力コントロールの値が変更された時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ValueChanged(object sender, EventArgs e)
        {
            // Shared change handler for numeric inputs; any value change enables OK.
            Button_OK.Enabled = true;
        }

        /// <summary>
        /// 数値入力コントロールが指定時に全選択する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Numeric_Enter(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).Select(0, ((NumericUpDown)sender).Text.Length);
        }
        /// <summary>
        /// Clicking selects the whole text, as entering the control does, so typing replaces the
        /// old number instead of inserting into it.
        /// </summary>
        private void Numeric_MouseClick(object sender, MouseEventArgs e)
        {
            ((NumericUpDown)sender).Select(0, ((NumericUpDown)sender).Text.Length);
        }
        #endregion


        #region"フォームロード"

        // フォームロード時の処理
        private void DetailForm_Load(object sender, EventArgs e)
        {
            // Set by every label/ribbon inconsistency found below. It becomes OK's enabled state
            // at the end, so OK starts enabled only when the stored choice needs to be corrected
            // and saved.
            bool settingMismatch = false;

            // 各数値入力項目に、最小値、最大値、増分をセットする
            SetLimitRange(cSettingData);

            // プリンター情報がない場合はプリンターと通信するボタンを無効に
            if (cSettingData.PrinterInfo == null)
            {
                // With no printer information, every button that talks to the printer is disabled.
                Button_GetLog.Enabled = false;
                Button_Maintenance.Enabled = false;
                Button_Update.Enabled = false;
                Button_DisconnectionCheck.Enabled = false;
            }

            // ロードした設定値を表示する
            // **印字濃度**
            if (cSettingData.PrintSpeed == 0 && cSettingData.PrintData == 1)
            { PrintType_Low.Checked = true; PrintType_Middle.Checked = false; PrintType_High.Checked = false; }
            else if (cSettingData.PrintSpeed == 1 && cSettingData.PrintData == 0)
            { PrintType_Low.Checked = false; PrintType_Middle.Checked = false; PrintType_High.Checked = true; }
            else
            { PrintType_Low.Checked = false; PrintType_Middle.Checked = true; PrintType_High.Checked = false; }

            // リボン幅
            if (cSettingData.RibbonWidth != 1) Ribbon_167.Checked = true; else Ribbon_100.Checked = true;

            // ラベルかすれ検知設定
            SuspectedLabeler.Checked = (cSettingData.SuspectedLabeler == 1);

            // **印字モード**
            if (cSettingData.PrintMode == 1) PrintMode_Cut.Checked = true;
            else if (cSettingData.PrintMode == 2) PrintMode_Separation.Checked = true;
            else if (cSettingData.PrintMode == 3) PrintMode_Tearoff.Checked = true;
            else PrintMode_Continuous.Checked = true;

            // **ラベル剥離センサー選択**
            if (cSettingData.Labeler == 1) Labeler_2.Checked = true;
            else if (cSettingData.Labeler == 2) Labeler_3.Checked = true;
            else if (cSettingData.Labeler == 3) Labeler_4.Checked = true;
            else Labeler_1.Checked = true;

            // **テンション**
            Continuous_Head1_1.Value = new decimal(cSettingData.Continuous[0, 0]);     // ヘッド1 リボン残量 大
            // Assigning Value outside a control's Minimum..Maximum throws
            // ArgumentOutOfRangeException, which is why the limits are set first. A loaded value
            // outside them stops the rest of this handler. new decimal(float) keeps at most 7
            // significant digits, so a stored 0.1f shows as 0.1.
            Continuous_Head1_2.Value = new decimal(cSettingData.Continuous[0, 1]);     // ヘッド1 リボン残量 小
            Continuous_Head1_3.Value = new decimal(cSettingData.Continuous[0, 2]);     // ヘッド1 リボン残量 満
            Continuous_Head1_4.Value = new decimal(cSettingData.Continuous[0, 3]);     // ヘッド1 ラベル残量 大
            Continuous_Head1_5.Value = new decimal(cSettingData.Continuous[0, 4]);     // ヘッド1 ラベル残量 小

            Continuous_Head2_1.Value = new decimal(cSettingData.Continuous[1, 0]);     // ヘッド2 リボン残量 大
            Continuous_Head2_2.Value = new decimal(cSettingData.Continuous[1, 1]);     // ヘッド2 リボン残量 小
            Continuous_Head2_3.Value = new decimal(cSettingData.Continuous[1, 2]);     // ヘッド2 リボン残量 満
            Continuous_Head2_4.Value = new decimal(cSettingData.Continuous[1, 3]);     // ヘッド2 ラベル残量 大
            Continuous_Head2_5.Value = new decimal(cSettingData.Continuous[1, 4]);     // ヘッド2 ラベル残量 小

            // BackFeed is converted back to decimal in the same way as the Continuous values.
            BackFeed.Value = new decimal(cSettingData.BackFeed);                          // 逆送量
            
            // 巻取り用テンションモーター
            Ribbon_Head1_Rewinding.Value = new decimal(cSettingData.Ribbon_Rewinding[0]);       // ヘッド1 リボン巻取量
            // Index 0 is head 1 and index 1 is head 2, matching InputValueGet.
            Ribbon_Head1_Winding.Value = new decimal(cSettingData.Ribbon_Winding[0]);           // ヘッド1 リボン送出量
            Ribbon_Head2_Rewinding.Value = new decimal(cSettingData.Ribbon_Rewinding[1]);       // ヘッド2 リボン巻取量
            Ribbon_Head2_Winding.Value = new decimal(cSettingData.Ribbon_Winding[1]);           // ヘッド2 リボン送出量

            // Tension values are shorts and always convert exactly to decimal.
            Tension_Winding.Value = new decimal(cSettingData.Tension_Winding);         // 巻き取りモーターテンション値
            Tension_Back.Value = new decimal(cSettingData.Tension_Back);             // バックフィードモーターテンション値

            // Float values use the same 7-digit decimal conversion as Continuous.
            SeparationWaitTime.Value = new decimal(cSettingData.SeparationWaitTime); // 剥離待機時間
            CarrierSpeed.Value = new decimal(cSettingData.CarrierSpeed);         // キャリア送り速度
            // Only a stored 1 ticks these boxes, matching the 1/0 bytes InputValueGet writes.
            Buzzer.Checked = (cSettingData.Buzzer == 1);                        // ブザー設定
            Disconnection.Checked = (cSettingData.Disconnection == 1);              // 切断検知
            RibbonInit.Checked = (cSettingData.RibbonInit == 1);                    // リボンセット時補正

            // Reserve indices 0..15 fill Reserve_1..Reserve_16, the reverse of InputValueGet.
            Reserve_1.Value = new decimal(cSettingData.Reserve[0]);                    // 予約
            Reserve_2.Value = new decimal(cSettingData.Reserve[1]);                    // 予約
            Reserve_3.Value = new decimal(cSettingData.Reserve[2]);                    // 予約
            Reserve_4.Value = new decimal(cSettingData.Reserve[3]);                    // 予約
            Reserve_5.Value = new decimal(cSettingData.Reserve[4]);                    // 予約
            Reserve_6.Value = new decimal(cSettingData.Reserve[5]);                    // 予約
            Reserve_7.Value = new decimal(cSettingData.Reserve[6]);                    // 予約
            Reserve_8.Value = new decimal(cSettingData.Reserve[7]);                    // 予約
            Reserve_9.Value = new decimal(cSettingData.Reserve[8]);                    // 予約
            Reserve_10.Value = new decimal(cSettingData.Reserve[9]);                    // 予約
            Reserve_11.Value = new decimal(cSettingData.Reserve[10]);                   // 予約
            Reserve_12.Value = new decimal(cSettingData.Reserve[11]);                   // 予約
            Reserve_13.Value = new decimal(cSettingData.Reserve[12]);                   // 予約
            Reserve_14.Value = new decimal(cSettingData.Reserve[13]);                   // 予約
            Reserve_15.Value = new decimal(cSettingData.Reserve[14]);                   // 予約
            Reserve_16.Value = new decimal(cSettingData.Reserve[15]);                   // 予約

            // The label combo is filled in table order, so its indices match the indices
            // cPrintEnergyTable.Get expects.
            for (int i = 0; i < cPrintEnergyTable.GetPaperNameListCount(); i++)
            {
                PrintEnergy_Label.Items.Add(cPrintEnergyTable.GetPaperName(i).Trim());
            }
            // With an empty table all three combos are disabled, the change handlers are never
            // attached, and InputValueGet skips the print energy fields.
            if (PrintEnergy_Label.Items.Count == 0)
            {
                PrintEnergy_Label.Enabled = false;
                PrintEnergy_Ribbon_1.Enabled = false;
                PrintEnergy_Ribbon_2.Enabled = false;
            }
            else
            {
                // Stays 0 unless the saved label is found below.
                int paperIndex = 0;
                // Looks up the saved serial number of each head; a serial not in the table gives
                // null.
                CPrintEnergyData head1Data = cPrintEnergyTable.GetPrintEnergyData(cSettingData.RibbonType_Head1);//現在の設定を取得
                CPrintEnergyData head2Data = cPrintEnergyTable.GetPrintEnergyData(cSettingData.RibbonType_Head2);
                // A serial of 0 on either head counts as unset. It is tested before the null check
                // so that an unset choice gets its own message.
                if (cSettingData.RibbonType_Head1 == 0 || cSettingData.RibbonType_Head2 == 0)
                {
                    // loadWithoutMessage only suppresses the dialogs; the mismatch is still
                    // recorded so that OK is enabled.
                    if (!loadWithoutMessage) MessageBox.Show(this, "使用ラベル／リボンが未設定です。\n使用ラベルと使用リボンを設定してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    settingMismatch = true;
                }
                else if (head1Data == null || head2Data == null)
                {
                    if (!loadWithoutMessage) MessageBox.Show(this, "一致する使用ラベル／リボンがありません。\n使用ラベルと使用リボンを設定してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    settingMismatch = true;
                }
                else
                {
                    // A single label combo serves both heads, so both saved entries must belong to
                    // the same paper name.
                    if (head1Data.PaperName.CompareTo(head2Data.PaperName) != 0)
                    {
                        if (!loadWithoutMessage) MessageBox.Show(this, "一致するリボンがありません。\n使用ラベルと使用リボンを設定してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        settingMismatch = true;
                    }
                    else
                    {
                        // Selects the label by its exact text. -1 means it is not in the combo,
                        // which is treated as a mismatch and falls back to index 0.
                        paperIndex = PrintEnergy_Label.FindStringExact(head1Data.PaperName);
                        if (paperIndex == -1)
                        {
                            if (!loadWithoutMessage) MessageBox.Show(this, "一致する使用ラベルがありません。\n使用ラベルと使用リボンを設定してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            settingMismatch = true;
                            paperIndex = 0;
                        }
                    }
                }
                // paperIndex is 0 on every mismatch path and on the all-zero setting, so the
                // ribbon lists then show the first label's ribbons and a label stays selected.
                List<CPrintEnergyData> tmpData = cPrintEnergyTable.Get(paperIndex);
                // Ribbons are listed only when the table returns a list for this label index.
                if (tmpData != null)
                {
                    for (int i = 0; i < tmpData.Count; i++)
                    {
                        PrintEnergy_Ribbon_1.Items.Add(tmpData[i].RibbonName.Trim());
                        PrintEnergy_Ribbon_2.Items.Add(tmpData[i].RibbonName.Trim());
                    }
                    // Saved ribbons are restored by name only when both entries were found in the
                    // table. FindStringExact ignores case and returns -1 when there is no match.
                    if (head1Data != null && head2Data != null)
                    {
                        PrintEnergy_Ribbon_1.SelectedIndex = PrintEnergy_Ribbon_1.FindStringExact(head1Data.RibbonName);
                        PrintEnergy_Ribbon_2.SelectedIndex = PrintEnergy_Ribbon_2.FindStringExact(head2Data.RibbonName);
                        // If either name is missing, the defaults are used: Ribbon_1 gets 0, and
                        // Ribbon_2 gets 1 when there are at least 2 ribbons, otherwise the same
                        // index as Ribbon_1.
                        if (PrintEnergy_Ribbon_1.SelectedIndex == -1 || PrintEnergy_Ribbon_2.SelectedIndex == -1)
                        {
                            PrintEnergy_Ribbon_1.SelectedIndex = (tmpData.Count == 0) ? -1 : 0;
                            PrintEnergy_Ribbon_2.SelectedIndex = (tmpData.Count > 1) ? 1 : PrintEnergy_Ribbon_1.SelectedIndex;
                            if (!loadWithoutMessage) MessageBox.Show(this, "一致するリボンがありません。\n使用ラベルと使用リボンを設定してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            settingMismatch = true;
                        }
                    }
                    else
                    {
                        // Default ribbons are used when a head's entry was not found. This is the
                        // opposite of the label handler, which gives head 1 index 1.
                        PrintEnergy_Ribbon_1.SelectedIndex = (tmpData.Count == 0) ? -1 : 0;
                        PrintEnergy_Ribbon_2.SelectedIndex = (tmpData.Count > 1) ? 1 : PrintEnergy_Ribbon_1.SelectedIndex;
                    }
                }
                // The label is set before the handlers are attached. Otherwise
                // PrintEnergy_Label_SelectedIndexChanged would run, clear the ribbon lists and
                // replace the restored ribbons with its defaults.
                this.PrintEnergy_Label.SelectedIndex = paperIndex;//ラベル名をセット

                // Attached only now, so the selections made during load do not count as user
                // edits.
                PrintEnergy_Label.SelectedIndexChanged += new EventHandler(PrintEnergy_Label_SelectedIndexChanged);
                PrintEnergy_Ribbon_1.SelectedIndexChanged += new EventHandler(PrintEnergy_Ribbon_1_SelectedIndexChanged);
                PrintEnergy_Ribbon_2.SelectedIndexChanged += new EventHandler(PrintEnergy_Ribbon_2_SelectedIndexChanged);
            }
            // **印字物長さ**
            LabelWidth.Value = new decimal(cSettingData.LabelWidth);
            // **ラベル印字向き**
            if (cSettingData.LabelMode == 2) { LabelMode_Out.Checked = false; LabelMode_In.Checked = false; LabelMode_Ori.Checked = true; }
            else if (cSettingData.LabelMode == 1) { LabelMode_Out.Checked = false; LabelMode_In.Checked = true; LabelMode_Ori.Checked = false; }
            else { LabelMode_Out.Checked = true; LabelMode_In.Checked = false; LabelMode_Ori.Checked = false; }
            // **装着リワインドセンサー有効化**
            MountRewindSensor.Checked = (cSettingData.MountRewindSensor == 1);
            // **装着リワインドトルク値**
            MountRewindTorque.Value = new decimal(cSettingData.MountRewindTorque);

            // Set last, so it overrides any change handler that enabled OK while the controls were
            // being filled above.
            Button_OK.Enabled = settingMismatch;
        }
        #endregion

        #region 項目チェック

        /// <summary>
        /// 数値入力コントロールがフォーカス移動後に空白のままだと「0」が入る
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NumericUpDown_Validated(object sender, EventArgs e)
        {
            // Runs after focus leaves the control; an empty text means the user deleted the
            // number.
            NumericUpDown numeric = (NumericUpDown)sender;
            if (numeric.Text.Length == 0)
            {
                // Text and Value are both set so that the display and the stored value agree. 0
                // must lie within Minimum..Maximum, or setting Value throws.
                numeric.Text = "0";
                numeric.Value = 0M;
            }
        }

        /// <summary>
        /// クリックイベント(ウインドウ余白部分を選択した際に原点に戻す)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackGround_Click(object sender, EventArgs e)
        {
            // Clicking empty background moves focus to the form.
            this.Focus();
        }

        #endregion

    }
}
