using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ZalriLix.Ftdi;

namespace Tests
{
    /// <summary>
    /// What the tests share: a fresh kit behind the bridge stand-in, a settings folder of their
    /// own, access to the forms' private members, and answers to modal dialogs.
    /// </summary>
    static class Kit
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "sx86xx-tests-" + Guid.NewGuid().ToString("N"));

        static Kit()
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
        }

        /// <summary>
        /// Unplugs the bridge, then plugs in a new board behind a bridge of that name (null: none).
        /// </summary>
        public static void PlugIn(string bridge)
        {
            Environment.SetEnvironmentVariable("SX86XX_EVK_BRIDGE", null);
            new FtdiDevice(FtdiDevice.MpsseProtocol.I2c).Open("");
            Environment.SetEnvironmentVariable("SX86XX_EVK_BRIDGE", bridge);
        }

        public static T Get<T>(object target, string field)
        {
            Type type = target.GetType();
            while (type.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance) == null)
                type = type.BaseType;
            return (T)type.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (info != null)
                    return info.Invoke(target, args);
            }
            throw new MissingMethodException(method);
        }

        /// <summary>
        /// Clicks a handler with the usual arguments.
        /// </summary>
        public static void Click(object form, string handler, object sender = null)
        {
            Call(form, handler, sender ?? form, EventArgs.Empty);
        }

        /// <summary>
        /// Processes the UI thread's messages until the condition holds or five seconds pass.
        /// </summary>
        public static bool Pump(Func<bool> until)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }

        /// <summary>
        /// Answers the next modal dialog of type T, from a timer on the UI thread, once it shows.
        /// </summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T && form.Visible && form.Modal)
                    {
                        timer.Stop();
                        answer((T)form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next file dialog, whose file name box holds name, with the file at path.
        /// </summary>
        public static void AnswerFileDialog(string name, string path)
        {
            Answer<Form>(dialog =>
            {
                foreach (Control control in Controls(dialog))
                    if (control is ComboBox && control.Text == name)
                        control.Text = path;
                foreach (Control control in Controls(dialog))
                    if (control is Button && (control.Text == "Open" || control.Text == "Save"))
                        ((Button)control).PerformClick();
            });
        }

        public static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in Controls(control))
                    yield return child;
            }
        }
    }
}
