/*
 * Runs printer service operations from the detail form. The disconnection check and log retrieval
 * run on background workers, while counter reading and the firmware update run directly on the UI
 * thread. Each operation sends one command with Module1.Request through the PrinterInfo in
 * cSettingData and passes its own format-error code. LoadWithoutMessage runs DetailForm_Load with
 * loadWithoutMessage set, so settings reach the form without it being shown. The settings and
 * table held here are the caller's own instances, not copies.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SettingTool
{
    public partial class DetailForm : Form
    {
        // 断線チェックの待ち時間（ミリ秒）
        private const int DISCONNECTION_CHECK_WAIT = 5000;

        // プリンター設定
        private CSettingData cSettingData;
        // 印字エネルギーテーブル
        private CPrintEnergyTable cPrintEnergyTable;
        // 断線チェック待機画面
        private DisconnectionCheckWaitForm Dcwf;
        // ログ取得待機画面
        private GetLogWaitForm Glwf;

        // 画面を表示せずに設定値を反映する間は、メッセージを表示しない
        private bool loadWithoutMessage;

        /// <summary>
        /// 画面を表示せずに設定値を反映する（テスト印字用）
        /// </summary>
        public void LoadWithoutMessage()
        {
            // The flag is cleared right afterwards, so only this call runs silently.
            loadWithoutMessage = true;
            DetailForm_Load(this, EventArgs.Empty);
            loadWithoutMessage = false;
        }

        public DetailForm(CSettingData cSettingData, CPrintEnergyTable cPrintEnergyTable)
        {
            InitializeComponent();
            MainForm.AlignNumericUpDowns(this);
            this.cSettingData = cSettingData;
            this.cPrintEnergyTable = cPrintEnergyTable;
        }

        #region 切断検知アルゴリズム
        // 断線チェックボタン
        private void Button_DisconnectionCheck_Click(object sender, EventArgs e)
        {
            // ボタンを無効に
            Button_DisconnectionCheck.Enabled = false;

            // 待機画面を表示（完了時の処理で破棄される）
            Dcwf = new DisconnectionCheckWaitForm();
            // The bar's maximum is the wait time in milliseconds, and StartTime allows the elapsed
            // ticks to be measured against it.
            Dcwf.progressBar1.Maximum = DISCONNECTION_CHECK_WAIT;
            Dcwf.StartTime = Module1.timeGetTime();
            // The worker starts before ShowDialog because ShowDialog blocks until the wait form
            // closes.
            backgroundDisconnectionCheck.RunWorkerAsync();
            Dcwf.StartPosition = FormStartPosition.CenterParent;
            Dcwf.ShowDialog(this);
        }

        /// <summary>
        /// 断線チェックの実行（応答を待つ間、進捗を報告する）
        /// </summary>
        private void DisconnectionCheck_DoWork(object sender, DoWorkEventArgs e)
        {
            // The reply may take the check's 5000 ms plus the normal 5000 ms, 10000 ms in all.
            // Passing the worker makes Exchange report progress on each idle poll, and the whole
            // DataResponse goes to e.Result.
            e.Result = Module1.Request(cSettingData.PrinterInfo, 'D', null, -6,
                                       DISCONNECTION_CHECK_WAIT + Module1.REPLY_TIMEOUT, (BackgroundWorker)sender);
        }
        #endregion

        #region ログ情報・ログの取得
        /// <summary>
        /// ログの取得（プログラムと同じフォルダに日時付きのテキストファイルとして保存して表示する）
        /// </summary>
        private void GetLog_DoWork(object sender, DoWorkEventArgs e)
        {
            DataResponse result = Module1.Request(cSettingData.PrinterInfo, 'G', null, -4);
            // Only the status goes back to the completion handler; the data is saved here on the
            // worker thread.
            e.Result = result.status;
            if (result.status != Module1.RES_OK)
            {
                return;
            }
            // The file is named Log_yyyyMMdd_HHmmss.txt using local time to the second, and is
            // placed in the program's folder.
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt");
            // The reply bytes are written exactly as received, without decoding.
            File.WriteAllBytes(fileName, result.data);
            try
            {
                Process.Start(fileName);
            }
            catch (Win32Exception)
            {
                // 表示するアプリケーションが無い場合は保存のみ
            }
        }
        #endregion

        // カウンタボタン
        private void Button_Maintenance_Click(object sender, EventArgs e)
        {
            Button_Maintenance.Enabled = false;
            // This runs on the UI thread, which waits for the reply; the button stays disabled
            // until the request returns.
            DataResponse result = Module1.Request(cSettingData.PrinterInfo, 'C', null, -4);
            if (result.status == Module1.RES_OK)
            {
                MessageBox.Show(this, Encoding.ASCII.GetString(result.data), "カウンタ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MainForm.ShowStatusMessage(this, result.status);
            }
            Button_Maintenance.Enabled = true;
            Button_Maintenance.Focus();
        }

        // ファームウェア更新ボタン
        private void Button_Update_Click(object sender, EventArgs e)
        {
            Button_Update.Enabled = false;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "ファームウェア選択";
            dialog.Filter = "ファームウェア|*.*";
            if (dialog.ShowDialog(this) == DialogResult.OK
                && MessageBox.Show(this, "ファームウェアを更新します。よろしいですか？\n\n" + dialog.FileName, "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The whole file is read and sent as the payload of a single 'F' request with the
                // default timeout.
                DataResponse result = Module1.Request(cSettingData.PrinterInfo, 'F', File.ReadAllBytes(dialog.FileName), -4);
                if (result.status == Module1.RES_OK)
                {
                    MessageBox.Show(this, "ファームウェアの更新が完了しました。", "ファームウェア更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MainForm.ShowStatusMessage(this, result.status);
                }
            }
            dialog.Dispose();
            Button_Update.Enabled = true;
            Button_Update.Focus();
        }
    }
}
