/*
 * Drives the main window's printer tools through their buttons, then checks the dialogs, the
 * printer state folder and the sensor graph. Each test that needs the printer starts from
 * Helper.NewPrinterState. The folder it returns holds the network.txt and state files that the
 * tests read and write. The window is opened through ShowWithPrinter. Dialog text comes back from
 * Helper.WithDialogs, which is handed the steps that SetAddress builds for the network form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace SettingTool.Tests
{
    /// <summary>
    /// The main window's printer tools: センサー確認, ネットワーク設定, センサーログ.
    /// </summary>
    public class MainToolsTests
    {
        /// <summary>
        /// Writes a tool ini holding SensorLog=1 before the window is built from it, then shows the
        /// window and selects the printer by its exact name.
        /// </summary>
        static MainForm ShowWithPrinter()
        {
            string toolIni = Helper.TempFile(".ini");
            File.WriteAllText(toolIni, "SensorLog=1\r\n");
            MainForm form = Helper.NewMainForm(toolIni);
            form.Show();
            ComboBox select = Helper.Get<ComboBox>(form, "PrinterSelect");
            select.SelectedIndex = select.FindStringExact(Helper.PrinterName);
            return form;
        }

        /// <summary>A step that notes the shown address, enters another and clicks the button.</summary>
        static Func<Form, bool> SetAddress(string ip, string button, Action<string> shown = null)
        {
            return form =>
            {
                // Any other form gets false and is left untouched, so a step only acts on a
                // NetworkSettingForm.
                if (!(form is NetworkSettingForm))
                {
                    return false;
                }
                if (shown != null)
                {
                    shown(Helper.Get<TextBox>(form, "TextBox_IP").Text + " " + Helper.Get<TextBox>(form, "TextBox_Mask").Text);
                }
                Helper.Get<TextBox>(form, "TextBox_IP").Text = ip;
                Helper.ClickLater(Helper.Get<Button>(form, button));
                return true;
            };
        }

        [Fact]
        public void SensorCheckShowsBothVoltages()
        {
            Helper.NewPrinterState();
            MainForm form = ShowWithPrinter();
            var messages = Helper.WithDialogs(() => Helper.Click(form, "Button_Maintenance"));
            // Exactly one message is expected, holding two lines that each show one digit, a point
            // and one digit.
            Assert.Matches(@"反射: \d\.\d V\n透過: \d\.\d V", messages.Single());
            form.Close();
        }

        [Fact]
        public void NetworkSettingsAreCheckedSentAndShownAgain()
        {
            string state = Helper.NewPrinterState();
            MainForm form = ShowWithPrinter();
            string shown = null;
            var messages = Helper.WithDialogs(() => Helper.Click(form, "Button_IPaddress"),
                SetAddress("10.0.0.256", "Button_OK", text => shown = text),
                SetAddress("10.0.0.5", "Button_OK"));
            Assert.Equal("127.0.0.1 255.0.0.0", shown);
            Assert.Contains(messages, m => m.Contains("IPアドレスが正しくありません。"));
            Assert.Contains("IP=10.0.0.5", File.ReadAllText(Path.Combine(state, "network.txt")));

            Helper.WithDialogs(() => Helper.Click(form, "Button_IPaddress"),
                SetAddress("10.0.0.6", "Button_Cancel", text => shown = text));
            Assert.Equal("10.0.0.5 255.0.0.0", shown);
            Assert.Contains("IP=10.0.0.5", File.ReadAllText(Path.Combine(state, "network.txt")));
            form.Close();
        }

        [Fact]
        public void AddressCheck()
        {
            // Only the four-part address passes; three parts, a part of 300, an IPv6 text and the
            // empty string all fail.
            Assert.True(NetworkSettingForm.IsIPv4Address("192.168.0.1"));
            Assert.False(NetworkSettingForm.IsIPv4Address("192.168.0"));
            Assert.False(NetworkSettingForm.IsIPv4Address("192.168.0.300"));
            Assert.False(NetworkSettingForm.IsIPv4Address("::1"));
            Assert.False(NetworkSettingForm.IsIPv4Address(""));
        }

        [Fact]
        public void SensorLogDrawsStopsGoesOnAndCloses()
        {
            Helper.NewPrinterState();
            MainForm form = ShowWithPrinter();
            Helper.Click(form, "Button_SensorLog");
            SensorGraph graph = (SensorGraph)form.OwnedForms.Single();
            Series series = Helper.Get<Chart>(graph, "chart1").Series["Series1"];
            Helper.Wait(1000);
            Assert.NotEmpty(series.Points);

            // The first click stops updating and the button then reads 更新開始. After a 300 ms
            // settle, the point count must hold for another 500 ms, and a second click makes it
            // grow again.
            Helper.Click(graph, "Button_Update");
            Assert.Equal("更新開始", Helper.Get<Button>(graph, "Button_Update").Text);
            Helper.Wait(300);
            int held = series.Points.Count;
            Helper.Wait(500);
            Assert.Equal(held, series.Points.Count);
            Helper.Click(graph, "Button_Update");
            Helper.Wait(500);
            Assert.True(series.Points.Count > held);

            // A track bar value of 500 becomes the X axis view size of 500.
            Helper.Get<TrackBar>(graph, "TrackBar_X").Value = 500;
            Assert.Equal(500, Helper.Get<Chart>(graph, "chart1").ChartAreas[0].AxisX.ScaleView.Size);
            // Cancel disposes the graph, and the printer's info no longer holds a "handle" key.
            Helper.Click(graph, "Button_Cancel");
            Helper.Wait(300);
            Assert.True(graph.IsDisposed);
            Assert.False(Helper.Get<CSettingData>(form, "cSettingData").PrinterInfo.ContainsKey("handle"));
            form.Close();
        }

        [Fact]
        public void SensorLogStopsOnFailedRead()
        {
            string state = Helper.NewPrinterState();
            // A state of "2" makes the printer answer busy, as LinkStatuses also checks.
            File.WriteAllText(Path.Combine(state, "state"), "2");
            MainForm form = ShowWithPrinter();
            SensorGraph graph = null;
            // The click and the one-second wait run inside WithDialogs, so the busy message raised
            // while the graph reads is caught there.
            var messages = Helper.WithDialogs(() =>
            {
                Helper.Click(form, "Button_SensorLog");
                graph = (SensorGraph)form.OwnedForms.Single();
                Helper.Wait(1000);
            });
            Assert.Contains(messages, m => m.Contains("プリンターはビジー状態です。"));
            // After the failed read, updating is off, the button offers 更新開始 again and no "handle"
            // key is left.
            Assert.False(Helper.Get<bool>(graph, "UpdateFlag"));
            Assert.Equal("更新開始", Helper.Get<Button>(graph, "Button_Update").Text);
            Assert.False(Helper.Get<CSettingData>(form, "cSettingData").PrinterInfo.ContainsKey("handle"));
            graph.Close();
            form.Close();
        }
    }
}
