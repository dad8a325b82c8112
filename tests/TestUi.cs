using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PCTimeOut.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PCTimeOut.Tests
{
    /// <summary>
    /// Runs every test body on one long-lived UI thread, answers the program's dialogs as a person
    /// would, and reaches the forms' private handlers by name.
    /// </summary>
    static class Ui
    {
        public const string Pass = "pw1";
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static readonly List<Func<Form, bool>> answers = new List<Func<Form, bool>>();
        public static readonly List<string> MessageBoxes = new List<string>();
        static readonly List<Form1> started = new List<Form1>();

        static Ui()
        {
            var thread = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        static System.Windows.Forms.Timer answer_timer;

        public static void Run(Action body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            queue.Add(() =>
            {
                try
                {
                    if (answer_timer == null)
                    {
                        answer_timer = new System.Windows.Forms.Timer { Interval = 50 };
                        answer_timer.Tick += (s, e) => Answer_Open_Forms();
                        answer_timer.Start();
                    }
                    answers.Clear();
                    MessageBoxes.Clear();
                    stub_mark = 0;
                    stub_mark = StubCalls().Length;
                    body();
                }
                catch (Exception e) { error = e; }
                finally
                {
                    // A failed test still ends its main windows, so their timers stop.
                    foreach (Form1 f in started) Stop(f);
                    started.Clear();
                    answers.Clear();
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromSeconds(60)))
                throw new TimeoutException("Still open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Where(f => f.Visible).Select(f => f.GetType().Name)));
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        static void Answer_Open_Forms()
        {
            List<Form> open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
            Form box = open.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            if (box != null)
            {
                // Message boxes are noted and closed first, so no test hangs on one.
                MessageBoxes.Add(box.Text + ": " + Get<string>(box, "msgbox_text"));
                box.Close();
                return;
            }
            foreach (Form form in open)
            {
                Func<Form, bool> answer = answers.FirstOrDefault(a => a(form));
                if (answer != null)
                {
                    // One answer a tick; the next one waits until this one's dialog has reacted.
                    answers.Remove(answer);
                    return;
                }
            }
        }

        /// <summary>Queues one answer for the next open form of type T.</summary>
        public static void When<T>(Action<T> act, Func<T, bool> ready = null) where T : Form
        {
            answers.Add(f =>
            {
                if (!(f is T) || (ready != null && !ready((T)f))) return false;
                f.BeginInvoke((Action)(() => act((T)f)));
                return true;
            });
        }

        /// <summary>Unlocks the lock screen of an ended timer with the password.</summary>
        public static void AnswerLockScreen()
        {
            When<LockScreen>(l => Click(l, "btn_Resume_Click"), l => Get<Button>(l, "btn_Resume").Text == "Unlock");
            AnswerPassword();
        }

        /// <summary>Types the password into the open password prompt and presses Verify (or Cancel).</summary>
        public static void AnswerPassword(string password = Pass, bool cancel = false)
        {
            When<PasswordVerify>(p =>
            {
                if (cancel) { Call(p, "btn_PassVerify_Cancel_Click", p, EventArgs.Empty); return; }
                Get<TextBox>(p, "txtbx_Pass_Verify").Text = password;
                Call(p, "btn_Pass_Verify_Click", p, EventArgs.Empty);
            });
        }

        /// <summary>Picks a file in the program's next open file dialog.</summary>
        public static void AnswerFile(FileDialog dialog, string path)
        {
            answers.Add(f =>
            {
                if (f.GetType().Name != "DialogForm") return false;
                f.BeginInvoke((Action)(() =>
                {
                    Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                    Get<Button>(dialog, "openSaveButton").PerformClick();
                }));
                return true;
            });
        }

        /// <summary>What the Windows stand-ins (lock, log off, shut down) recorded so far.</summary>
        public static string StubCalls()
        {
            string log = Environment.GetEnvironmentVariable("PCTIMEOUT_STUB_LOG");
            return System.IO.File.Exists(log) ? System.IO.File.ReadAllText(log).Substring(stub_mark) : "";
        }

        static int stub_mark;

        public static void Pump(int ms, Func<bool> until = null)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end && (until == null || !until()))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Settings of a user who already made a password today, nothing enabled.</summary>
        public static void Fresh_Settings()
        {
            Settings s = Settings.Default;
            s.Reset();
            s.Password = Encoding.Default.GetBytes(Pass);
            s.Administrator_Privilages = true;
            s.DayOfYear = (short)DateTime.Now.DayOfYear;
            s.Warn_Time = 0;
            s.Save();
        }

        /// <summary>Builds and shows the main window as Program does, answering the start prompt.</summary>
        public static Form1 Start(bool unlock = true)
        {
            if (unlock) AnswerPassword(); else AnswerPassword(cancel: true);
            var f = new Form1();
            started.Add(f);
            f.Show();
            Pump(300);
            return f;
        }

        /// <summary>Ends a main window through its own exit path, so its timers stop.</summary>
        public static void Stop(Form1 f)
        {
            if (f.IsDisposed) return;
            f.exit = true;
            f.Close();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Hide();
            f.Dispose();
        }

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (fi != null) return (T)fi.GetValue(o);
            }
            return default(T);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }
    }
}
