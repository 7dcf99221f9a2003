using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SettingTool.Tests
{
    /// <summary>
    /// Prepares the stand-in printer's state and drives the program's forms as a user would.
    /// </summary>
    static class Helper
    {
        public const string PrinterName = "LabelPrinter";
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static readonly string Root = FindRoot();

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "printer")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return dir;
        }

        /// <summary>A fresh copy of the stand-in printer's default state, in use from now on.</summary>
        public static string NewPrinterState()
        {
            string dir = Path.Combine(Path.GetTempPath(), "printer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string file in Directory.GetFiles(Path.Combine(Root, "stubs", "printer")))
            {
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            }
            Environment.SetEnvironmentVariable("PRINTER_STATE_DIR", dir);
            return dir;
        }

        public static string TempFile(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, All).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, All).SetValue(target, value);
        }

        /// <summary>
        /// Makes the test's thread a forms thread, as Application.Run would: background workers
        /// then complete on it, not on the test framework's threads.
        /// </summary>
        public static void UseFormsThread()
        {
            if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            }
        }

        /// <summary>The main window as Main creates it, with its tool file in a temporary place.</summary>
        public static MainForm NewMainForm(string toolIniFileName = null)
        {
            UseFormsThread();
            MainForm form = new MainForm();
            Set(form, "ToolIniFileName", toolIniFileName ?? TempFile(".ini"));
            return form;
        }

        /// <summary>Lets the forms run for a while.</summary>
        public static void Wait(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Runs the action while a timer answers each modal dialog it opens: the next step takes
        /// the top dialog when it returns true for it, any other dialog is closed. Returns the text
        /// of every dialog seen.
        /// </summary>
        public static List<string> WithDialogs(Action action, params Func<Form, bool>[] steps)
        {
            UseFormsThread();
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Exception error = null;
            int step = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                // a wait form closes itself
                if (top == null || top is WaitForm)
                {
                    return;
                }
                if (seen.Add(top))
                {
                    texts.Add(TextOf(top));
                }
                try
                {
                    if (step < steps.Length && steps[step](top))
                    {
                        step++;
                        return;
                    }
                }
                catch (Exception ex)
                {
                    error = error ?? ex;
                }
                if (top.Visible)
                {
                    top.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (error != null)
            {
                throw new Exception("A dialog step failed", error);
            }
            return texts;
        }

        /// <summary>A dialog's caption, its message and the texts of its controls.</summary>
        public static string TextOf(Control control)
        {
            string text = control.Text;
            FieldInfo message = control.GetType().GetField("msgbox_text", All);
            if (message != null)
            {
                text += " " + message.GetValue(control);
            }
            foreach (Control child in control.Controls)
            {
                text += " " + TextOf(child);
            }
            return text;
        }

        /// <summary>
        /// Clicks once the current timer tick is over: Mono's timer does not tick again while its
        /// own handler waits in a dialog that the click opens.
        /// </summary>
        public static void ClickLater(Button button)
        {
            button.BeginInvoke((MethodInvoker)button.PerformClick);
        }

        /// <summary>A step that clicks the dialog's button with the given text.</summary>
        public static Func<Form, bool> Press(string buttonText)
        {
            return form =>
            {
                Button button = Descendants(form).OfType<Button>().FirstOrDefault(b => b.Text == buttonText);
                if (button == null)
                {
                    return false;
                }
                ClickLater(button);
                return true;
            };
        }

        /// <summary>A step that chooses the file in Mono's open or save file dialog.</summary>
        public static Func<Form, bool> ChooseFile(string fileName)
        {
            return form =>
            {
                ComboBox name = Descendants(form).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox));
                if (name == null)
                {
                    return false;
                }
                name.Text = fileName;
                return Press("Open")(form) || Press("Save")(form);
            };
        }

        public static IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                {
                    yield return grandChild;
                }
            }
        }
    }
}
