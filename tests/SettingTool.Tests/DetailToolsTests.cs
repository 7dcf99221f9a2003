/*
 * Each test builds a fresh detail window, clicks one of its printer tool buttons inside
 * Helper.WithDialogs, then checks the collected dialog texts and the files in the printer state
 * directory. WithDialogs records every modal dialog the click opens and closes it. Any step given
 * to WithDialogs answers one dialog in turn. xUnit creates a new instance for each test, so each
 * test gets its own state directory and PRINTER_STATE_DIR value through the `state` field.
 * SetState rewrites the `state` file there to change what the printer reports on the next tool
 * call.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SettingTool.Tests
{
    /// <summary>
    /// The detail window's printer tools: 断線チェック, ログ取得, カウンタ, ファームウェア更新.
    /// </summary>
    public class DetailToolsTests
    {
        /// <summary>
        /// The initializer copies the default printer files and sets the environment variable
        /// before ShowDetail runs, so the form always sees this test's directory.
        /// </summary>
        string state = Helper.NewPrinterState();

        /// <summary>
        /// Only the fields the tool buttons need are filled: ribbon types for both heads, and the
        /// printer name under the "name" key. The energy table is loaded from the file beside the
        /// test binary.
        /// </summary>
        static DetailForm ShowDetail()
        {
            CSettingData data = new CSettingData();
            data.RibbonType_Head1 = 1;
            data.RibbonType_Head2 = 2;
            data.PrinterInfo = new Hashtable();
            data.PrinterInfo["name"] = Helper.PrinterName;
            CPrintEnergyTable table = new CPrintEnergyTable();
            table.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MainForm.PrintEnergyTableFileName));
            // This must run before the form is built, so that background work started by a button
            // completes on this thread during Wait.
            Helper.UseFormsThread();
            DetailForm form = new DetailForm(data, table);
            // The form is shown modeless, because WithDialogs only answers visible modal forms;
            // the detail window itself is never closed by it.
            form.Show();
            return form;
        }

        void SetState(string value)
        {
            File.WriteAllText(Path.Combine(this.state, "state"), value);
        }

        [Fact]
        public void DisconnectionCheckShowsBrokenElements()
        {
            DetailForm form = ShowDetail();
            var messages = Helper.WithDialogs(() => Helper.Click(form, "Button_DisconnectionCheck"));
            // This lets queued completions run, so the button's Enabled state is checked after the
            // check has finished.
            Helper.Wait(100);
            // With the default state, the result is expected to name elements 3 and 17 as broken
            // and also to report elements without a break.
            Assert.Contains(messages, m => m.StartsWith("断線チェック結果") && m.Contains("断線あり（素子番号: 3,17）") && m.Contains("断線なし"));
            Assert.True(Helper.Get<Button>(form, "Button_DisconnectionCheck").Enabled);
            form.Close();
        }

        [Fact]
        public void DisconnectionCheckStatuses()
        {
            DetailForm form = ShowDetail();
            // Each pair gives a state value and the message expected for it. For example, 1 is
            // expected to produce the printer-error text.
            foreach (var expected in new[] { Tuple.Create("1", "プリンターはエラー状態です。"), Tuple.Create("2", "プリンターはビジー状態です。"), Tuple.Create("3", "取得結果のフォーマットが不正です。") })
            {
                this.SetState(expected.Item1);
                // Each Wait after SetState gives pending form events time to run before the next
                // click.
                Helper.Wait(100);
                var messages = Helper.WithDialogs(() => Helper.Click(form, "Button_DisconnectionCheck"));
                Helper.Wait(100);
                Assert.Contains(messages, m => m.Contains(expected.Item2));
            }
            form.Close();
        }

        [Fact]
        public void GetLogSavesTheLog()
        {
            DetailForm form = ShowDetail();
            // The list of existing logs is taken first, so the one new file is found by set
            // difference. Single fails if the click saved none or more than one.
            string[] before = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "Log_*.txt");
            var messages = Helper.WithDialogs(() => Helper.Click(form, "Button_GetLog"));
            Assert.Empty(messages);
            string saved = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "Log_*.txt").Except(before).Single();
            Assert.Contains("power on", File.ReadAllText(saved));
            File.Delete(saved);

            // With state 3, the log is expected to be refused with a format error rather than
            // saved.
            this.SetState("3");
            Helper.Wait(100);
            messages = Helper.WithDialogs(() => Helper.Click(form, "Button_GetLog"));
            Assert.Contains(messages, m => m.Contains("データフォーマットが不正です。"));
            form.Close();
        }

        [Fact]
        public void CountersAreShown()
        {
            DetailForm form = ShowDetail();
            var messages = Helper.WithDialogs(() => Helper.Click(form, "Button_Maintenance"));
            Assert.Contains(messages, m => m.StartsWith("カウンタ") && m.Contains("PrintCount=12345"));
            form.Close();
        }

        [Fact]
        public void FirmwareIsSentOnlyWhenConfirmed()
        {
            string firmware = Helper.TempFile(".bin");
            // The first line, FW 2.01, is what the printer log is expected to record on receipt.
            File.WriteAllText(firmware, "FW 2.01\nbody");
            DetailForm form = ShowDetail();
            // The dialog steps are: choose the file in the open dialog, then press Cancel on the
            // confirmation. Nothing may reach the printer directory.
            Helper.WithDialogs(() => Helper.Click(form, "Button_Update"), Helper.ChooseFile(firmware), Helper.Press("Cancel"));
            Assert.False(File.Exists(Path.Combine(this.state, "firmware.bin")));

            var messages = Helper.WithDialogs(() => Helper.Click(form, "Button_Update"), Helper.ChooseFile(firmware), Helper.Press("OK"));
            Assert.Contains(messages, m => m.Contains("ファームウェアの更新が完了しました。"));
            Assert.Equal(File.ReadAllBytes(firmware), File.ReadAllBytes(Path.Combine(this.state, "firmware.bin")));
            Assert.Contains("firmware received: FW 2.01", File.ReadAllText(Path.Combine(this.state, "log.txt")));
            form.Close();
        }
    }
}
