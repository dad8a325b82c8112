/*
 * Drives the main window through whole-day scenarios: hiding to the tray with a progress popup,
 * pausing into the lock screen and asking for extra time, restarting on the same day or on a new
 * day, crossing midnight, the periodic save of used time, and the log file. Each test starts from
 * Fresh_Settings. It puts the program into a chosen state through Settings.Default or private
 * Form1 fields set by name. It then clicks handlers by name and checks visible controls, stored
 * settings and the texts of message boxes. Answers for password prompts and lock screens are
 * queued before the click or start that opens them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PCTimeOut.Properties;
using Xunit;
using static PCTimeOut.Tests.Ui;

namespace PCTimeOut.Tests
{
    public class DayAndTrayTests
    {
        [Fact]
        public void Hide_shows_the_progress_popup_whose_pause_opens_the_lock_screen_and_restore_returns()
        {
            Run(() =>
            {
                Fresh_Settings();
                Form1 f = Start();
                // Starting the session first is what makes Hide show the progress popup instead of
                // going only to the tray.
                Click(f, "btn_Session_Click");
                f.btn_Hide_Click(f, EventArgs.Empty);
                ProgressPopup popup = Get<ProgressPopup>(f, "f_progress_popup");
                Assert.False(f.Visible);
                Assert.True(popup.Visible);
                Assert.False(Get<Panel>(f, "panel_left").Enabled);
                Pump(1500);
                // The popup's label repeats the main window's Session_TimeLeft_String after some
                // ticks, so both must show the same formatted time.
                Assert.Contains("Session : " + f.Session_TimeLeft_String, Get<Label>(popup, "lbl_timeleft").Text);

                // Pause on the popup opens the shared LockScreen.Instance, the same screen the
                // main window's Pause opens.
                Click(popup, "btn_pause_Click");
                Assert.True(LockScreen.Instance.Visible);
                Click(LockScreen.Instance, "btn_Resume_Click");

                // A left click on the tray icon restores the window and hides the popup.
                // btn_Unlock being enabled again shows that the settings are locked once more
                // after restoring.
                f.notify_Icon_MouseClick(f, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(f.Visible);
                Assert.False(popup.Visible);
                Assert.True(Get<Button>(f, "btn_Unlock").Enabled);

                // Without a running timer Hide goes to the tray alone; the tray menu restores.
                Click(f, "btn_Session_Click");
                f.btn_Hide_Click(f, EventArgs.Empty);
                Assert.False(popup.Visible);
                Click(f, "btn_restore_ToolStripMenuItem_Click");
                Assert.True(f.Visible);
            });
        }

        [Fact]
        public void Extra_time_from_the_lock_screen_needs_the_password_and_the_shutdown_button_shuts_down()
        {
            Run(() =>
            {
                Fresh_Settings();
                Form1 f = Start();
                Click(f, "btn_Session_Click");
                // An hour is left of the day and 100 seconds of the session: 30 more minutes fit.
                int allowed = f.Session_AllowedTime;
                Set(f, "currentday_remainingtime", 3600);
                Set(f, "timeused_session", allowed - 100);
                f.btn_Pause_Click(f, EventArgs.Empty);
                LockScreen l = LockScreen.Instance;
                // The two radio buttons choose which timer gets time and how much; rb_30 is
                // expected to add 1800 seconds.
                Get<RadioButton>(l, "rb_session").Checked = true;
                Get<RadioButton>(l, "rb_30").Checked = true;

                // A wrong password is queued, then a cancel, so the extra-time request ends
                // without adding anything and the allowance stays as it was.
                AnswerPassword("bad");
                When<PasswordVerify>(p => Click(p, "btn_PassVerify_Cancel_Click"));
                Click(l, "btn_ExtraTime_Click");
                Assert.Equal(allowed, f.Session_AllowedTime);

                AnswerPassword();
                Click(l, "btn_ExtraTime_Click");
                // With the right password the session allowance grows by exactly 1800 seconds and
                // the lock screen closes.
                Assert.Equal(allowed + 1800, f.Session_AllowedTime);
                Assert.False(l.Visible);
                Assert.Contains(MessageBoxes, m => m.Contains("Time was Added to Session"));

                // Quota is not running, so it cannot be extended.
                f.btn_Pause_Click(f, EventArgs.Empty);
                // Pausing again reopens the same screen. With only the session running, choosing
                // the quota ends in a message and changes nothing.
                Get<RadioButton>(l, "rb_quota").Checked = true;
                AnswerPassword();
                Click(l, "btn_ExtraTime_Click");
                Assert.Contains(MessageBoxes, m => m.Contains("Quota Timer is not currently Active"));

                // The shutdown button is expected to run shutdown.exe with -s -t 4, a shutdown
                // after a 4-second delay, and to tell the user it is shutting down.
                Click(l, "btn_Shutdown_Click");
                Pump(2000, () => StubCalls().Contains("-s -t 4"));
                Assert.Contains("shutdown.exe -s -t 4", StubCalls());
                Assert.Contains(MessageBoxes, m => m.Contains("Shutting Down"));
            });
        }

        [Fact]
        public void Same_day_restart_restores_used_time_skips_an_unchecked_day_and_an_ended_quota_asks_the_password_first()
        {
            Run(() =>
            {
                Fresh_Settings();
                Settings.Default.Session_Enabled = true;
                // The pair {0, 20} is 0 h 20 min, which equals the stored 1200 seconds; a pair
                // that disagreed with the seconds would be replaced by 30 minutes.
                Settings.Default.Session_Time_Values = new[] { 0, 20 };
                Settings.Default.Session_AllowedTime = 1200;
                Settings.Default.Session_timedepleted = 100;
                Form1 f = Start();
                Assert.True(f.Session_Enabled);
                // The 100 seconds already used on this same day are taken up again at start; the
                // range allows for one or two ticks after that.
                Assert.InRange(f.Session_UsedTime, 100, 102);
                Stop(f);

                // An enabled quota does not count on a day unchecked on its page.
                Settings.Default.Session_Enabled = false;
                Settings.Default.Quota_Enabled = true;
                Settings.Default.Quota_AllowedTime = Enumerable.Repeat(7200, 7).ToArray();
                // week_days with today's name swapped for "disabled" unchecks only today, while
                // every day keeps 7200 seconds.
                Settings.Default.Quota_Days = DailyQuota.week_days.Select(d => d == DateTime.Now.DayOfWeek.ToString() ? "disabled" : d).ToArray();
                f = Start();
                Assert.Equal("Today is Disabled", Get<Label>(f, "lbl_timeleft_quota").Text);
                Pump(1200);
                // No second is counted after the ticks, so the quota does not run on an unchecked
                // day.
                Assert.Equal(0, f.Quota_UsedTime);
                Stop(f);

                // So does an access window, even inside its hours.
                Settings.Default.Quota_Enabled = false;
                Settings.Default.AccessWindow_Enabled = true;
                // Fourteen values give a start and an end for each of seven days: even places
                // 00:00, odd places 23:59, so the current time is always inside the window.
                Settings.Default.AccessWindow_Time_Values = Enumerable.Range(0, 14).Select(i => i % 2 == 0 ? "00:00" : "23:59").ToArray();
                // Reusing Quota_Days unchecks today for the access window as well.
                Settings.Default.AccessWindow_Days = Settings.Default.Quota_Days;
                f = Start();
                Assert.Equal("Today is Disabled", Get<Label>(f, "lbl_timeleft_window").Text);
                Assert.False(Get<bool>(f, "accesswindow_tick_enabled"));
                Stop(f);

                // An ended window whose prompt is refused shows the lock screen, its action here.
                Settings.Default.AccessWindow_Days = DailyQuota.week_days;
                Settings.Default.AccessWindow_Ended = true;
                // Both answers are queued before Start because the prompt and the lock screen open
                // during start-up.
                AnswerPassword(cancel: true);
                AnswerLockScreen();
                f = Start();
                Assert.Contains(MessageBoxes, m => m.Contains("Access Window Timer was Disabled after allowed time had ended"));
                Stop(f);

                Settings.Default.Quota_Enabled = true;
                Settings.Default.Quota_Ended = true;
                Settings.Default.Quota_timedepleted = 500;
                // Saving before Start stores the ended quota and its 500 used seconds for start-up
                // to find.
                Settings.Default.Save();
                bool timed = false;
                // The prompt for an ended quota is expected to be a timed verification. The
                // handler records that flag, types the password and confirms.
                When<PasswordVerify>(p => { timed = p.Timed_Verification; Get<TextBox>(p, "txtbx_Pass_Verify").Text = Pass; Click(p, "btn_Pass_Verify_Click"); });
                f = Start();
                Assert.True(timed);
                // After the right password, both the ended flag and the used seconds of the quota
                // are cleared in the settings.
                Assert.Contains(MessageBoxes, m => m.Contains("Everything was reset"));
                Assert.False(Settings.Default.Quota_Ended);
                Assert.Equal(0, Settings.Default.Quota_timedepleted);
            });
        }

        [Fact]
        public void A_new_day_resets_the_counters_and_restarts_enabled_timers_at_start_and_at_midnight()
        {
            Run(() =>
            {
                Fresh_Settings();
                // DayOfYear set to yesterday makes start-up see a new day. It must then store
                // today, clear Session_Ended and drop the 900 used seconds.
                Settings.Default.DayOfYear = (short)(DateTime.Now.AddDays(-1).DayOfYear);
                Settings.Default.Session_Enabled = true;
                Settings.Default.Session_Ended = true;
                Settings.Default.Session_timedepleted = 900;
                Form1 f = Start();
                Assert.Equal(DateTime.Now.DayOfYear, Settings.Default.DayOfYear);
                Assert.False(Settings.Default.Session_Ended);
                Assert.True(f.Session_Enabled);
                // Used time starts again from zero; the range allows one tick.
                Assert.InRange(f.Session_UsedTime, 0, 1);
                Assert.Contains("A New Day has started", Get<RichTextBox>(f, "rtb_log").Text);

                // Midnight comes while the window is in the tray, and once more after a sleep that
                // no tick counted.
                Pump(1200);
                f.btn_Hide_Click(f, EventArgs.Empty);
                // One second left of the day makes the next tick cross midnight while the window
                // is hidden. That must show the new-day message and refill the day count above 1.
                Set(f, "currentday_remainingtime", 1);
                Pump(1500, () => MessageBoxes.Any());
                Assert.Contains(MessageBoxes, m => m.Contains("A New Day Has Started"));
                Assert.True(Get<int>(f, "currentday_remainingtime") > 1);
                Assert.True(f.Session_Enabled);
                Assert.InRange(f.Session_UsedTime, 0, 1);
                MessageBoxes.Clear();
                Pump(1200);
                // Setting day_of_year to one less than today, with currentday_remainingtime left
                // as it is, has to be enough to start a new day.
                Set(f, "day_of_year", (short)(DateTime.Now.DayOfYear - 1));
                Pump(1500, () => MessageBoxes.Any());
                Assert.Contains(MessageBoxes, m => m.Contains("A New Day Has Started"));
                Assert.InRange(f.Session_UsedTime, 0, 1);
            });
        }

        [Fact]
        public void Used_time_is_saved_every_two_minutes()
        {
            Run(() =>
            {
                Fresh_Settings();
                Form1 f = Start();
                var timer_save = Get<System.Timers.Timer>(f, "timer_save");
                // 120000 ms is the two minutes named by the test.
                Assert.Equal(120000, timer_save.Interval);
                Assert.True(timer_save.Enabled);
                Click(f, "btn_Session_Click");
                Pump(2200);
                // Save_Settings is called directly rather than waiting two minutes. After Reload
                // the stored session seconds must equal the live used time, at least 2 after the
                // ticks.
                Call(f, "Save_Settings", null, null);
                Settings.Default.Reload();
                Assert.Equal(f.Session_UsedTime, Settings.Default.Session_timedepleted);
                Assert.True(Settings.Default.Session_timedepleted >= 2);
            });
        }

        [Fact]
        public void The_log_goes_to_screen_and_log_txt_which_is_trimmed_to_200_lines_at_start()
        {
            Run(() =>
            {
                Fresh_Settings();
                Form1 f = Start();
                // log.txt sits in the same folder as the user settings file.
                string log = Path.Combine(Path.GetDirectoryName(Get<string>(f, "userconfig_filepath")), "log.txt");
                Stop(f);
                // 250 old lines are written while the program is stopped, so the next start has to
                // trim them.
                File.WriteAllLines(log, Enumerable.Range(0, 250).Select(i => "old line " + i));
                f = Start();
                string[] lines = File.ReadAllLines(log);
                Assert.InRange(lines.Length, 200, 205);
                Assert.StartsWith("old line 5", lines[0]);
                f.Log("[Test] : written");
                // Each line written to the file ends with a space after the text, and the same
                // entry also appears in rtb_log.
                Assert.EndsWith("[Test] : written ", File.ReadAllLines(log).Last());
                Assert.Contains("[Test] : written", Get<RichTextBox>(f, "rtb_log").Text);

                // Where the settings folder cannot be made there is no file, and the log stays on screen.
                Stop(f);
                string dir = Path.GetDirectoryName(log);
                // The settings folder is moved aside and an empty file takes its name, so the
                // folder cannot be created; the finally block puts the real folder back.
                Directory.Move(dir, dir + ".away");
                File.WriteAllText(dir, "");
                try
                {
                    f = Start();
                    // With no settings folder, userconfig_filepath stays null and the start-up
                    // message appears only in rtb_log.
                    Assert.Null(Get<string>(f, "userconfig_filepath"));
                    Assert.Contains("Application Started Successfully", Get<RichTextBox>(f, "rtb_log").Text);
                }
                finally
                {
                    File.Delete(dir);
                    Directory.Move(dir + ".away", dir);
                }
            });
        }
    }
}
