/*
 * Provides wait and tick helpers, raw handling of std.NativeBuffer string storage, and a
 * request/reply exchange with a printer through the Windows spooler API. Request opens the printer
 * if PrinterInfo holds no "handle" entry, calls Exchange, and closes only a handle it opened
 * itself. Exchange writes one RAW document holding the request. It then polls ReadPrinter until a
 * complete reply arrives, the timeout passes while no data comes in, or the reply breaks the
 * format. Every outcome is returned as a DataResponse status.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// 共通処理（待機、時刻、文字列バッファ、プリンターとの通信）
/// </summary>
public static class Module1
{
    // 通信結果コード
    public const int RES_OK = 1;
    public const int ERR_SEND = -2;
    public const int ERR_RECV = -3;
    public const int ERR_STATE = -4;
    public const int ERR_NOT_REGISTERED = -11;
    public const int ERR_NOT_SELECTED = -12;
    public const int ERR_BUSY = -1005;

    // 応答の状態
    const byte STATE_ERROR = 1;
    const byte STATE_BUSY = 2;

    const byte ESC = 0x1B;
    /// <summary>
    /// The reply header is ESC, the echoed command, a state byte and a four-byte data length, so
    /// the data starts at byte 7.
    /// </summary>
    const int REPLY_HEAD_SIZE = 7;
    // 応答待ちの既定の上限（ミリ秒）
    public const int REPLY_TIMEOUT = 5000;

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    class DOC_INFO_1
    {
        public string pDocName;
        public string pOutputFile;
        public string pDatatype;
    }

    [DllImport("winspool.drv", CharSet = CharSet.Unicode)]
    static extern bool OpenPrinterW(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);

    [DllImport("winspool.drv", CharSet = CharSet.Unicode)]
    static extern int StartDocPrinterW(IntPtr hPrinter, int Level, [In] DOC_INFO_1 pDocInfo);

    [DllImport("winspool.drv")]
    static extern bool WritePrinter(IntPtr hPrinter, byte[] pBuf, int cbBuf, out int pcWritten);

    [DllImport("winspool.drv")]
    static extern bool EndDocPrinter(IntPtr hPrinter);

    [DllImport("winspool.drv")]
    static extern bool ReadPrinter(IntPtr hPrinter, byte[] pBuf, int cbBuf, out int pNoBytesRead);

    [DllImport("winspool.drv")]
    static extern bool ClosePrinter(IntPtr hPrinter);

    public static uint SleepEx(uint dwMilliseconds, int bAlertable)
    {
        Thread.Sleep((int)dwMilliseconds);
        return 0;
    }

    public static uint timeGetTime()
    {
        // TickCount wraps around, but an elapsed time taken as the unsigned difference of two
        // readings stays correct across the wrap.
        return (uint)Environment.TickCount;
    }

    /// <summary>
    /// 文字列バッファを空にする（release が真で容量が 15 を超える場合は領域を解放する）
    /// </summary>
    internal static unsafe void ClearBuffer(std.NativeBuffer* buffer, bool release, uint length)
    {
        // The int at offset 20 is treated as the capacity and the int at 16 as the length. With a
        // capacity over 15, the first pointer-sized field holds an HGlobal block; otherwise the
        // characters sit inline from offset 0.
        byte* p = (byte*)buffer;
        if (release && *(int*)(p + 20) > 15)
        {
            Marshal.FreeHGlobal(*(IntPtr*)p);
        }
        *(int*)(p + 20) = 15;
        *(int*)(p + 16) = (int)length;
        // Setting the capacity back to 15 returns the buffer to inline storage, so the terminator
        // is written at p[length] inside the buffer itself.
        p[length] = 0;
    }

    /// <summary>
    /// source の position から count 文字（uint.MaxValue は末尾まで）を target にコピーする
    /// </summary>
    internal static unsafe void CopyBuffer(std.NativeBuffer* target, std.NativeBuffer* source, uint position, uint count)
    {
        byte* s = (byte*)source;
        byte* t = (byte*)target;
        byte* src = (*(int*)(s + 20) > 15) ? (byte*)*(IntPtr*)s : s;
        // Example: with a source length of 10 and position 3, a count of uint.MaxValue copies 7
        // characters, while a count of 4 copies 4.
        uint length = Math.Min(count, (uint)*(int*)(s + 16) - position);
        byte* dst = t;
        // More than 15 characters need a heap block of length + 1 bytes to hold the terminator,
        // and the capacity is set to the length; shorter copies go inline.
        if (length > 15)
        {
            IntPtr block = Marshal.AllocHGlobal((int)length + 1);
            *(IntPtr*)t = block;
            *(int*)(t + 20) = (int)length;
            dst = (byte*)block;
        }
        for (uint i = 0; i < length; i++)
        {
            dst[i] = src[position + i];
        }
        dst[length] = 0;
        *(int*)(t + 16) = (int)length;
    }

    /// <summary>
    /// プリンターを開き、ハンドルを PrinterInfo に保持する（開いている場合は何もしない）
    /// </summary>
    public static int PrinterOpen(Hashtable PrinterInfo)
    {
        if (PrinterInfo == null)
        {
            return ERR_NOT_SELECTED;
        }
        // A stored handle means the printer is already open, so nothing more is done.
        if (PrinterInfo.ContainsKey("handle"))
        {
            return RES_OK;
        }
        IntPtr handle;
        if (!OpenPrinterW(PrinterInfo["name"].ToString(), out handle, IntPtr.Zero))
        {
            return ERR_NOT_REGISTERED;
        }
        PrinterInfo["handle"] = handle;
        return RES_OK;
    }

    /// <summary>
    /// 保持しているハンドルを閉じる（無い場合は何もしない）
    /// </summary>
    public static void PrinterClose(Hashtable PrinterInfo)
    {
        if (PrinterInfo == null || !PrinterInfo.ContainsKey("handle"))
        {
            return;
        }
        ClosePrinter((IntPtr)PrinterInfo["handle"]);
        PrinterInfo.Remove("handle");
    }

    /// <summary>
    /// 要求を一つ送り、応答を受け取る。プリンターが開いていない場合は開いて、終了時に閉じる。
    /// formatError は応答の形式が不正な場合の結果コード、worker は応答待ちの間に進捗を報告する先。
    /// </summary>
    public static DataResponse Request(Hashtable PrinterInfo, char command, byte[] payload, int formatError, int timeout = REPLY_TIMEOUT, BackgroundWorker worker = null)
    {
        // This is recorded before PrinterOpen runs, so the finally block closes only a handle this
        // call opened and leaves a caller's open handle alone.
        bool opened = (PrinterInfo != null && PrinterInfo.ContainsKey("handle"));
        int status = PrinterOpen(PrinterInfo);
        if (status != RES_OK)
        {
            return new DataResponse(status, null);
        }
        try
        {
            return Exchange((IntPtr)PrinterInfo["handle"], (byte)command, payload ?? new byte[0], formatError, timeout, worker);
        }
        finally
        {
            if (!opened)
            {
                PrinterClose(PrinterInfo);
            }
        }
    }

    static DataResponse Exchange(IntPtr handle, byte command, byte[] payload, int formatError, int timeout, BackgroundWorker worker)
    {
        // 要求の送信（ESC、コマンド、長さ、データ）
        byte[] request = new byte[6 + payload.Length];
        request[0] = ESC;
        request[1] = command;
        // BitConverter writes the payload length into bytes 2–5 in the machine's byte order.
        BitConverter.GetBytes(payload.Length).CopyTo(request, 2);
        payload.CopyTo(request, 6);
        DOC_INFO_1 docInfo = new DOC_INFO_1();
        docInfo.pDocName = "SettingTool";
        docInfo.pDatatype = "RAW";
        if (StartDocPrinterW(handle, 1, docInfo) == 0)
        {
            return new DataResponse(ERR_SEND, null);
        }
        int written;
        bool sent = WritePrinter(handle, request, request.Length, out written) && written == request.Length;
        // EndDocPrinter runs even when the write failed or was short, so the document is closed
        // before ERR_SEND is returned.
        if (!EndDocPrinter(handle) || !sent)
        {
            return new DataResponse(ERR_SEND, null);
        }

        // 応答の受信（ESC、コマンド、状態、長さ、データ）
        byte[] reply = new byte[0];
        byte[] buf = new byte[4096];
        uint start = timeGetTime();
        // The loop continues until the header is present and the buffered bytes reach the header
        // size plus the declared length.
        while (reply.Length < REPLY_HEAD_SIZE || reply.Length < REPLY_HEAD_SIZE + BitConverter.ToInt32(reply, 3))
        {
            int read;
            if (!ReadPrinter(handle, buf, buf.Length, out read))
            {
                return new DataResponse(ERR_RECV, null);
            }
            if (read > 0)
            {
                int length = reply.Length;
                Array.Resize(ref reply, length + read);
                Array.Copy(buf, 0, reply, length, read);
                // Each chunk rechecks the part of the reply seen so far: ESC, the same command, a
                // state of 0–2 and a non-negative length. Any mismatch returns formatError at
                // once.
                if (reply[0] != ESC || (reply.Length > 1 && reply[1] != command) || (reply.Length > 2 && reply[2] > STATE_BUSY)
                    || (reply.Length >= REPLY_HEAD_SIZE && BitConverter.ToInt32(reply, 3) < 0))
                {
                    return new DataResponse(formatError, null);
                }
                continue;
            }
            // The timeout is checked only after an empty read, so a reply that keeps arriving is
            // not cut off.
            if (timeGetTime() - start > (uint)timeout)
            {
                return new DataResponse(ERR_RECV, null);
            }
            if (worker != null)
            {
                // Progress 0 is reported on each idle poll, roughly every 50 ms.
                worker.ReportProgress(0);
            }
            SleepEx(50, 0);
        }
        // Extra bytes also fail: a declared length of 3 expects 10 bytes in total, so a 12-byte
        // reply returns formatError.
        if (reply.Length != REPLY_HEAD_SIZE + BitConverter.ToInt32(reply, 3))
        {
            return new DataResponse(formatError, null);
        }
        // Busy and error states are checked only once the whole reply has arrived, and their data
        // is discarded.
        if (reply[2] == STATE_BUSY)
        {
            return new DataResponse(ERR_BUSY, null);
        }
        if (reply[2] == STATE_ERROR)
        {
            return new DataResponse(ERR_STATE, null);
        }
        byte[] data = new byte[reply.Length - REPLY_HEAD_SIZE];
        Array.Copy(reply, REPLY_HEAD_SIZE, data, 0, data.Length);
        return new DataResponse(RES_OK, data);
    }
}
