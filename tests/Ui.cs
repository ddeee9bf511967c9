using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WinFormsApp1;
using Xunit;

namespace Tests
{
    /// <summary>
    /// One UI thread with its own message loop runs every form of the tests. The program's window is
    /// shown as the program shows it, and the tests begin behind its licence check: after the check
    /// has refused (this process is not named "dictation box", so its kill_process passes it by).
    /// </summary>
    public static class Ui
    {
        private static Control marshal;
        private static Form1 form;
        private static Form target;
        private static bool reset;

        /// <summary>
        /// The file the speech goes to. The test command sets SPEECH_WAV (and puts stubs/bin on PATH).
        /// </summary>
        public static readonly string Wav = Environment.GetEnvironmentVariable("SPEECH_WAV");

        public static ApplicationSettingsBase Settings
        {
            get
            {
                Type t = typeof(Form1).Assembly.GetType("Dictation_Test.Properties.Settings");
                return (ApplicationSettingsBase)t.GetProperty("Default").GetValue(null);
            }
        }

        public static T Run<T>(Func<T> f)
        {
            Start();
            return (T)marshal.Invoke(f);
        }

        public static void Run(Action a)
        {
            Start();
            marshal.Invoke(a);
        }

        private static void Start()
        {
            if (marshal != null)
            {
                return;
            }
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                marshal = new Control();
                marshal.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        /// <summary>
        /// The shown program window with empty boxes. The first starts from the factory settings;
        /// each new one (after Exit) from the saved ones, as a restart does.
        /// </summary>
        public static Form1 Window
        {
            get
            {
                if (form == null || Run(() => form.IsDisposed))
                {
                    Run(() =>
                    {
                        if (!reset)
                        {
                            Settings.Reset();
                            reset = true;
                        }
                        form = new Form1();
                        form.Show();
                    });
                    Wait(() => Get<Label>(form, "label1").Text == "NO LICENSE!", 15000);
                }
                Run(() =>
                {
                    Box(form, 1).Text = "";
                    Box(form, 2).Text = "";
                    form.WindowState = FormWindowState.Normal;
                    form.Activate();
                    Box(form, 1).Focus();
                });
                Wait(() => Form.ActiveForm == form && form.WindowState == FormWindowState.Normal);
                Thread.Sleep(200);
                return form;
            }
        }

        /// <summary>
        /// A window with a text box, standing for the one the user came from, active and holding its
        /// text selected. A read-only one ignores the Alt+Esc that Mono's SendKeys types into it.
        /// </summary>
        public static TextBox Target(string text = "", bool readOnly = false)
        {
            TextBox box = Run(() =>
            {
                if (target == null)
                {
                    target = new Form { Text = "Target window", StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(0, 400) };
                    target.Controls.Add(new TextBox { Multiline = true, Dock = DockStyle.Fill });
                    target.Show();
                }
                TextBox t = (TextBox)target.Controls[0];
                t.Text = text;
                t.ReadOnly = readOnly;
                t.SelectAll();
                target.Activate();
                t.Focus();
                return t;
            });
            // The window manager may hand the focus back to a window it has just restored.
            for (int stable = 0; stable < 3; stable++)
            {
                Thread.Sleep(150);
                Wait(() => Form.ActiveForm == target);
            }
            return box;
        }

        public static RichTextBox Box(Form1 f, int i)
        {
            return Get<RichTextBox>(f, "richTextBox" + i);
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>Clicks a menu item of the window, as the user does.</summary>
        public static void Click(Form1 f, string item)
        {
            Run(() => Get<ToolStripMenuItem>(f, item).PerformClick());
        }

        /// <summary>Turns a toggle item on or off (LightGreen is on).</summary>
        public static void Turn(Form1 f, string item, bool on)
        {
            if (Run(() => Get<ToolStripMenuItem>(f, item).BackColor == System.Drawing.Color.LightGreen) != on)
            {
                Click(f, item);
            }
        }

        /// <summary>The open window of type T, and its first control of type C.</summary>
        public static C Find<T, C>() where T : Form where C : Control
        {
            Wait(() => Application.OpenForms.OfType<T>().Any());
            return Run(() => All(Application.OpenForms.OfType<T>().Last()).OfType<C>().First());
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
        }

        /// <summary>The ids of the processes with this name, from /proc.</summary>
        public static int[] Pids(string name)
        {
            return System.IO.Directory.GetDirectories("/proc").Select(d => System.IO.Path.GetFileName(d))
                .Where(d => d.All(char.IsDigit) && Read("/proc/" + d + "/comm").Trim() == name).Select(int.Parse).ToArray();
        }

        public static string Read(string path)
        {
            try
            {
                return System.IO.File.ReadAllText(path);
            }
            catch (System.IO.IOException)
            {
                return "";
            }
        }

        public static void Wait(Func<bool> done, int ms = 5000, [System.Runtime.CompilerServices.CallerLineNumber] int line = 0)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!Run(done))
            {
                Assert.True(DateTime.Now < end, "timed out waiting at line " + line);
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Runs a in a context that only counts what is posted to it, so the restart that Load
        /// Configuration and Reset ask for is counted instead of ending the tests.
        /// </summary>
        public static Held Hold(Action a)
        {
            var held = new Held();
            Run(() =>
            {
                SynchronizationContext old = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(held);
                // A window made meanwhile (a message box) must not put the WinForms context back.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                try
                {
                    a();
                }
                finally
                {
                    WindowsFormsSynchronizationContext.AutoInstall = true;
                    SynchronizationContext.SetSynchronizationContext(old);
                }
            });
            return held;
        }

        public class Held : SynchronizationContext
        {
            public int Posts;

            public override void Post(SendOrPostCallback d, object state)
            {
                Interlocked.Increment(ref Posts);
            }
        }
    }
}
