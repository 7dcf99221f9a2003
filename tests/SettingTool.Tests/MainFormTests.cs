/*
 * These tests drive the main window through Helper: NewMainForm gives each window a temporary tool
 * file, and WithDialogs answers the dialogs a click opens, taking the steps in order.
 * EnterPassword builds a step that answers only the password dialog. That lets tests chain it with
 * checks on the detail window that opens afterwards. CloseThenNewStartShowsValuesAtClose instead
 * runs the program's Main through reflection, with a timer that edits and closes the window. It
 * then uses the tool file beside the assembly, which it deletes at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SettingTool.Tests
{
    /// <summary>
    /// The main window's jobs that need no printer: start, 保存, 読込, 終了, 詳細設定.
    /// </summary>
    public class MainFormTests
    {
        /// <summary>
        /// Returning false for other forms makes WithDialogs close them without advancing to the
        /// next step. OK is clicked through BeginInvoke, so the timer tick ends before the password
        /// form reacts.
        /// </summary>
        static Func<Form, bool> EnterPassword(string password)
        {
            return form =>
            {
                if (!(form is PasswordForm))
                {
                    return false;
                }
                Helper.Descendants(form).OfType<TextBox>().Single().Text = password;
                Helper.ClickLater(Helper.Get<Button>(form, "Button_OK"));
                return true;
            };
        }

        [Fact]
        public void StartShowsToolFileAndSensorLogButton()
        {
            string toolIni = Helper.TempFile(".ini");
            // The tool file sets a cut count of 12, job cut on, and the sensor log flag. The
            // asserts below expect each setting to show on screen.
            File.WriteAllText(toolIni, "[Setting]\r\nCutNumber=12\r\nJobCut=1\r\nSensorLog=1\r\n");
            MainForm form = Helper.NewMainForm(toolIni);
            // The window is shown inside WithDialogs, so any dialog raised at start would be
            // captured. The test expects none.
            var messages = Helper.WithDialogs(() => form.Show());
            Assert.Empty(messages);
            Assert.Equal(12m, Helper.Get<NumericUpDown>(form, "CutNumber").Value);
            Assert.True(Helper.Get<CheckBox>(form, "JobCut").Checked);
            Assert.True(Helper.Get<Button>(form, "Button_SensorLog").Visible);
            Assert.Equal(Helper.PrinterName, Helper.Get<ComboBox>(form, "PrinterSelect").Items[1]);
            form.Close();
        }

        [Fact]
        public void SaveThenLoadShowsSavedValues()
        {
            string file = Helper.TempFile(".ini");
            MainForm form = Helper.NewMainForm();
            form.Show();
            Helper.Get<NumericUpDown>(form, "CutNumber").Value = 7;
            Helper.Get<RadioButton>(form, "PrintDirection_Review").Checked = true;
            // ChooseFile types the path and presses Save in the save dialog. The file content is
            // checked before a second window loads it back.
            Helper.WithDialogs(() => Helper.Click(form, "Button_Save"), Helper.ChooseFile(file));
            Assert.Contains("CutNumber=7", File.ReadAllText(file));

            MainForm other = Helper.NewMainForm();
            other.Show();
            Helper.WithDialogs(() => Helper.Click(other, "Button_Load"), Helper.ChooseFile(file));
            Assert.Equal(7m, Helper.Get<NumericUpDown>(other, "CutNumber").Value);
            Assert.True(Helper.Get<RadioButton>(other, "PrintDirection_Review").Checked);
            form.Close();
            other.Close();
        }

        [Fact]
        public void LoadOfUnreadableFileKeepsScreen()
        {
            string file = Helper.TempFile(".ini");
            // A non-numeric count must make the load fail as a whole. The count set to 3 below is
            // expected to survive unchanged.
            File.WriteAllText(file, "[Setting]\r\nCutNumber=abc\r\n");
            MainForm form = Helper.NewMainForm();
            form.Show();
            Helper.Get<NumericUpDown>(form, "CutNumber").Value = 3;
            var messages = Helper.WithDialogs(() => Helper.Click(form, "Button_Load"), Helper.ChooseFile(file));
            Assert.Contains(messages, m => m.Contains("読み込みに失敗しました"));
            Assert.Equal(3m, Helper.Get<NumericUpDown>(form, "CutNumber").Value);
            form.Close();
        }

        [Fact]
        public void CloseThenNewStartShowsValuesAtClose()
        {
            // Main is expected to use the tool file named after the assembly with an .ini
            // extension. Its single line has no section, and the test checks that the line is
            // still present after close.
            string toolIni = Path.ChangeExtension(typeof(MainForm).Assembly.Location, ".ini");
            File.WriteAllText(toolIni, "SensorLog=1\r\n");
            Helper.UseFormsThread();
            // Main blocks in Application.Run until the window closes. This timer ticks inside that
            // loop, waits for the window to be visible, and stops itself, so the edit and close
            // happen only once.
            Timer timer = new Timer();
            timer.Tick += (sender, e) =>
            {
                Form main = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                if (main != null && main.Visible)
                {
                    timer.Stop();
                    Helper.Get<NumericUpDown>(main, "CutNumber").Value = 42;
                    Helper.Click(main, "Button_Close");
                }
            };
            timer.Start();
            typeof(MainForm).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

            // This window is built without NewMainForm, so it reads the file Main wrote on close.
            // The expected count is the 42 set before closing.
            MainForm form = new MainForm();
            form.Show();
            Assert.Equal(42m, Helper.Get<NumericUpDown>(form, "CutNumber").Value);
            Assert.Contains("SensorLog=1", File.ReadAllText(toolIni));
            form.Close();
            File.Delete(toolIni);
        }

        [Fact]
        public void DetailWindowShowsAndStoresSettings()
        {
            MainForm form = Helper.NewMainForm();
            form.Show();
            // The detail window is opened on this shared settings object, so the values OK stores
            // can be checked on it after the dialog closes.
            CSettingData data = Helper.Get<CSettingData>(form, "cSettingData");
            data.PrintMode = 2;
            data.RibbonType_Head1 = 4;
            data.RibbonType_Head2 = 5;
            string shownLabel = null, shownRibbon = null;
            // The steps enter the correct password, then work in the detail window: they read the
            // shown values, change them, and press OK. WithDialogs closes the password form and
            // any other dialog.
            Helper.WithDialogs(() => Helper.Click(form, "Button_Detail"), EnterPassword("password"), detail =>
            {
                if (!(detail is DetailForm))
                {
                    return false;
                }
                // A stored print mode of 2 is expected to select the separation button. Choosing
                // cut below is expected to store 1.
                Assert.True(Helper.Get<RadioButton>(detail, "PrintMode_Separation").Checked);
                shownLabel = Helper.Get<ComboBox>(detail, "PrintEnergy_Label").Text;
                shownRibbon = Helper.Get<ComboBox>(detail, "PrintEnergy_Ribbon_2").Text;
                Helper.Get<RadioButton>(detail, "PrintMode_Cut").Checked = true;
                // another label rebuilds both ribbon lists from the table
                ComboBox label = Helper.Get<ComboBox>(detail, "PrintEnergy_Label");
                label.SelectedIndex = 0;
                Assert.Equal(3, Helper.Get<ComboBox>(detail, "PrintEnergy_Ribbon_1").Items.Count);
                // Choosing index 2 of the head 1 list is expected to store ribbon type 3. Head 2,
                // rebuilt by the label change, is expected to store 1.
                Helper.Get<ComboBox>(detail, "PrintEnergy_Ribbon_1").SelectedIndex = 2;
                Helper.Click(detail, "Button_OK");
                Helper.Click(detail, "Button_Cancel");
                return true;
            });
            Assert.Equal("光沢ラベル", shownLabel);
            Assert.Equal("レジンリボン", shownRibbon);
            Assert.Equal(1, data.PrintMode);
            Assert.Equal("普通紙ラベル", data.PrintEnergySelect);
            Assert.Equal(3u, data.RibbonType_Head1);
            Assert.Equal(1u, data.RibbonType_Head2);

            // a stored label that the label list holds only without its trailing blanks: the
            // first label is shown and OK stores it
            Helper.Get<CPrintEnergyTable>(form, "cPrintEnergyTable").Load(PrintEnergyTableTests.Write(1, 5,
                PrintEnergyTableTests.Record(1, "A", "a"), PrintEnergyTableTests.Record(2, "B ", "b"), PrintEnergyTableTests.Record(3, "B ", "c")));
            // With these ribbon types, the window is expected to show a no-match message and fall
            // back to the first label, A. OK then stores A and ribbon type 1 for head 1.
            data.RibbonType_Head1 = 2;
            data.RibbonType_Head2 = 3;
            var messages = Helper.WithDialogs(() => Helper.Click(form, "Button_Detail"), EnterPassword("password"), detail =>
            {
                if (!(detail is DetailForm))
                {
                    return false;
                }
                Assert.Equal("A", Helper.Get<ComboBox>(detail, "PrintEnergy_Label").Text);
                Helper.Click(detail, "Button_OK");
                Helper.Click(detail, "Button_Cancel");
                return true;
            });
            Assert.Contains(messages, m => m.Contains("一致する使用ラベルがありません"));
            Assert.Equal("A", data.PrintEnergySelect);
            Assert.Equal(1u, data.RibbonType_Head1);
            form.Close();
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            MainForm form = Helper.NewMainForm();
            form.Show();
            bool stayed = false;
            // After the refusal message is closed, the password form is seen again. This step
            // returns false, so WithDialogs closes it, and `stayed` keeps the value from the last
            // form seen.
            var messages = Helper.WithDialogs(() => Helper.Click(form, "Button_Detail"), EnterPassword("wrong"), password =>
            {
                stayed = password is PasswordForm && password.Visible;
                return false;
            });
            Assert.True(stayed);
            Assert.Contains(messages, m => m.Contains("パスワードが違います"));
            // No dialog text may start with the detail-settings caption, which shows the detail
            // window never opened.
            Assert.DoesNotContain(messages, m => m.StartsWith("詳細設定"));
            form.Close();
        }

        [Fact]
        public void DetailWindowAndItsDialogsAreDisposedWhenClosed()
        {
            // Under Mono, a closed dialog left undisposed lays out its owner when it is finalized,
            // which ends the program once the owner's fonts are finalized. The test host passes
            // over errors in finalizers, so what is checked is that each dialog was disposed.
            MainForm form = Helper.NewMainForm();
            form.Show();
            List<Form> dialogs = new List<Form>();
            // The step records the dialog and returns false, so a combined step falls through to
            // its second part, or the dialog is closed.
            Func<Form, bool> keep = dialog =>
            {
                dialogs.Add(dialog);
                return false;
            };
            Func<Form, bool> openExtractionColour = detail =>
            {
                if (!(detail is DetailForm))
                {
                    return false;
                }
                Helper.ClickLater(Helper.Get<Button>(detail, "Button_RGB"));
                return true;
            };
            // The password form is recorded and given a wrong password; the refusal message is
            // closed by the next step. The correct password is then entered, and the detail window
            // is recorded and opens the colour dialog. The final keep step records the colour
            // dialog and then the detail window again, before WithDialogs closes each of them.
            var messages = Helper.WithDialogs(() => Helper.Click(form, "Button_Detail"),
                password => keep(password) || EnterPassword("wrong")(password), EnterPassword("password"),
                detail => keep(detail) || openExtractionColour(detail), keep);
            Assert.Contains(messages, m => m.Contains("パスワードが違います"));
            // Distinct removes the detail window recorded twice, leaving the password, detail and
            // colour dialogs.
            Form[] own = dialogs.Where(d => d is PasswordForm || d is DetailForm || d is RGBSettingForm).Distinct().ToArray();
            Assert.Equal(3, own.Length);
            Assert.All(own, d => Assert.True(d.IsDisposed, d.Text));
            form.Close();
        }

        [Fact]
        public void ExtractionColourIsShownAgain()
        {
            // Removing the saved colour file means the green value, left unset here, is expected
            // to start at 0.
            File.Delete(RGBSettingForm.RGBFileName);
            Func<Form, bool> setColour = rgb =>
            {
                Helper.Get<NumericUpDown>(rgb, "Numeric_R").Value = 10;
                Helper.Get<NumericUpDown>(rgb, "Numeric_B").Value = 255;
                Helper.Click(rgb, "Button_OK");
                return true;
            };
            Helper.WithDialogs(() => new RGBSettingForm().ShowDialog(), setColour);
            // The new form is never shown, so the checked values must be loaded when it is
            // constructed.
            RGBSettingForm again = new RGBSettingForm();
            Assert.Equal(10m, Helper.Get<NumericUpDown>(again, "Numeric_R").Value);
            Assert.Equal(0m, Helper.Get<NumericUpDown>(again, "Numeric_G").Value);
            Assert.Equal(255m, Helper.Get<NumericUpDown>(again, "Numeric_B").Value);
        }
    }
}
