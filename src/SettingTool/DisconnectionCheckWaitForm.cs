/*
 * Wait form shown during the disconnection check; DetailForm sets the progress bar maximum and
 * StartTime before showing it.
 */
using System;
using System.Windows.Forms;

namespace SettingTool
{
    /// <summary>
    /// 断線チェック中の待機画面（progressBar1 の最大値は待ち時間のミリ秒、StartTime は開始時刻）
    /// </summary>
    public partial class DisconnectionCheckWaitForm : WaitForm
    {
        // 開始時刻（Module1.timeGetTime）
        public uint StartTime;

        public DisconnectionCheckWaitForm() : base("断線チェック", "断線チェック中です。しばらくお待ちください。")
        {
        }
    }
}
