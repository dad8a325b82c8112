/*
 * Checks the password life cycle and the single-instance guard. The tests cover creating a
 * password on first run, refusing a mismatched or blank one, unlocking the settings after wrong
 * tries, closing only with the password, and a second start that finds the named mutex held.
 * Answers to NewPassword and PasswordVerify are queued before the click or start that opens them.
 * Several answers can be queued in order to stand for repeated tries. Results are read from
 * Settings.Default, the enabled state of panel_left and btn_Unlock, and the texts of message
 * boxes.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PCTimeOut.Properties;
using Xunit;
using static PCTimeOut.Tests.Ui;

namespace PCTimeOut.Tests
{
    public class PasswordTests
    {
        /// <summary>
        /// Fills both boxes of a NewPassword dialog and, unless create is false, presses the create
        /// button.
        /// </summary>
        static void Fill_NewPassword(NewPassword n, string pass, string again, bool create = true)
        {
            Get<TextBox>(n, "txtbx_Pass").Text = pass;
            Get<TextBox>(n, "txtbx_Pass_Verify").Text = again;
            if (create) Click(n, "btn_CreateNewPass_Click");
        }

        [Fact]
        public void First_run_creates_the_password_stamps_the_day_starts_the_timers_and_a_cancelled_prompt_keeps_it_locked()
        {
            Run(() =>
            {
                Fresh_Settings();
                // A null Password and a DayOfYear of 0 put the program into its first-run state,
                // so start-up opens NewPassword.
                Settings.Default.Password = null;
                Settings.Default.DayOfYear = 0;
                When<NewPassword>(n =>
                {
                    // The hint is switched on and typed before the password is created, so the
                    // saved Pass_Hint can be checked afterwards.
                    Get<CheckBox>(n, "checkbox_Hint").Checked = true;
                    Get<TextBox>(n, "txtbox_Hint").Text = "colour";
                    Fill_NewPassword(n, "new1", "new1");
                });
                // Cancel on the password prompt that follows keeps the settings locked.
                Form1 f = Start(unlock: false);
                Pump(1500);
                // A salt and a hash are stored, not the password; the hash takes it and no other.
                Assert.Equal(48, Settings.Default.Password.Length);
                Assert.Equal("colour", Settings.Default.Pass_Hint);
                // First run also stamps today's day of year and starts timer_main, even though the
                // settings stay locked.
                Assert.Equal(DateTime.Now.DayOfYear, Settings.Default.DayOfYear);
                Assert.True(Get<System.Windows.Forms.Timer>(f, "timer_main").Enabled);
                Assert.False(Get<Panel>(f, "panel_left").Enabled);
                Assert.Single(MessageBoxes, m => m.StartsWith("Reminder"));
                // Two answers are queued for one click. new2 is refused with Wrong Password, then
                // new1 is taken and the panel opens, which shows that the stored hash matches new1
                // only.
                AnswerPassword("new2");
                AnswerPassword("new1");
                Click(f, "btn_Unlock_Click");
                Assert.Contains("Wrong Password", MessageBoxes.Last());
                Assert.True(Get<Panel>(f, "panel_left").Enabled);
                Stop(f);
            });
        }

        [Fact]
        public void Cancelling_the_first_run_dialog_closes_the_program()
        {
            Run(() =>
            {
                Fresh_Settings();
                Settings.Default.Password = null;
                // Cancelling the dialog must set exit, keep the form hidden, never show the
                // password prompt and leave Password null.
                When<NewPassword>(n => Click(n, "btn_NewPass_Cancel_Click"));
                var f = new Form1();
                f.Show();
                Pump(500);
                Assert.True(f.exit);
                Assert.False(f.Visible);
                Assert.False(f.f_passverify.Visible);
                Assert.Null(Settings.Default.Password);
            });
        }

        [Fact]
        public void New_password_refuses_a_mismatch_and_a_blank_password()
        {
            Run(() =>
            {
                Fresh_Settings();
                var n = new NewPassword();
                n.Show();
                // abc against abd gives the Password Mismatch message and two empty boxes give
                // Error. Only the text before the first colon of each message is compared.
                Fill_NewPassword(n, "abc", "abd");
                Pump(300);
                Fill_NewPassword(n, "", "");
                Pump(300);
                Assert.Equal(new[] { "Password Mismatch", "Error" }, MessageBoxes.Select(m => m.Split(':')[0]));
                // The stored bytes still decode with Encoding.Default to Pass, so neither refused
                // try replaced the password.
                Assert.Equal(Pass, Encoding.Default.GetString(Settings.Default.Password));
                n.Dispose();
            });
        }

        [Fact]
        public void Unlock_takes_the_password_after_wrong_and_empty_tries_and_cancel_keeps_it_locked()
        {
            Run(() =>
            {
                Fresh_Settings();
                // A stored hint lets the prompt show it after failed tries.
                Settings.Default.Pass_Hint = "the usual";
                Form1 f = Start(unlock: false);
                Assert.False(Get<Panel>(f, "panel_left").Enabled);
                Assert.True(Get<Button>(f, "btn_Unlock").Enabled);

                Label hint = null;
                bool hint_shown = false;
                // Four answers are queued for one click, one empty and three wrong, before the
                // cancelling handler below. Each of those four tries yields one message box.
                AnswerPassword("");
                AnswerPassword("bad1");
                AnswerPassword("bad2");
                AnswerPassword("bad3");
                // The hint label is read while the prompt is still open, before cancel closes it.
                When<PasswordVerify>(p => { hint = Get<Label>(p, "lbl_hint"); hint_shown = hint.Visible; Click(p, "btn_PassVerify_Cancel_Click"); });
                Click(f, "btn_Unlock_Click");
                Assert.Equal("[Hint] : the usual", hint.Text);
                Assert.True(hint_shown);
                Assert.False(Get<Panel>(f, "panel_left").Enabled);
                Assert.Equal(4, MessageBoxes.Count);
                Assert.Contains("did not type anything", MessageBoxes[0]);
                Assert.Contains("Wrong Password", MessageBoxes[3]);

                // With the right password the panel opens, btn_Unlock is disabled and Pass_Valid
                // is set.
                AnswerPassword();
                Click(f, "btn_Unlock_Click");
                Assert.True(Get<Panel>(f, "panel_left").Enabled);
                Assert.False(Get<Button>(f, "btn_Unlock").Enabled);
                Assert.True(f.f_passverify.Pass_Valid);
                Stop(f);
            });
        }

        [Fact]
        public void Close_with_the_password_saves_the_used_times_writes_the_backup_and_logs_the_exit()
        {
            Run(() =>
            {
                Fresh_Settings();
                Form1 f = Start();
                string config = Get<string>(f, "userconfig_filepath");
                string log = Path.Combine(Path.GetDirectoryName(config), "log.txt");
                // Any backup left from an earlier run is removed, so its presence afterwards shows
                // that Close wrote it.
                File.Delete(config + ".backup");
                Click(f, "btn_Session_Click");
                Click(f, "btn_Quota_Click");
                Pump(2200);

                // A wrong password followed by a cancel leaves the program open and writes no
                // backup.
                AnswerPassword("wrong");
                When<PasswordVerify>(p => Click(p, "btn_PassVerify_Cancel_Click"));
                Click(f, "btn_Close_Click");
                Assert.False(f.exit);
                Assert.False(File.Exists(config + ".backup"));

                // Close ends the program's message loop, so it runs inside one as in Program.Main.
                AnswerPassword();
                // BeginInvoke queues the click to run once Application.Run has started the loop.
                // Close then ends that loop and Run returns.
                f.BeginInvoke((Action)(() => Click(f, "btn_Close_Click")));
                Application.Run(f);
                Assert.True(f.exit);
                Assert.True(File.Exists(config + ".backup"));
                Assert.Contains("Application Exited Out Successfully.", File.ReadAllText(log));

                // The used times at Close, not those of the last two-minute save, come back.
                int session = f.Session_UsedTime, quota = f.Quota_UsedTime;
                // Both counters must be at least 2, so a value lost to zero cannot pass; the next
                // start may add one tick.
                Assert.True(session >= 2 && quota >= 2);
                Settings.Default.Reload();
                f = Start();
                Assert.InRange(f.Session_UsedTime, session, session + 1);
                Assert.InRange(f.Quota_UsedTime, quota, quota + 1);
            });
        }

        [Fact]
        public void A_second_instance_waits_for_the_mutex_given_by_t_and_then_refuses()
        {
            Run(() =>
            {
                Fresh_Settings();
                // The mutex name is read by reflection from the private static appGuid of Program,
                // so the test holds the very mutex Main asks for.
                string guid = (string)typeof(Form1).Assembly.GetType("PCTimeOut.Program").GetField("appGuid", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
                var held = new ManualResetEventSlim();
                var release = new ManualResetEventSlim();
                // A separate thread owns the mutex so that the entry point on this thread cannot
                // take it. held signals that ownership is in place before Main runs.
                var holder = new Thread(() => { using (var m = new Mutex(true, guid)) { held.Set(); release.Wait(); m.ReleaseMutex(); } });
                holder.Start();
                held.Wait();
                var main = typeof(Form1).Assembly.EntryPoint;
                DateTime started = DateTime.Now;
                // Main gets -t 700. An elapsed time of at least 650 ms shows that it waited for
                // the mutex before refusing, with 50 ms of slack.
                main.Invoke(null, new object[] { new[] { "-t", "700" } });
                Assert.True(DateTime.Now - started >= TimeSpan.FromMilliseconds(650));
                Assert.Contains(MessageBoxes, m => m.Contains("already running"));
                Assert.True(Settings.Default.Administrator_Privilages);
                // release lets the holder give up the mutex and finish, and Join waits for that.
                release.Set();
                holder.Join();
            });
        }
    }
}
