/*
 * Checks the printer link from the main window and from Module1.Request directly. Receive fills
 * the controls with the printer's values and ranges, and settings sent from one window come back
 * on receive in another. Request's status codes are checked for a null printer, an unknown name, a
 * short wait, a busy printer and a ready one.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SettingTool.Tests
{
    /// <summary>
    /// The printer list, 受信 and 送信 against the stand-in printer, and the statuses of the link.
    /// </summary>
    public class PrinterLinkTests
    {
        /// <summary>
        /// Shows the window, then selects the printer by its exact name; unlike the main tools
        /// tests, no tool ini is handed in.
        /// </summary>
        static MainForm ShowWithPrinter()
        {
            MainForm form = Helper.NewMainForm();
            form.Show();
            ComboBox select = Helper.Get<ComboBox>(form, "PrinterSelect");
            select.SelectedIndex = select.FindStringExact(Helper.PrinterName);
            return form;
        }

        [Fact]
        public void ReceiveShowsPrinterValuesAndRanges()
        {
            Helper.NewPrinterState();
            MainForm form = ShowWithPrinter();
            Assert.True(Helper.Get<Button>(form, "Button_Send").Enabled);
            var messages = Helper.WithDialogs(() => Helper.Click(form, "Button_Recv"));
            Assert.Empty(messages);
            NumericUpDown concentration = Helper.Get<NumericUpDown>(form, "PrintConcentration_Head1");
            // Head 1 concentration comes back as 3 in a range of -5 to 5, and ribbon back as 4
            // with a maximum of 10.
            Assert.Equal(3m, concentration.Value);
            Assert.Equal(-5m, concentration.Minimum);
            Assert.Equal(5m, concentration.Maximum);
            NumericUpDown ribbonBack = Helper.Get<NumericUpDown>(form, "RibbonBack_Head1");
            Assert.True(ribbonBack.Enabled);
            Assert.Equal(10m, ribbonBack.Maximum);
            Assert.Equal(4m, ribbonBack.Value);
            Assert.Equal(3u, Helper.Get<CSettingData>(form, "cSettingData").RibbonType_Head2);

            // Moving the selection to the first entry turns off receive and the maintenance
            // button.
            Helper.Get<ComboBox>(form, "PrinterSelect").SelectedIndex = 0;
            Assert.False(Helper.Get<Button>(form, "Button_Recv").Enabled);
            Assert.False(Helper.Get<Button>(form, "Button_Maintenance").Enabled);
            form.Close();
        }

        [Fact]
        public void SentSettingsComeBackOnReceive()
        {
            Helper.NewPrinterState();
            MainForm form = ShowWithPrinter();
            // The sent values are read back in a new window after the first one closes.
            Helper.Get<NumericUpDown>(form, "CutNumber").Value = 99;
            Helper.Get<CSettingData>(form, "cSettingData").Tension_Back = 2;
            var messages = Helper.WithDialogs(() => Helper.Click(form, "Button_Send"));
            Assert.Contains(messages, m => m.Contains("送信が完了しました"));
            form.Close();

            MainForm other = ShowWithPrinter();
            Helper.WithDialogs(() => Helper.Click(other, "Button_Recv"));
            Assert.Equal(99m, Helper.Get<NumericUpDown>(other, "CutNumber").Value);
            Assert.Equal(2, Helper.Get<CSettingData>(other, "cSettingData").Tension_Back);
            other.Close();
        }

        [Fact]
        public void LinkStatuses()
        {
            string state = Helper.NewPrinterState();
            Hashtable printer = new Hashtable();
            printer["name"] = Helper.PrinterName;
            Hashtable missing = new Hashtable();
            missing["name"] = "NoSuchPrinter";
            // Expected codes are -12 with no printer table and -11 for a name that matches no
            // printer.
            Assert.Equal(-12, Module1.Request(null, 'R', null, -4).status);
            Assert.Equal(-11, Module1.Request(missing, 'R', null, -4).status);
            // the element check answers after some seconds: a shorter wait gets no whole reply
            Assert.Equal(-3, Module1.Request(printer, 'D', null, -6, 500).status);
            Assert.False(printer.ContainsKey("handle"));

            // Writing "2" to the state file gives -1005 on 'R' and the busy message on 送信. Once
            // the state is back at "1", 'D' with the default wait returns -4.
            File.WriteAllText(Path.Combine(state, "state"), "2");
            Assert.Equal(-1005, Module1.Request(printer, 'R', null, -4).status);
            MainForm form = ShowWithPrinter();
            var messages = Helper.WithDialogs(() => Helper.Click(form, "Button_Send"));
            Assert.Contains(messages, m => m.Contains("プリンターはビジー状態です。"));
            File.WriteAllText(Path.Combine(state, "state"), "1");
            Assert.Equal(-4, Module1.Request(printer, 'D', null, -6).status);
            form.Close();
        }
    }
}
