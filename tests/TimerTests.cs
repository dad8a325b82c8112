/*
 * Covers the settings pages of the three timers and how each timer counts and ends. This includes
 * the session page's hours and minutes, the per-weekday quota and access window pages, and the
 * countdown. It also covers the end actions (shutdown, workstation lock, lock screen), pausing
 * through the lock screen or a Windows session lock, and the reset buttons. Pages are built and
 * saved on their own to check what reaches Settings.Default, while the main window runs the
 * timers. Near_End moves a timer's used seconds close to its allowance so the end comes within a
 * short wait.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using PCTimeOut.Properties;
using Xunit;
using static PCTimeOut.Tests.Ui;

namespace PCTimeOut.Tests
{
    public class TimerTests
    {
        /// <summary>
        /// Reads the time-left label of one timer, given as session, quota or window.
        /// </summary>
        static string Left(Form1 f, string which) => Get<Label>(f, "lbl_timeleft_" + which).Text;

        /// <summary>Moves a running timer to a few seconds before its end, as if time had passed.</summary>
        static void Near_End(Form1 f, string which, int seconds_left)
        {
            // Sets timeused_<which> to allowed_time_<which> minus seconds_left; for an allowance
            // of 5400 and 2 seconds left that is 5398.
            Set(f, "timeused_" + which, Get<int>(f, "allowed_time_" + which) - seconds_left);
        }

        /// <summary>Types into a number box's own text field, as a person does.</summary>
        static void Type(Form page, string box, string text)
        {
            // The text inside the NumericUpDown is changed rather than Value, so the page must
            // take the typed text when Save is pressed.
            Get<NumericUpDown>(page, box).Controls.OfType<TextBox>().Single().Text = text;
        }

        [Fact]
        public void Session_page_saves_hours_minutes_and_the_action_within_its_limits()
        {
            Run(() =>
            {
                Fresh_Settings();
                var page = new Session();
                // With nothing stored, the page shows the 1 h 30 min it saves.
                Assert.Equal(5400, Settings.Default.Session_AllowedTime);
                Assert.Equal(1m, Get<NumericUpDown>(page, "session_Hours").Value);
                Assert.Equal(30m, Get<NumericUpDown>(page, "session_Minutes").Value);
                Get<NumericUpDown>(page, "session_Hours").Value = 2;
                Get<NumericUpDown>(page, "session_Minutes").Value = 15;
                Click(page, "btn_Save_Click");
                // 2 h 15 min is 2 * 3600 + 15 * 60 = 8100 seconds, and the pair {2, 15} is stored
                // beside it.
                Assert.Equal(8100, Settings.Default.Session_AllowedTime);
                Assert.Equal(new[] { 2, 15 }, Settings.Default.Session_Time_Values);
                // Checking Action_Shutdown stores action 3 at once, without pressing Save.
                Get<RadioButton>(page, "Action_Shutdown").Checked = true;
                Assert.Equal(3, Settings.Default.Session_Action);

                // Minutes roll over into the next hour, and hour 0 keeps at least 15 minutes.
                Get<NumericUpDown>(page, "session_Minutes").Value = 60;
                // Minutes set to 60 with hours at 2 become 3 h 0 min.
                Assert.Equal(3m, Get<NumericUpDown>(page, "session_Hours").Value);
                Assert.Equal(0m, Get<NumericUpDown>(page, "session_Minutes").Value);
                Get<NumericUpDown>(page, "session_Hours").Value = 0;
                // Setting hours to 0 raises the minutes box from 0 to 15.
                Assert.Equal(15m, Get<NumericUpDown>(page, "session_Minutes").Value);

                // Typed numbers count as the boxes show them, each time Save is pressed.
                Type(page, "session_Hours", "2");
                Type(page, "session_Minutes", "45");
                Click(page, "btn_Save_Click");
                // The typed 2 and 45 give 2 * 3600 + 45 * 60 = 9900.
                Assert.Equal(9900, Settings.Default.Session_AllowedTime);
                Type(page, "session_Hours", "0");
                Type(page, "session_Minutes", "5");
                Click(page, "btn_Save_Click");
                // The typed 0 and 5 are saved as 900, that is 15 minutes, because hour 0 keeps at
                // least 15 minutes.
                Assert.Equal(900, Settings.Default.Session_AllowedTime);

                // A stored pair that does not match the stored seconds falls back to 30 minutes.
                Settings.Default.Session_Time_Values = new[] { 1, 0 };
                Settings.Default.Session_AllowedTime = 999;
                // The fallback shows a message box, which the handler closes while the page is
                // built.
                When<Custom_MessageBox>(m => m.Close());
                // {1, 0} means 3600 seconds, not the stored 999, so the page falls back to 0 h 30
                // min and 1800 seconds.
                Assert.Equal(0m, Get<NumericUpDown>(new Session(), "session_Hours").Value);
                Assert.Equal(1800, Settings.Default.Session_AllowedTime);
                // So does a stored pair of one number.
                Settings.Default.Session_Time_Values = new[] { 1 };
                When<Custom_MessageBox>(m => m.Close());
                new Session();
                Assert.Equal(new[] { 0, 30 }, Settings.Default.Session_Time_Values);
            });
        }

        [Fact]
        public void Session_counts_down_and_ends_with_shutdown()
        {
            Run(() =>
            {
                Fresh_Settings();
                // Action 3 is the value the Session page stores for Action_Shutdown.
                Settings.Default.Session_Action = 3;
                Form1 f = Start();
                Click(f, "btn_Session_Click");
                Assert.True(f.Session_Enabled);
                string first = Left(f, "session");
                // The label must change and used time must reach 2 or 3 during the wait, so the
                // timer counts in seconds.
                Pump(2500);
                Assert.NotEqual(first, Left(f, "session"));
                Assert.InRange(f.Session_UsedTime, 2, 3);

                Near_End(f, "session", 2);
                // With 2 seconds left the end comes within the wait. It runs shutdown.exe -s -t 4,
                // marks Session_Ended and shows zero time left.
                Pump(2500, () => StubCalls().Contains("-s -t 4"));
                Assert.Contains("shutdown.exe -s -t 4", StubCalls());
                Assert.True(Settings.Default.Session_Ended);
                Assert.Equal("00 : 00 : 00", Left(f, "session"));
                Stop(f);
            });
        }

        [Fact]
        public void Session_end_locks_the_workstation_or_shows_the_lock_screen_until_the_password()
        {
            Run(() =>
            {
                Fresh_Settings();
                // Action 1 is expected to lock the workstation, seen as a LockWorkStation call.
                Settings.Default.Session_Action = 1;
                Form1 f = Start();
                Click(f, "btn_Session_Click");
                Near_End(f, "session", 1);
                Pump(2500, () => StubCalls().Contains("LockWorkStation"));
                Assert.Contains("LockWorkStation", StubCalls());

                // The reset clears the used time so the session can be brought to its end again
                // with the lock-screen action.
                Click(f, "btn_Reset_Session_Click");
                Get<RadioButton>(Get<Session>(f, "f_session"), "Action_ScreenLock").Checked = true;
                string button = null;
                // The handler answers only a lock screen with Pause_Enabled set and its button
                // reading Unlock, which is the form it takes at a session end; it records that
                // text and presses the button.
                When<LockScreen>(l => { button = Get<Button>(l, "btn_Resume").Text; Click(l, "btn_Resume_Click"); }, l => l.Pause_Enabled && Get<Button>(l, "btn_Resume").Text == "Unlock");
                // The queued password is taken by Unlock, after which the session is reset and
                // switched off.
                AnswerPassword();
                Near_End(f, "session", 1);
                Pump(3000, () => MessageBoxes.Any());
                Assert.Equal("Unlock", button);
                Assert.Contains(MessageBoxes, m => m.Contains("Session Timer was Reset"));
                Assert.False(f.Session_Enabled);
                Assert.Equal("Disabled", Left(f, "session"));
                Stop(f);
            });
        }

        [Fact]
        public void Lock_screen_shown_by_warn_time_or_pause_resumes_and_still_locks_at_the_end()
        {
            Run(() =>
            {
                Fresh_Settings();
                Form1 f = Start();
                // A warn_time of 30 seconds with 32 seconds left makes the warning lock screen
                // open after about two ticks.
                Set(f, "warn_time", (short)30);
                Click(f, "btn_Session_Click");
                Near_End(f, "session", 32);
                LockScreen l = LockScreen.Instance;
                Pump(4000, () => l.Visible);
                Assert.True(l.Visible);
                Assert.True(l.Pause_Enabled);
                Assert.Equal("Resume", Get<Button>(l, "btn_Resume").Text);
                // While the warning screen is up, used time must not move.
                int used = f.Session_UsedTime;
                Pump(1500);
                Assert.Equal(used, f.Session_UsedTime);

                // Resume hides the screen and counting goes on.
                Click(l, "btn_Resume_Click");
                Assert.False(l.Visible);
                Pump(1500);
                Assert.True(f.Session_UsedTime > used);

                // Pause from the main window opens the same screen, which names the nearer of the
                // session and a running access window.
                Set_Window(Get<AccessWindow>(f, "f_accesswindow"), DateTime.Today, DateTime.Today.AddMinutes(23 * 60 + 59));
                Click(f, "btn_AccessWindow_Click");
                // The warning text is cleared so the check below sees only what
                // LockScreen_Activated writes.
                l.lbl_warn.Text = "";
                Click(f, "btn_Pause_Click");
                Pump(300);
                Assert.True(l.Visible);
                Assert.True(l.Pause_Enabled);
                Click(l, "LockScreen_Activated");
                // The session has fewer seconds left than the window, so it is the one named.
                Assert.Contains("in Session Time left", l.lbl_warn.Text);
                Click(l, "btn_Resume_Click");

                // The screen shown modeless and hidden again still opens modally at the end.
                AnswerLockScreen();
                Near_End(f, "session", 1);
                Pump(3000, () => MessageBoxes.Any());
                Assert.Contains(MessageBoxes, m => m.Contains("Session Timer was Reset"));
                Stop(f);
            });
        }

        [Fact]
        public void Windows_session_lock_stops_session_counting_until_unlock()
        {
            Run(() =>
            {
                Fresh_Settings();
                Form1 f = Start();
                Click(f, "btn_Session_Click");
                // The session-switch handler is called directly with a lock reason. Used time must
                // stay put until the handler is called with an unlock reason.
                Call(f, "SystemEvents_SessionSwitch", null, new SessionSwitchEventArgs(SessionSwitchReason.SessionLock));
                int used = f.Session_UsedTime;
                Pump(1500);
                Assert.Equal(used, f.Session_UsedTime);
                Call(f, "SystemEvents_SessionSwitch", null, new SessionSwitchEventArgs(SessionSwitchReason.SessionUnlock));
                Pump(1500);
                Assert.True(f.Session_UsedTime > used);
                Stop(f);
            });
        }

        /// <summary>
        /// Maps DayOfWeek to a Monday-first index: Monday (1) gives 0, and Sunday (0) gives (0 + 6)
        /// % 7 = 6.
        /// </summary>
        static int Today => ((int)DateTime.Now.DayOfWeek + 6) % 7;

        [Fact]
        public void Quota_page_saves_each_weekday_and_the_action()
        {
            Run(() =>
            {
                Fresh_Settings();
                var page = new DailyQuota();
                Assert.Equal(Enumerable.Repeat(7200, 7), Settings.Default.Quota_AllowedTime);
                // other is the day after today, wrapping from Sunday to Monday.
                int other = (Today + 1) % 7;
                Get<NumericUpDown[]>(page, "day_hours")[Today].Value = 1;
                Get<NumericUpDown[]>(page, "day_minutes")[Today].Value = 5;
                Get<CheckBox[]>(page, "day_checks")[other].Checked = false;
                Click(page, "btn_Save_Click");
                // 1 h 5 min is 3600 + 300 = 3900 seconds, stored at today's index.
                Assert.Equal(3900, Settings.Default.Quota_AllowedTime[Today]);
                // An unchecked day is stored as "disabled" and a checked one as its DayOfWeek
                // name.
                Assert.Equal("disabled", Settings.Default.Quota_Days[other]);
                Assert.Equal(DateTime.Now.DayOfWeek.ToString(), Settings.Default.Quota_Days[Today]);
                Get<RadioButton[]>(page, "action_buttons")[1].Checked = true;
                // The second action button stores action 2.
                Assert.Equal(2, Settings.Default.Quota_Action);

                // A new page must load the same action, allowance and unchecked day from the
                // settings.
                var again = new DailyQuota();
                Assert.Equal(2, again.action);
                Assert.Equal(3900, again.total_times[Today]);
                Assert.False(Get<CheckBox[]>(again, "day_checks")[other].Checked);
            });
        }

        [Fact]
        public void Quota_counts_todays_allowance_and_ends_with_the_lock_screen()
        {
            Run(() =>
            {
                Fresh_Settings();
                Form1 f = Start();
                DailyQuota page = Get<DailyQuota>(f, "f_quota");
                Get<NumericUpDown[]>(page, "day_hours")[Today].Value = 0;
                Get<NumericUpDown[]>(page, "day_minutes")[Today].Value = 5;
                Click(page, "btn_Save_Click");
                Click(f, "btn_Quota_Click");
                // Today's allowance must be above 0 and no more than the 300 seconds, 5 minutes,
                // just saved.
                Assert.True(f.Quota_AllowedTime <= 300 && f.Quota_AllowedTime > 0);
                Pump(1500);
                // With under 5 minutes left, the label starts with 00 : 0.
                Assert.StartsWith("00 : 0", Left(f, "quota"));
                Assert.True(f.Quota_UsedTime >= 1);

                // Answering the lock screen in advance lets the quota end close it and reset the
                // quota, after which the label reads Disabled.
                AnswerLockScreen();
                Near_End(f, "quota", 1);
                Pump(3000, () => MessageBoxes.Any());
                Assert.Contains(MessageBoxes, m => m.Contains("Quota Timer was Reset"));
                Assert.Equal("Disabled", Left(f, "quota"));

                // Unchecking today and saving makes the restarted quota report Today is Disabled.
                Get<CheckBox[]>(page, "day_checks")[Today].Checked = false;
                Click(page, "btn_Save_Click");
                Click(f, "btn_Quota_Click");
                Assert.Equal("Today is Disabled", Left(f, "quota"));
                Stop(f);
            });
        }

        /// <summary>
        /// Sets today's start and end pickers and saves the page.
        /// </summary>
        static void Set_Window(AccessWindow page, DateTime start, DateTime end)
        {
            Get<DateTimePicker[]>(page, "day_start")[Today].Value = start;
            Get<DateTimePicker[]>(page, "day_end")[Today].Value = end;
            Click(page, "btn_Save_Click");
        }

        [Fact]
        public void Access_window_page_saves_each_weekday_and_the_action()
        {
            Run(() =>
            {
                Fresh_Settings();
                var page = new AccessWindow();
                // With nothing stored, the first start time is 08:00.
                Assert.Equal("08:00", page.Time_Values()[0]);
                // 7.5 hours after midnight is saved as 07:30 and 21 hours as 21:00, at places
                // Today * 2 and Today * 2 + 1 of Time_Values.
                Set_Window(page, DateTime.Today.AddHours(7.5), DateTime.Today.AddHours(21));
                Get<CheckBox[]>(page, "day_checks")[Today].Checked = false;
                Click(page, "btn_Save_Click");
                // The third action button stores action 3, which a new page reads back.
                Get<RadioButton[]>(page, "action_buttons")[2].Checked = true;
                var again = new AccessWindow();
                Assert.Equal("07:30", again.Time_Values()[Today * 2]);
                Assert.Equal("21:00", again.Time_Values()[Today * 2 + 1]);
                Assert.Equal("disabled", Settings.Default.AccessWindow_Days[Today]);
                Assert.Equal(3, again.action);
            });
        }

        [Fact]
        public void Access_window_counts_inside_todays_window_and_outside_asks_the_password_or_acts()
        {
            Run(() =>
            {
                Fresh_Settings();
                Settings.Default.AccessWindow_Action = 3;
                Form1 f = Start();
                AccessWindow page = Get<AccessWindow>(f, "f_accesswindow");
                DateTime now = DateTime.Now;
                // The window spans ten minutes either side of now, clamped to 00:00 and 23:59 of
                // today so that it never crosses midnight.
                DateTime start = new DateTime(Math.Max(now.AddMinutes(-10).Ticks, DateTime.Today.Ticks));
                DateTime end = new DateTime(Math.Min(now.AddMinutes(10).Ticks, DateTime.Today.AddMinutes(23 * 60 + 59).Ticks));
                Set_Window(page, start, end);
                Click(f, "btn_AccessWindow_Click");
                Assert.True(Get<bool>(f, "accesswindow_tick_enabled"));
                // The expected allowance and used time are worked out from the saved strings, not
                // from start and end; the used time may differ by up to 5 seconds.
                DateTime saved_start = DateTime.Parse(page.Time_Values()[Today * 2]);
                Assert.Equal((int)(DateTime.Parse(page.Time_Values()[Today * 2 + 1]) - saved_start).TotalSeconds, f.Window_AllowedTime);
                Assert.InRange(f.Window_UsedTime, (int)(now - saved_start).TotalSeconds - 5, (int)(now - saved_start).TotalSeconds + 5);
                // This click switches the window off before its times are changed.
                Click(f, "btn_AccessWindow_Click");

                // A window that ended a minute ago makes Accesswindow_st_et report after.
                Set_Window(page, DateTime.Today, now.AddMinutes(-1));
                Assert.Equal("after", Call(f, "Accesswindow_st_et"));
                // Cancelling the prompt leads to action 3, the shutdown command, and the label
                // then reads after.
                AnswerPassword(cancel: true);
                Click(f, "btn_AccessWindow_Click");
                Pump(2000, () => StubCalls().Contains("-s -t 4"));
                Assert.Contains("shutdown.exe -s -t 4", StubCalls());
                Assert.Equal("after", Left(f, "window"));

                // The right password instead switches the window off for today.
                Click(f, "btn_AccessWindow_Click");
                // The previous click turned the timer off, so the next one starts it again and
                // meets the prompt.
                AnswerPassword();
                Click(f, "btn_AccessWindow_Click");
                Assert.False(f.Window_Enabled);
                Assert.Contains("started after the specified allowed time window", Get<RichTextBox>(f, "rtb_log").Text);
                Stop(f);
            });
        }

        [Fact]
        public void Reset_buttons_clear_used_time_and_reset_all_stops_window_and_blocker()
        {
            Run(() =>
            {
                Fresh_Settings();
                Form1 f = Start();
                Click(f, "btn_Session_Click");
                Click(f, "btn_ProgramBlocker_Click");
                Pump(1500);
                // Reset Session sets the used seconds to 0 and the label to Reset Completed.
                Click(f, "btn_Reset_Session_Click");
                Assert.Equal(0, f.Session_UsedTime);
                Assert.Equal("Reset Completed", Left(f, "session"));
                // The quota's used time is set by hand because the quota is not running. Its reset
                // clears both that field and the stored seconds.
                Set(f, "timeused_quota", 50);
                Click(f, "btn_Reset_Quota_Click");
                Assert.Equal(0, f.Quota_UsedTime);
                Assert.Equal(0, Settings.Default.Quota_timedepleted);

                Set(f, "timeused_session", 40);
                // Reset All zeroes the session but keeps it running, and it switches off both the
                // access window and the program blocker.
                Click(f, "btn_Reset_All_Click");
                Assert.Equal(0, f.Session_UsedTime);
                Assert.True(f.Session_Enabled);
                Assert.False(f.Window_Enabled);
                Assert.False(Settings.Default.ProgramBlocker_Enabled);
                Stop(f);
            });
        }
    }
}
