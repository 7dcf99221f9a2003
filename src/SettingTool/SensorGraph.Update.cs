/*
 * Starts and toggles the periodic sensor-log refresh and does the background fetch. UpdateFlag and
 * Timer_Update are always changed together, and the worker opens the printer and asks for the log
 * with an 'L' request.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SettingTool
{
    public partial class SensorGraph : Form
    {
        // フォームロード時に更新を開始する
        private void SensorGraph_Load(object sender, EventArgs e)
        {
            this.UpdateFlag = true;
            this.Timer_Update.Enabled = true;
        }

        /// <summary>
        /// ログ取得処理（プリンターは開いたまま、閉じるのは完了処理と画面終了時）
        /// </summary>
        private void backgroundGetLog_DoWork(object sender, DoWorkEventArgs e)
        {
            // A failed open is wrapped in a DataResponse with no data, so the completion handler
            // receives a DataResponse either way.
            int status = Module1.PrinterOpen(cSettingData.PrinterInfo);
            e.Result = (status != RES_OK) ? new DataResponse(status, null) : Module1.Request(cSettingData.PrinterInfo, 'L', null, ERR_DATA_FORMAT);
        }

        // 更新停止／更新開始ボタン
        private void Button_Update_Click(object sender, EventArgs e)
        {
            this.UpdateFlag = !this.UpdateFlag;
            this.Timer_Update.Enabled = this.UpdateFlag;
            this.Button_Update.Text = this.UpdateFlag ? "更新停止" : "更新開始";
        }
    }
}
