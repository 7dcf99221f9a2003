/*
 * Sets a few values on the main window's settings, presses テスト印字 and reads the PDF that the
 * printer queue puts into the user's PDF folder. Only a PDF that was not there before and is not
 * empty counts. Its text comes from the pdftotext tool and is split into trimmed lines, so
 * surrounding spaces do not matter.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SettingTool.Tests
{
    /// <summary>
    /// テスト印字 on the stand-in printer's queue, which puts the sheet out as a PDF.
    /// </summary>
    public class PrintTests
    {
        static readonly string PdfFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        static string PdfText(string file)
        {
            // With "-" as the output name, pdftotext writes the text to standard output, which is
            // read here to its end.
            ProcessStartInfo start = new ProcessStartInfo("pdftotext", "\"" + file + "\" -");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process process = Process.Start(start))
            {
                return process.StandardOutput.ReadToEnd();
            }
        }

        [Fact]
        public void TestPrintHoldsBothWindowsLines()
        {
            Helper.NewPrinterState();
            Directory.CreateDirectory(PdfFolder);
            string[] before = Directory.GetFiles(PdfFolder, "*.pdf");
            MainForm form = Helper.NewMainForm();
            form.Show();
            ComboBox select = Helper.Get<ComboBox>(form, "PrinterSelect");
            select.SelectedIndex = select.FindStringExact(Helper.PrinterName);
            Helper.Get<NumericUpDown>(form, "CutNumber").Value = 8;
            CSettingData data = Helper.Get<CSettingData>(form, "cSettingData");
            // Mode 3 prints as 剥離手動貼, and ribbons 5 and 4 print as レジンリボン/セミレジンリボン (head 1 first)
            // on 光沢ラベル. Reserve[15] prints as 予約 １６, one past its index.
            data.PrintMode = 3;
            data.RibbonType_Head1 = 5;
            data.RibbonType_Head2 = 4;
            data.Reserve[15] = 7;
            var messages = Helper.WithDialogs(() => Helper.Click(form, "Button_Test"));
            Assert.Empty(messages);

            string pdf = null;
            // Polls every 100 ms, up to 300 times, about 30 seconds.
            for (int i = 0; i < 300 && pdf == null; i++)
            {
                Thread.Sleep(100);
                pdf = Directory.GetFiles(PdfFolder, "*.pdf").Except(before).FirstOrDefault(f => new FileInfo(f).Length > 0);
            }
            Assert.NotNull(pdf);
            Thread.Sleep(500);
            string[] lines = PdfText(pdf).Split('\n').Select(l => l.Trim()).ToArray();
            Assert.Contains("カット指定 枚数指定: 8", lines);
            Assert.Contains("プリンタモード: 剥離手動貼", lines);
            Assert.Contains("使用ラベルの種類: 光沢ラベル", lines);
            Assert.Contains("使用リボンの種類: レジンリボン/セミレジンリボン", lines);
            Assert.Contains("予約 １６: 7", lines);
            form.Close();
        }
    }
}
