/*
 * Runs the main window of a time-limit tool, which counts down a session limit, a daily quota and
 * an access window, blocks listed programs, and acts when a countdown runs out. Load builds the
 * page controls, finds the per-user config path, asks for a new password on first run, starts a
 * one-second Forms timer and a two-minute save timer, then restores today's saved state or starts
 * a fresh day. Every tick adds one second to each running counter and calls an action or the lock
 * screen when it reaches its allowance. Counters, flags and day markers are form fields mirrored
 * into Properties.Settings.Default, which both timers and the buttons read and write. Log writes
 * each event to the on-screen log and to a file beside the user config.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Configuration;
using Microsoft.Win32;

namespace PCTimeOut
{
    public partial class Form1 : Form
    {
        // Public Instance
        public static Form1 Instance = null;
                        
        // Doing these pointless things for Toggle Visibility
        internal bool exit;
        /// <summary>
        /// Set to true just before it is tested in First_Run_NewPass, so the donation reminder
        /// shows only on the path where a password has just been created.
        /// </summary>
        private bool first_run;
        /// <summary>
        /// Loaded from Settings.Updates in MainForm_Shown_Method and cleared there when
        /// Updates_Version cannot be read as two byte-sized numbers; lbl_controlpanel_Click acts
        /// only while it is true.
        /// </summary>
        private bool update_available;
        /// <summary>
        /// Kept equal to the program blocker page's task_mnger_disabled: read from it at load, and
        /// recomputed from it in btn_TaskMngr_Click before that page's handler flips it.
        /// </summary>
        private bool task_manager_disabled;
        /// <summary>
        /// Set by SystemEvents_SessionSwitch. While true, timer_main_Tick returns before the
        /// session, quota and blocker ticks, so time spent at the Windows lock screen is not
        /// counted; the access window tick runs before that check and keeps counting.
        /// </summary>
        private bool windows_acc_session_locked;

        // Daily Remaining Time
        int currentday_remainingtime;

        // For Log File
        private static bool write_access = true; // In case Program cannot write log to disk ( such as lacking sufficient priveleges )
        /// <summary>
        /// Static and null when the config path lookup or folder creation fails; a null here turns
        /// off every log-file read and write in Log, MainForm_Shown_Method and btn_viewlog_Click.
        /// </summary>
        private static string userconfig_filepath;
        /// <summary>
        /// Built by cutting the last 11 characters off the config path and adding "log.txt"; for a
        /// path ending in "user.config" (11 characters) the log lands in the same folder.
        /// </summary>
        private string log_filepath;
        private static short log_max_lines = 200;
        /// <summary>
        /// Set when enabling the quota or access window finds every day entry equal to "disabled";
        /// while true, turning either one off skips its "Deactivated" log line.
        /// </summary>
        private bool log_alldays_disabled;

        // Program Blocker
        private short warn_time = Properties.Settings.Default.Warn_Time;
        /// <summary>
        /// English day name from DayOfWeek.ToString(), compared against the "Monday".."Sunday" case
        /// labels and the enabled-day lists; computed when the form is built and refreshed by
        /// Reset_Everything.
        /// </summary>
        private string day_of_the_week = DateTime.Now.DayOfWeek.ToString();
        /// <summary>
        /// Day number of the year saved at the last reset; Load compares it with today to pick
        /// SameDay_Function or NewDay_Function, and each tick compares it again to catch a date
        /// change.
        /// </summary>
        private short day_of_year = Properties.Settings.Default.DayOfYear;
        /// <summary>
        /// The on/off state that btn_ProgramBlocker_Click toggles and saves as
        /// ProgramBlocker_Enabled; Load and Reset All preset it before calling or restoring.
        /// </summary>
        private bool programblocker_enable;
        /// <summary>
        /// Process names to close, replaced in Load by the blocker page's list and later by
        /// whatever Update_List returns; a null value sends the tick into its refresh branch.
        /// </summary>
        internal string[] block_list = Properties.Settings.Default.Blocked_Programs;
        /// <summary>
        /// Name of the process being inspected, kept only for the warning box and log lines of the
        /// current pass.
        /// </summary>
        private string app_name;
        /// <summary>
        /// Processes matching one block-list name, refilled for every name on every tick.
        /// </summary>
        private Process[] ps;
        /// <summary>
        /// The flag timer_main_Tick checks before calling ProgramBlocker_Tick_Function; always set
        /// together with programblocker_enable.
        /// </summary>
        private bool app_blocker;

        // Actions
        internal Actions f_actions;
        // Action codes named for callers of Actions.Perform.
        internal static class f_action { internal const int Shutdown = 3; }
        /// <summary>
        /// Action codes start at 4. In the tick code, 1 to 3 go to f_actions.Perform, while for
        /// session and quota any other value opens the locking lock screen.
        /// </summary>
        private short session_action = 4;
        private short quota_action = 4;
        /// <summary>
        /// Reread from the access window page in window_action_method; there 4 opens the lock
        /// screen and values outside 1 to 4 only show an error box.
        /// </summary>
        private short window_action = 4;
        /// <summary>
        /// Stops window_action_method from reopening the lock screen on every later tick once it is
        /// showing; cleared before each ShowDialog and set back only after a successful unlock.
        /// </summary>
        private bool window_action_safetorun = true;

        // Forms
        private Session f_session;
        /// <summary>
        /// Quota page; supplies days_enabled, total_times and action to the quota code here.
        /// </summary>
        private DailyQuota f_quota;
        /// <summary>
        /// Access window page; supplies Time_Values and action.
        /// </summary>
        private AccessWindow f_accesswindow;
        private SiteBlocker f_siteblocker;
        private ProgramBlocker f_programblocker;
        private Options f_options;
        /// <summary>
        /// Small progress window shown instead of the main form when it is hidden while any timer
        /// runs.
        /// </summary>
        private ProgressPopup f_progress_popup;
        /// <summary>
        /// One lock screen shared by three uses: the timed warning (non-modal, Unlock_Toggle
        /// false), the pause button, and expiry (modal, Unlock_Toggle true); its Pause_Enabled is
        /// read on every tick.
        /// </summary>
        private LockScreen f_lockscreen;
        internal Custom_MessageBox Msg_Box;        
        /// <summary>
        /// One password dialog reused everywhere; callers set Timed_Verification, and Message where
        /// a reason applies, before each ShowDialog, so those values carry over unless reset.
        /// </summary>
        internal PasswordVerify f_passverify;
        private AboutBox f_about;

        // Toggle Bools
        private bool session_enable;
        /// <summary>
        /// session_enable is the user's on/off choice; this flag is what the tick actually checks,
        /// and the two can differ, e.g. after an expired start-up.
        /// </summary>
        private bool session_tick_enabled;
        /// <summary>
        /// Set when the used seconds reach the allowance and saved as Session_Ended; cleared by
        /// reset, Add_Time and Reset_Everything.
        /// </summary>
        private bool session_ended;

        private bool quota_enable;
        /// <summary>
        /// Checked by the tick and by MainForm_Shown_Method, which hides straight to the tray when
        /// it is true.
        /// </summary>
        private bool quota_tick_enabled;
        /// <summary>
        /// Restored from Quota_Ended at start-up; when true, SameDay_Function demands the password
        /// before any timer is restored.
        /// </summary>
        private bool quota_ended;

        private bool accesswindow_enable;
        private bool accesswindow_tick_enabled;
        /// <summary>
        /// Restored from AccessWindow_Ended; like quota_ended it sends start-up through the
        /// password prompt, and a failed prompt runs the window action.
        /// </summary>
        private bool accesswindow_ended;

        // Values
        private int allowed_time_session;
        /// <summary>
        /// Seconds counted so far today, one per tick; saved as Session_timedepleted by
        /// Save_Settings, on expiry and on reset.
        /// </summary>
        private int timeused_session;

        /// <summary>
        /// Today's quota allowance in seconds, picked from the seven-day table and capped by
        /// RemainingTimeForTheDay.
        /// </summary>
        private int allowed_time_quota;
        private int timeused_quota;

        /// <summary>
        /// Length of today's window in seconds, set by Accesswindow_st_et from the start and end
        /// times.
        /// </summary>
        private int allowed_time_window;
        /// <summary>
        /// Seconds since today's window opened, taken from the clock rather than counted from zero,
        /// so the bar shows wall-clock progress through the window.
        /// </summary>
        private int timeused_window;

        // Timers
        System.Windows.Forms.Timer timer_main = new System.Windows.Forms.Timer();
        /// <summary>
        /// SynchronizingObject is set to this form in Load, so Elapsed runs on the form's thread
        /// and reads the counters between ticks rather than during one.
        /// </summary>
        System.Timers.Timer timer_save = new System.Timers.Timer(120000); // Save "Used Time" every 2 mins ( in case of System Crash etc )

        // Access Window //
        private string time_start;
        /// <summary>
        /// time_start and time_end hold the raw strings for today's window; st and et are those
        /// times parsed onto today's date.
        /// </summary>
        private string time_end;
        DateTime st;
        DateTime et;
        /// <summary>
        /// Scratch value reused by Accesswindow_st_et for both the window length and the time
        /// already passed.
        /// </summary>
        TimeSpan span;
        /// <summary>
        /// Remaining times shown as "hh : mm : ss"; 3725 seconds gives "01 : 02 : 05". The "hh"
        /// part drops whole days, and allowances are capped below 24 hours.
        /// </summary>
        TimeSpan timeleft_session;
        TimeSpan timeleft_quota;
        TimeSpan timeleft_window;

        // Properties //
        public bool Session_Enabled { get { return session_enable; } }
        /// <summary>
        /// Read-only views for code outside this form; the time values are all in seconds.
        /// </summary>
        public bool Quota_Enabled { get { return quota_enable; } }
        public bool Window_Enabled { get { return accesswindow_enable; } }

        public int Session_AllowedTime { get { return allowed_time_session; } }
        public int Quota_AllowedTime { get { return allowed_time_quota; } }
        public int Window_AllowedTime { get { return allowed_time_window; } }

        public int Session_UsedTime { get { return timeused_session; } }
        public int Quota_UsedTime { get { return timeused_quota; } }
        public int Window_UsedTime { get { return timeused_window; } }

        /// <summary>
        /// These return label text, which may be "Disabled", "Reset Completed", "Today is Disabled"
        /// or "before"/"after" instead of a time.
        /// </summary>
        public string Session_TimeLeft_String {get { return lbl_timeleft_session.Text; }}
        public string Quota_TimeLeft_String { get { return lbl_timeleft_quota.Text; } }
        public string Window_TimeLeft_String { get { return lbl_timeleft_window.Text; } }

        // The Main Code //
        public Form1() { InitializeComponent(); Instance = this; }

        /// <summary>
        /// Load does all set-up through MainForm_Load_Method; the password prompt waits until
        /// Shown.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            MainForm_Load_Method();
        }

        /// <summary>
        /// Order matters: pages are created first because every later step reads their lists and
        /// actions; the config path is resolved before anything logs; the timers start only when
        /// the first-run prompt was not cancelled; and the day check comes last because it may
        /// prompt and run actions.
        /// </summary>
        private void MainForm_Load_Method()
        {
            // Instantiate Stuff
            f_actions = new Actions();
            // All page controls are built once here and reused; Load_Content later swaps these
            // same instances in and out of panel_Content.
            f_session = new Session();
            f_quota = new DailyQuota();
            f_accesswindow = new AccessWindow();
            f_siteblocker = new SiteBlocker();
            f_programblocker = new ProgramBlocker();
            f_passverify = new PasswordVerify();
            f_progress_popup = new ProgressPopup();
            f_lockscreen = new LockScreen();
            f_options = new Options();
            
            // Log Files: the path is known before the first Show(), which raises Shown under Mono.
            try
            {
                // PerUserRoamingAndLocal gives the local user.config path even before that file
                // exists, so its folder is created here to let the log file be written beside it.
                userconfig_filepath = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;
                Directory.CreateDirectory(Path.GetDirectoryName(userconfig_filepath));
            }

            catch
            {
                // Any failure leaves the path null, which keeps the app running with on-screen
                // logging only.
                userconfig_filepath = null;
            }

            // Add NewPassword Dialog if absent
            First_Run_NewPass();
            // A cancelled first run has closed the form; nothing more is started.
            if (exit) { return; }

            // Start Tick
            timer_main.Tick += timer_main_Tick;
            // One tick is counted as one second of use, so all allowances and counters are in
            // seconds.
            timer_main.Interval = 1000;
            timer_main.Start();

            // Save Time Used to config every 2 minutes
            timer_save.AutoReset = true;
            // Without this, Elapsed would run on a thread-pool thread alongside the Forms timer's
            // tick.
            timer_save.SynchronizingObject = this;
            timer_save.Elapsed += Save_Settings;
            timer_save.Start();

            // Populate Block List
            block_list = f_programblocker.block_list;
            // Restores the saved blocker state into both flags and the button, so the first tick
            // already knows whether to scan processes.
            if (Properties.Settings.Default.ProgramBlocker_Enabled == true)
            {
                programblocker_enable = true;
                btn_ProgramBlocker.Text = "Disable";
                btn_ProgramBlocker.Image = Properties.Resources.cancel_32;
                app_blocker = true;
            }
            else
            {
                programblocker_enable = false;
                btn_ProgramBlocker.Text = "Enable";
                btn_ProgramBlocker.Image = Properties.Resources.check_3_32;
                app_blocker = false;
            }

            // Task Manager
            if (f_programblocker.task_mnger_disabled == true)
            {
                // Button text and image follow the blocker page's saved task manager state.
                task_manager_disabled = true;
                btn_TaskMngr.Text = "Unblock";
                btn_TaskMngr.Image = Properties.Resources.cancel_32;
            }
            else
            {
                task_manager_disabled = false;
                btn_TaskMngr.Text = "Block";
                btn_TaskMngr.Image = Properties.Resources.check_3_32;
            }

            // Calc Remaining Time for the day
            Calc_RemainingTimefortheday();

            // What Day is It
            if (DateTime.Now.DayOfYear == day_of_year)
            {
                // Same saved day: resume counters and flags as they were left.
                SameDay_Function();
            }

            else if (DateTime.Now.DayOfYear != day_of_year)
            {
                // Any other day number: clear everything and start each enabled timer fresh.
                NewDay_Function();
            }

            // Update Version in Title text
            Text = Text + " " + Application.ProductVersion;

            // Windows Session Change Event
            SystemEvents.SessionSwitch += SystemEvents_SessionSwitch;
        }

        // Windows Log In/Out Events
        private void SystemEvents_SessionSwitch(object sender, SessionSwitchEventArgs e)
        {
            // Only lock and unlock change the flag; logon, logoff and remote switches leave it as
            // it is.
            if (e.Reason == SessionSwitchReason.SessionLock)
            {
                windows_acc_session_locked = true;
            }

            else if (e.Reason == SessionSwitchReason.SessionUnlock)
            {
                windows_acc_session_locked = false;
            }
        }
       
        /// <summary>
        /// Shown runs the start-up prompt only after Load has finished building state.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            // Mono raises Shown even for a form closed in Load by a cancelled first run.
            if (exit) { return; }
            MainForm_Shown_Method();
        }

        /// <summary>
        /// With running timers the form goes straight to the tray; otherwise it shows and asks for
        /// the password, and the answer decides whether configuration is unlocked. Log trimming and
        /// the update banner follow in both cases.
        /// </summary>
        private void MainForm_Shown_Method()
        {
            // Password Dialog Box on Load
            if ((Properties.Settings.Default.Auto_Start == true && session_tick_enabled == true) || quota_tick_enabled == true || accesswindow_tick_enabled == true)
            {
                // && binds tighter than ||, so Auto_Start gates only the session clause; a running
                // quota or access window hides the form regardless of Auto_Start.
                btn_Hide.PerformClick();
            }

            else
            {
                Show();

                // Password Dialog Box
                f_passverify.Timed_Verification = false;
                // Timed_Verification false makes this the plain unlock prompt; a wrong or
                // cancelled entry leaves the panels locked.
                if (f_passverify.ShowDialog() == DialogResult.OK)
                {
                    Enable_Config();
                }

                else
                {
                    Disable_Config();
                }
            }

            // Log File: none without a settings path, and File.Exists(null) is false.
            log_filepath = userconfig_filepath == null ? null : userconfig_filepath.Remove(userconfig_filepath.Length - 11, 11) + "log.txt";
            if (File.Exists(log_filepath))
            {
                string[] log_lines = File.ReadAllLines(log_filepath);

                // Clean The Log Lines If Grater Than (Max Lines)
                if (log_lines.Length > log_max_lines)
                {
                    // Reverse, take 200, reverse again: keeps the last 200 lines in their original
                    // order.
                    string[] last_lines = log_lines.Reverse().Take(log_max_lines).Reverse().ToArray();
                    try
                    {
                        File.WriteAllLines(log_filepath, last_lines);
                    }

                    catch
                    {
                        // Logging here still works on screen; the file write inside Log is
                        // attempted separately.
                        Log("[Error] : Application does not have Write Access to create a log file.");
                    }
                    
                }
            }

            // Update Opacity if Update Available
            update_available = Properties.Settings.Default.Updates;
            if (update_available == true)
            {  
                string update_version = Properties.Settings.Default.Updates_Version;
                try
                {
                    // "2.7.1" becomes "2.7". A missing part, a non-number or a part above 255
                    // throws, and the catch clears update_available so the banner is not changed
                    // and clicks do nothing.
                    string[] upd = update_version.Split('.');
                    byte major_upd = Convert.ToByte(upd[0]);
                    byte minor_upd = Convert.ToByte(upd[1]);
                    update_version = major_upd + "." + minor_upd;

                    // The red "Control Panel" strip is recoloured and its text replaced to
                    // announce the update.
                    lbl_controlpanel.BackColor = Color.Cyan;
                    lbl_controlpanel.ForeColor = Color.Crimson;
                    lbl_controlpanel.Text = string.Format("An Updated Version [ {0} ] is Available! Click here to download it!", update_version);
                }

                catch
                {
                    update_available = false;
                }
            }

            Log("[Success] : Application Started Successfully.");
        }

        private void Form1_VisibleChanged(object sender, EventArgs e)
        {
            if(Visible == true)
            {
                // Restore in the tray menu is available only while the form is hidden.
                btn_restore_ToolStripMenuItem.Enabled = false;
            }

            else
            {
                btn_restore_ToolStripMenuItem.Enabled = true;
            }
        }
        
        // Methods
        private void First_Run_NewPass()
        {
            // A null saved password marks the first run; otherwise this method does nothing.
            if (Properties.Settings.Default.Password == null)
            {
                // Hidden so the main window does not appear behind the new-password dialog.
                Hide();
                NewPassword f = new NewPassword();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    Enable_Config();
                    // Saving today's day number makes the next start take the same-day path rather
                    // than resetting again.
                    day_of_year = (short)(DateTime.Now.DayOfYear);
                    Properties.Settings.Default.DayOfYear = day_of_year;
                    Properties.Settings.Default.Save();

                    // Reminder Messagebox
                    first_run = true;
                    if (first_run == true)
                    {
                        MessageBox.Show("This messages only appears once.\n \n If you find this program useful, " +
                            "please consider donating to support the developer. Press the Donate button to pay with Paypal.",
                                            "Reminder",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                    }

                    Log("[Success] : A Password was Created Successfully.");
                    // Last, as Mono raises Shown (and its password prompt) inside Show().
                    Show();
                }

                else
                {
                    // exit makes Load return before starting timers and makes FormClosing take its
                    // save-and-exit branch instead of hiding.
                    exit = true;
                    Close();
                }
            }
        }

        private void Calc_RemainingTimefortheday()
        {
            // Seconds left until midnight: at 22:00 this is 24 h - 22 h = 7200.
            TimeSpan span = TimeSpan.FromHours(24) - DateTime.Now.TimeOfDay.Duration(); // Duration extracts the value, so if value is negative, it will flip it. 
            // The fraction is cut off: at 21:59:59.5 the span is 7200.5 seconds and the count is
            // 7200.
            currentday_remainingtime = (int)span.TotalSeconds;
        }

        /// <summary>
        /// Restores today's saved state. An expired quota or window blocks everything behind a
        /// password prompt; otherwise each enabled timer is rebuilt from its saved used seconds and
        /// allowance, with the session timer not restored on the expired path.
        /// </summary>
        private void SameDay_Function()
        {
            // Populate List and Actions
            session_enable = Properties.Settings.Default.Session_Enabled;
            quota_enable = Properties.Settings.Default.Quota_Enabled;
            accesswindow_enable = Properties.Settings.Default.AccessWindow_Enabled;
            session_ended = Properties.Settings.Default.Session_Ended;
            quota_ended = Properties.Settings.Default.Quota_Ended;
            accesswindow_ended = Properties.Settings.Default.AccessWindow_Ended;
            // Actions are copied from the pages here so the expired path below can act before any
            // tick runs.
            session_action = f_session.action;
            quota_action = f_quota.action;
            window_action = f_accesswindow.action;

            // Expired Time Checks
            if (quota_ended == true || accesswindow_ended == true)
            {
                // Timed_Verification plus a reason string go to the dialog; "quota" wins when both
                // quota and window expired.
                f_passverify.Timed_Verification = true;
                if (quota_ended == true)
                {
                    f_passverify.Message = "quota";
                }

                else
                {
                    f_passverify.Message = "after";
                }

                        if (f_passverify.ShowDialog() == DialogResult.OK)
                        {
                            // A correct password clears all three counters and ended flags and
                            // saves the new day before showing the form.
                            Reset_Everything();
                            Show();
                            Enable_Config();

                            MessageBox.Show("Success : Everything was reset.", "Notification", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            Log("[Success] : Expired Daily-Quota/Acess-Window Timers have been reset.");
                        }

                        else
                        {
                            // Window, Quota
                            if (accesswindow_ended == true)
                            {
                                Log("[Warning] : Access Window time remains expired. Performing saved action to the PC.");
                                // The window's own action method handles codes 1 to 4 and the lock
                                // screen's unlock.
                                window_action_method();
                            }

                            else if (quota_ended == true)
                            {
                                Log("[Warning] : Quota time remains expired. Performing saved action to the PC.");
                                // The quota action is run once here with the stored code.
                                f_actions.Perform(quota_action);
                                // The lock screen (4) comes from the quota's own tick, which ends it again at once.
                                quota_tick_enabled = quota_action == 4;
                            }
                        }
            }

            else
            {
                if (session_enable == true)
                {
                    timeused_session = Properties.Settings.Default.Session_timedepleted;
                    allowed_time_session = Properties.Settings.Default.Session_AllowedTime;
                    // Capped at the seconds left today: 7200 allowed at 23:00 becomes 3600.
                    allowed_time_session = RemainingTimeForTheDay(allowed_time_session);
                    pgrsbar_Session.Maximum = allowed_time_session;

                    // A progress bar Value above Maximum throws, so saved use beyond the allowance
                    // is pulled back to one second short; with 3600 used and 1800 allowed, used
                    // becomes 1799 and the next tick ends the session.
                    if (timeused_session <= allowed_time_session)
                    {
                        pgrsbar_Session.Value = timeused_session;
                    }

                    else
                    {
                        timeused_session = allowed_time_session - 1;
                        pgrsbar_Session.Value = timeused_session;
                    }

                    // The label starts at allowance minus used seconds, e.g. 1800 - 600 gives "00
                    // : 20 : 00".
                    timeleft_session = TimeSpan.FromSeconds((allowed_time_session - timeused_session));
                    lbl_timeleft_session.Text = string.Format("{0} : {1} : {2}", timeleft_session.ToString("hh"), timeleft_session.ToString("mm"), timeleft_session.ToString("ss"));
                    btn_Session.Image = Properties.Resources.cancel_32;
                    btn_Session.Text = " Disable";
                    btn_Pause.Enabled = true;
                    btn_pause_ToolStripMenuItem.Enabled = true;
                    session_tick_enabled = true;
                }

                // The flag is preset to false because the click handler toggles it first; the
                // handler then runs its enable path, which finds today missing from the list.
                if (quota_enable == true && !f_quota.days_enabled.Contains(day_of_the_week))
                {
                    // The quota button's own day check shows "Today is Disabled" and starts nothing.
                    quota_enable = false;
                    btn_Quota_Click(this, EventArgs.Empty);
                }
                else if (quota_enable == true)
                {
                    // Quota allowances are read from the saved table here, indexed Monday 0 to
                    // Sunday 6, while btn_Quota_Click reads the page's total_times.
                    timeused_quota = Properties.Settings.Default.Quota_timedepleted;
                    int[] times = Properties.Settings.Default.Quota_AllowedTime;
                    switch (day_of_the_week)
                    {
                        case "Monday":
                            allowed_time_quota = times[0];
                            allowed_time_quota = RemainingTimeForTheDay(allowed_time_quota);
                            break;
                        case "Tuesday":
                            allowed_time_quota = times[1];
                            allowed_time_quota = RemainingTimeForTheDay(allowed_time_quota);
                            break;
                        case "Wednesday":
                            allowed_time_quota = times[2];
                            allowed_time_quota = RemainingTimeForTheDay(allowed_time_quota);
                            break;
                        case "Thursday":
                            allowed_time_quota = times[3];
                            allowed_time_quota = RemainingTimeForTheDay(allowed_time_quota);
                            break;
                        case "Friday":
                            allowed_time_quota = times[4];
                            allowed_time_quota = RemainingTimeForTheDay(allowed_time_quota);
                            break;
                        case "Saturday":
                            allowed_time_quota = times[5];
                            allowed_time_quota = RemainingTimeForTheDay(allowed_time_quota);
                            break;
                        case "Sunday":
                            allowed_time_quota = times[6];
                            allowed_time_quota = RemainingTimeForTheDay(allowed_time_quota);
                            break;
                    }

                    pgrsbar_Quota.Maximum = allowed_time_quota;
                    // Same clamp as the session: keeps Value within 0..Maximum and leaves one
                    // second if the saved use ran over.
                    if (timeused_quota <= allowed_time_quota)
                    {
                        pgrsbar_Quota.Value = timeused_quota;
                    }

                    else
                    {
                        timeused_quota = allowed_time_quota - 1;
                        pgrsbar_Quota.Value = timeused_quota;
                    }

                    timeleft_quota = TimeSpan.FromSeconds((allowed_time_quota - timeused_quota));
                    lbl_timeleft_quota.Text = string.Format("{0} : {1} : {2}", timeleft_quota.ToString("hh"), timeleft_quota.ToString("mm"), timeleft_quota.ToString("ss"));
                    btn_Quota.Image = Properties.Resources.cancel_32;
                    btn_Quota.Text = " Disable";
                    btn_Pause.Enabled = true;
                    btn_pause_ToolStripMenuItem.Enabled = true;
                    quota_tick_enabled = true;
                }

                // Days come from the saved settings here, not from the access window page.
                if (accesswindow_enable == true && !Properties.Settings.Default.AccessWindow_Days.Contains(day_of_the_week))
                {
                    // The access window button's own day check shows "Today is Disabled" and starts nothing.
                    accesswindow_enable = false;
                    btn_AccessWindow_Click(this, EventArgs.Empty);
                }
                else if (accesswindow_enable == true)
                {
                    // Sets allowed_time_window and timeused_window from the clock when now is
                    // inside today's window; returns "before" or "after" otherwise.
                    string time_chk = Accesswindow_st_et();
                    if (time_chk == "success")
                    {
                        pgrsbar_Window.Maximum = allowed_time_window;
                        // Normally already below the maximum, since now is before the end time.
                        if (timeused_window <= allowed_time_window)
                        {
                            pgrsbar_Window.Value = timeused_window;
                        }

                        else
                        {
                            timeused_window = allowed_time_window - 1;
                            pgrsbar_Window.Value = timeused_window;
                        }

                        timeleft_window = TimeSpan.FromSeconds((allowed_time_window - timeused_window));
                        lbl_timeleft_window.Text = string.Format("{0} : {1} : {2}", timeleft_window.ToString("hh"), timeleft_window.ToString("mm"), timeleft_window.ToString("ss"));
                        btn_AccessWindow.Image = Properties.Resources.cancel_32;
                        btn_AccessWindow.Text = " Disable";
                        accesswindow_tick_enabled = true;
                    }

                    else
                    {
                        // Outside today's window: the dialog gets "before" or "after" as its
                        // reason.
                        f_passverify.Timed_Verification = true;
                        f_passverify.Message = time_chk;
                        f_passverify.ShowDialog();
                        if (f_passverify.DialogResult == DialogResult.OK)
                        {
                            // Preset to true, so the click handler's toggle takes its disable
                            // branch: a correct password switches the access window off.
                            accesswindow_enable = true;
                            btn_AccessWindow_Click(this, EventArgs.Empty);
                        }

                        else
                        {
                            if (window_action == 4)
                            {
                                // Gives the lock screen a reason, e.g. "Error : Computer has
                                // started before the Allowed Time Window."
                                f_lockscreen.lbl_warn.Text = string.Format("Error : Computer has started {0} the Allowed Time Window.", time_chk);
                            }

                            window_action_method();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears all counters, recomputes the seconds to midnight, then re-enables each timer that
        /// was on in the settings so it starts from zero with today's allowance.
        /// </summary>
        private void NewDay_Function()
        {
            Reset_Everything();
            // Must run before the clicks below, which cap each allowance with
            // RemainingTimeForTheDay.
            Calc_RemainingTimefortheday();
            if (Properties.Settings.Default.Session_Enabled == true)
            {
                session_enable = false;
                // Preset to false so the toggle in the handler turns the session on, calling
                // Create_Session for today's allowance.
                btn_Session_Click(this, EventArgs.Empty);
            }

            if (Properties.Settings.Default.Quota_Enabled == true)
            {
                quota_enable = false;
                btn_Quota_Click(this, EventArgs.Empty);
            }

            if (Properties.Settings.Default.AccessWindow_Enabled == true)
            {
                accesswindow_enable = false;
                btn_AccessWindow_Click(this, EventArgs.Empty);
            }

            Log("[Success] : A New Day has started Successfully.");
        }

        /// <summary>
        /// Clears the three used counters, the ended flags and the progress bars, then stores
        /// today's day name and number and saves. Allowances and enabled flags are left as they
        /// were.
        /// </summary>
        private void Reset_Everything()
        {
            session_ended = false;
            quota_ended = false;
            accesswindow_ended = false;
            Properties.Settings.Default.Session_Ended = false;
            Properties.Settings.Default.Quota_Ended = false;
            Properties.Settings.Default.AccessWindow_Ended = false;
            timeused_session = 0;
            timeused_quota = 0;
            timeused_window = 0;
            pgrsbar_Session.Value = 0;
            pgrsbar_Quota.Value = 0;
            pgrsbar_Window.Value = 0;
            Properties.Settings.Default.Session_timedepleted = 0;
            Properties.Settings.Default.Quota_timedepleted = 0;
            day_of_the_week = DateTime.Now.DayOfWeek.ToString();
            // Updating the day number stops the tick's date comparison from firing again today.
            day_of_year = (short)DateTime.Now.DayOfYear;
            Properties.Settings.Default.DayOfYear = day_of_year;
            Properties.Settings.Default.Save();
        }

        // Overriding Minimum resize and form Closing
        private void Form1_Resize(object sender, EventArgs e)
        {
            // Any maximize is undone, keeping the fixed 870 x 640 layout set by the designer.
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
                StartPosition = FormStartPosition.CenterScreen;
            }
        }
        
        /// <summary>
        /// The app really closes only when exit is true: Windows shutdown, an end from Task
        /// Manager, or a close after a correct password. Every other close is cancelled and the
        /// form hides to the tray.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Add Access Window Control for PC shutdown/restart
            if (e.CloseReason == CloseReason.WindowsShutDown)
            {
                exit = true;
            }

            // When Task Manager is used to end PC TimeOut
            else if (e.CloseReason == CloseReason.TaskManagerClosing)
            {
                exit = true;

                // Restart PC TimeOut when user uses task manager to end the process
                Process.Start(Application.ExecutablePath, "-t 80000");
            }
            
            // Stopping both timers first keeps a tick or save from running during the final save.
            if (exit == true)
            {
                // Stop Timer, Save Settings and Exit
                timer_main.Stop();
                timer_main.Dispose();

                timer_save.Stop();
                timer_save.Dispose();

                // Stores the last used seconds; Save_Settings skips the write when both counters
                // are zero.
                Save_Settings(this, null);
                Properties.Settings.Default.Save();

                try
                {
                    // Create Copy of Config File - If Original gets Corrupted
                    string userfile_loc = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;
                    // SaveAs with Full writes every setting to a ".backup" file beside the user
                    // config. A corrupt config throws ConfigurationErrorsException on open,
                    // handled below.
                    Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
                    configuration.SaveAs(userfile_loc + ".backup", ConfigurationSaveMode.Full);

                    Log("[Success] : Saved a copy of the Configuration File Successfully.");
                }

                catch (ConfigurationErrorsException ex)
                {
                    // Configuration File Recovery 
                    string filename = ex.Filename;
                    string filename_backup = ex.Filename + ".backup";

                    // The backup overwrites the broken file when one exists; otherwise the broken
                    // file is deleted so the next start can read settings again.
                    if (File.Exists(filename_backup) == true)
                    {
                        File.Copy(filename_backup, filename, true);
                        Log("[Error] : Replaced Corrupted Configuration File Successfully.");
                    }

                    else if (File.Exists(filename) == true)
                    {
                        File.Delete(ex.Filename);
                        Log("[Error] : Deleted Corrupted Configuration File Successfully.");
                    }

                    // BareMessage is the error text without the file and line details.
                    MessageBox.Show(ex.BareMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }

                Log("Application Exited Out Successfully. \r\n ===================================================================");
            }

            else
            {
                // Cancel Form Closing
                e.Cancel = true;
                // The same hide path as the Hide button, so timers keep running behind the tray
                // icon.
                btn_Hide.PerformClick();
            }
        }

        // Buttons //
        private void btn_Close_Click(object sender, EventArgs e)
        {
            // ShowDialog on a form that is already visible throws, so a second close request while
            // the prompt is open is ignored.
            f_passverify.Timed_Verification = false;
            if (f_passverify.Visible == false)
            {
                if (f_passverify.ShowDialog() == DialogResult.OK)
                {
                    // Set before Application.Exit so FormClosing takes the save branch instead of
                    // cancelling.
                    exit = true;
                    Application.Exit();
                }
            }
        }

        private void btn_Unlock_Click(object sender, EventArgs e)
        {
            f_passverify.Timed_Verification = false;
            // A wrong or cancelled password locks the panels again rather than leaving them as
            // they were.
            if (f_passverify.ShowDialog(this) == DialogResult.OK)
            {
                Enable_Config();
            }

            else
            {
                Disable_Config();
            }
        }
        
        internal void btn_Hide_Click(object sender, EventArgs e)
        {
            // With any timer running, the progress popup replaces the main form; it is hidden and
            // shown again when it was already open.
            if (session_tick_enabled == true || quota_tick_enabled == true || accesswindow_tick_enabled == true)
            {                
                Hide();
                Disable_Config();

                if (f_progress_popup.Visible == false)
                {
                    f_progress_popup.Show();
                }

                else
                {
                    f_progress_popup.Hide();
                    f_progress_popup.Show();
                }

            }

            else
            {
                Hide();
                Disable_Config();
            }
            
            // The balloon appears only when no popup is showing, which here means no timer is
            // running.
            if (f_progress_popup.Visible == false)
            {
                notify_Icon.ShowBalloonTip(4, "PC TimeOut", "PC TimeOut has been minimized to system icon tray. Click this icon to restore it.", ToolTipIcon.Info);
            }
        }

        public void btn_Pause_Click(object sender, EventArgs e)
        {
            // False to disable the checks for unlock menu
            f_lockscreen.Unlock_Toggle = false;

            if (f_lockscreen.Visible == false)
            {                
                f_lockscreen.Show();
            }
            
            else
            {
                f_lockscreen.Activate();
                f_lockscreen.Focus();
            }
        }

        // Methods
        private void Disable_Config()
        {
            // Locks every editing area but keeps panel_overview enabled so the bars and times stay
            // readable. Pause is offered only for session or quota, as the access window is
            // counted even during a pause.
            SuspendLayout();
            panel_left.Enabled = false;
            panel_Content.Enabled = false;
            panel_overview_btns.Enabled = false;
            panel_overview_extras.Enabled = false;
            panel_overview_bottom.Enabled = false;
            panel_overview.Enabled = true;
            if (session_enable == true || quota_enable == true)
            {
                btn_Pause.Enabled = true;
                btn_pause_ToolStripMenuItem.Enabled = true;
                f_progress_popup.btn_pause.Enabled = true;
            }

            else
            {
                btn_Pause.Enabled = false;
                btn_pause_ToolStripMenuItem.Enabled = false;
                f_progress_popup.btn_pause.Enabled = false;
            }
            // Unlock is the way back from this state.
            btn_Unlock.Enabled = true;
            ResumeLayout();
        }

        private void Enable_Config()
        {
            SuspendLayout();
            panel_left.Enabled = true;
            panel_Content.Enabled = true;
            panel_overview.Enabled = true;
            panel_overview_btns.Enabled = true;
            panel_overview_extras.Enabled = true;
            panel_overview_bottom.Enabled = true;
            // Same Pause rule as Disable_Config, applied to the main button, the tray menu and the
            // popup.
            if (session_enable == true || quota_enable == true)
            {
                btn_Pause.Enabled = true;
                btn_pause_ToolStripMenuItem.Enabled = true;
                f_progress_popup.btn_pause.Enabled = true;
            }

            else
            {
                btn_Pause.Enabled = false;
                btn_pause_ToolStripMenuItem.Enabled = false;
                f_progress_popup.btn_pause.Enabled = false;
            }
            // Unlock stays disabled while configuration is already open.
            btn_Unlock.Enabled = false;

            // Logs on every unlock, including first-run and expired-timer paths.
            Log("[Success] : Application was Unlocked Successfully.");

            ResumeLayout();
        }

        /// <summary>
        /// Brings the hidden form back on the General page and hides the popup; if already visible
        /// it only restores from minimized and activates.
        /// </summary>
        internal void Restore_MainForm(object sender, EventArgs e)
        {
            if (Visible == false)
            {
                SuspendLayout();
                radio_General.Checked = true;
                if (panel_left.Enabled == false)
                {
                    // When the panels are locked, Unlock is re-enabled so the user can unlock.
                    btn_Unlock.Enabled = true;
                }

                f_progress_popup.Hide();
                ResumeLayout();
                ShowInTaskbar = true;

                Show();
                WindowState = FormWindowState.Normal;
                Activate();
            }

            else
            {
                if (WindowState == FormWindowState.Minimized)
                {
                    WindowState = FormWindowState.Normal;
                    Activate();
                }

                else
                {
                    Activate();
                }
            }
        }

        // Handlers
        internal void notify_Icon_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click restores; the right click opens the context menu set in the
            // designer.
            if (e.Button == MouseButtons.Left)
            {
                Restore_MainForm(this, e);
            }
        }      

        private void btn_restore_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Restore_MainForm(this, e);
        }

        private void btn_pause_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btn_Pause_Click(this, e);
        }
               
        private void btn_close_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btn_Close_Click(this, e);
        }

        // RadioButtons - Menu
        private void radio_General_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the radio being checked and the one being cleared, so
            // each handler loads its page on check and restores the grey look on clear.
            if (radio_General.Checked == true)
            {
                Load_Content(1);
                Button_Selected(sender);
            }

            else
            {
                Button_UnSelect(sender);
            }
        }

        private void radio_Session_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_Session.Checked == true)
            {
                Load_Content(2);
                Button_Selected(sender);
            }

            else
            {
                Button_UnSelect(sender);
            }
        }

        private void radio_Quota_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_Quota.Checked == true)
            {
                Load_Content(3);
                Button_Selected(sender);
            }

            else
            {
                Button_UnSelect(sender);
            }
        }

        private void radio_AccessWindow_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_AccessWindow.Checked == true)
            {
                Load_Content(4);
                Button_Selected(sender);
            }

            else
            {
                Button_UnSelect(sender);
            }
        }

        private void radio_SiteBlocker_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_SiteBlocker.Checked == true)
            {
                Load_Content(5);
                Button_Selected(sender);
            }

            else
            {
                Button_UnSelect(sender);
            }
        }

        private void radio_ProgramBlocker_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_ProgramBlocker.Checked == true)
            {
                Load_Content(6);
                Button_Selected(sender);
            }

            else
            {
                Button_UnSelect(sender);
            }
        }

        private void radio_Options_CheckedChanged(object sender, EventArgs e)
        {

            if (radio_Options.Checked == true)
            {
                Load_Content(7);
                Button_Selected(sender);
            }

            else
            {
                Button_UnSelect(sender);
            }
        }

        /// <summary>
        /// Ids 1 to 7 match the seven menu radios from General to Options. Id 1 shows the overview;
        /// the others put the matching page into panel_Content.
        /// </summary>
        private void Load_Content(int id)
        {
            switch (id)
            {
                // General
                case 1:
                    SuspendLayout();
                    if (panel_Content.Visible == true) { panel_Content.Hide(); }
                    // The blocker page can flip task_mnger_disabled, so the overview button is
                    // refreshed from it each time General opens.
                    btn_TaskMngr.Text = f_programblocker.task_mnger_disabled ? "Unblock" : "Block";
                    btn_TaskMngr.Image = f_programblocker.task_mnger_disabled ? Properties.Resources.cancel_32 : Properties.Resources.check_3_32;
                    panel_overview.Show();
                    ResumeLayout();
                    break;

                // Session
                case 2:
                    SuspendLayout();
                    if (panel_overview.Visible == true) { panel_overview.Hide(); }
                    // Clear removes the previous page without disposing it, so the same instance
                    // can be added back later.
                    panel_Content.Controls.Clear();
                    panel_Content.Show();
                    panel_Content.Controls.Add(f_session);
                    f_session.Show();
                    ResumeLayout();
                    break;

                case 3:
                    SuspendLayout();
                    if (panel_overview.Visible == true) { panel_overview.Hide(); }
                    panel_Content.Controls.Clear();
                    panel_Content.Show();
                    panel_Content.Controls.Add(f_quota);
                    f_quota.Show();
                    ResumeLayout();
                    break;

                case 4:
                    SuspendLayout();
                    if (panel_overview.Visible == true) { panel_overview.Hide(); }
                    panel_Content.Controls.Clear();
                    panel_Content.Show();
                    panel_Content.Controls.Add(f_accesswindow);
                    f_accesswindow.Show();
                    ResumeLayout();
                    break;

                case 5:
                    SuspendLayout();
                    if (panel_overview.Visible == true) { panel_overview.Hide(); }
                    panel_Content.Controls.Clear();
                    panel_Content.Show();
                    panel_Content.Controls.Add(f_siteblocker);
                    f_siteblocker.Show();
                    ResumeLayout();
                    break;

                case 6:
                    SuspendLayout();
                    if (panel_overview.Visible == true) { panel_overview.Hide(); }
                    panel_Content.Controls.Clear();
                    panel_Content.Show();
                    panel_Content.Controls.Add(f_programblocker);
                    f_programblocker.Show();
                    ResumeLayout();
                    break;

                case 7:
                    SuspendLayout();
                    if (panel_overview.Visible == true) { panel_overview.Hide(); }
                    panel_Content.Controls.Clear();
                    panel_Content.Show();
                    panel_Content.Controls.Add(f_options);
                    f_options.Show();
                    ResumeLayout();
                    break;
            }
        }

        private void Button_Selected(object sender)
        {
            // Called only from the menu radios' handlers, which pass the radio itself as sender.
            RadioButton btn = sender as RadioButton;
            btn.FlatStyle = FlatStyle.Flat;
            // Alpha 0 makes the flat border invisible.
            btn.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            btn.BackColor = SystemColors.ControlLight;
        }

        private void Button_UnSelect(object sender)
        {
            (sender as RadioButton).BackColor = Color.LightGray;
            (sender as RadioButton).BackgroundImage = null;
        }
        
        // Buttons - General
        private void btn_Session_Click(object sender, EventArgs e)
        {
            // The flag is flipped first, which is why callers preset it to the opposite of the
            // state they want.
            session_enable = !session_enable;
            if (session_enable == true)
            {
                // Create_Session's return value is taken as the session allowance in seconds, then
                // capped at the seconds left today.
                allowed_time_session = f_session.Create_Session();
                allowed_time_session = RemainingTimeForTheDay(allowed_time_session);
                pgrsbar_Session.Maximum = allowed_time_session;
                // The existing used seconds are kept, so turning the session off and on again
                // continues the count: 3600 allowed with 600 used shows "00 : 50 : 00".
                timeleft_session = TimeSpan.FromSeconds((allowed_time_session - timeused_session));
                lbl_timeleft_session.Text = string.Format("{0} : {1} : {2}", timeleft_session.ToString("hh"), timeleft_session.ToString("mm"), timeleft_session.ToString("ss"));
                btn_Session.Image = Properties.Resources.cancel_32;
                btn_Session.Text = " Disable";
                Properties.Settings.Default.Session_Enabled = true;
                Properties.Settings.Default.Save();
                btn_Pause.Enabled = session_enable;
                btn_pause_ToolStripMenuItem.Enabled = session_enable;
                session_tick_enabled = true;
                Log("[Success] : Session Timer was Activated.");
            }

            else
            {
                session_tick_enabled = false;
                btn_Session.Image = Properties.Resources.check_32;
                btn_Session.Text = " Enable";
                lbl_timeleft_session.Text = "Disabled";
                Properties.Settings.Default.Session_Enabled = false;
                Properties.Settings.Default.Save();
                // Pause stays available while the quota is still on.
                if (quota_enable == false)
                {
                    btn_Pause.Enabled = session_enable;
                    btn_pause_ToolStripMenuItem.Enabled = session_enable;
                }

                Log("[Success] : Session Timer was Deactivated.");
            }
        }

        private void btn_Reset_Session_Click(object sender, EventArgs e)
        {
            // Clears only the count and ended flag; a running session keeps ticking, now from
            // zero.
            timeused_session = 0;
            session_ended = false;
            pgrsbar_Session.Value = 0;
            pgrsbar_Session.Refresh();
            lbl_timeleft_session.Text = "Reset Completed";
            Log("[Reset Event] : Session Timer was reset.");

            Properties.Settings.Default.Session_Ended = false;
            Properties.Settings.Default.Session_timedepleted = 0;
            Properties.Settings.Default.Save();
        }

        private void btn_Quota_Click(object sender, EventArgs e)
        {
            // Enabling sets the button and saved flag at once but starts counting only when today
            // is an enabled day.
            quota_enable = !quota_enable;
            if (quota_enable == true)
            {
                // The page's seven daily allowances, Monday first.
                int[] times = f_quota.total_times;
                btn_Quota.Image = Properties.Resources.cancel_32;
                btn_Quota.Text = " Disable";
                Properties.Settings.Default.Quota_Enabled = true;
                Properties.Settings.Default.Save();

                // Day names enabled on the quota page; entries for off days read "disabled".
                string[] list = f_quota.days_enabled;

                // Display Time Left
                lbl_timeleft_quota.Text = "Today is Disabled";

                // If All List is set to disabled
                bool is_all_disabled = list.All(s => s == "disabled");
                if (is_all_disabled == true)
                {
                    Log("[Success] : Quota Timer did not activate as all days are set to disabled.");
                    log_alldays_disabled = true;
                }

                else
                {
                    log_alldays_disabled = false;
                }

                // Each case picks today's allowance by index, Monday 0 to Sunday 6; a name
                // matching no case leaves the quota idle.
                switch (day_of_the_week)
                {
                    // Start Timer, as it is same day
                    case "Monday":

                        if (list.Contains("Monday"))
                        {
                            allowed_time_quota = times[0];
                            Activate_Quota();
                        }
                        break;

                    case "Tuesday":
                        if (list.Contains("Tuesday"))
                        {
                            allowed_time_quota = times[1];
                            Activate_Quota();
                        }
                        break;

                    case "Wednesday":
                        if (list.Contains("Wednesday"))
                        {
                            allowed_time_quota = times[2];
                            Activate_Quota();
                        }
                        break;

                    case "Thursday":
                        if (list.Contains("Thursday"))
                        {
                            allowed_time_quota = times[3];
                            Activate_Quota();
                        }
                        break;

                    case "Friday":
                        if (list.Contains("Friday"))
                        {
                            allowed_time_quota = times[4];
                            Activate_Quota();
                        }
                        break;

                    case "Saturday":
                        if (list.Contains("Saturday"))
                        {
                            allowed_time_quota = times[5];
                            Activate_Quota();
                        }
                        break;

                    case "Sunday":
                        if (list.Contains("Sunday"))
                        {
                            allowed_time_quota = times[6];
                            Activate_Quota();
                        }
                        break;

                    default:
                        break;
                }
            }

            // Disable Quota
            else
            {
                // Disabling stops the tick but keeps the used seconds.
                quota_tick_enabled = false;
                btn_Quota.Image = Properties.Resources.check_32;
                btn_Quota.Text = " Enable";
                lbl_timeleft_quota.Text = "Disabled";
                Properties.Settings.Default.Quota_Enabled = false;
                Properties.Settings.Default.Save();
                if (session_enable == false)
                {
                    btn_Pause.Enabled = quota_enable;
                    btn_pause_ToolStripMenuItem.Enabled = quota_enable;
                }

                if (log_alldays_disabled == false)
                {
                    Log("[Success] : Quota Timer was Deactivated.");
                }
            }
        }

        private void Activate_Quota()
        {
            // Caps the allowance at midnight, then shows allowance minus the used seconds already
            // counted today.
            allowed_time_quota = RemainingTimeForTheDay(allowed_time_quota);
            pgrsbar_Quota.Maximum = allowed_time_quota;
            timeleft_quota = TimeSpan.FromSeconds((allowed_time_quota - timeused_quota));
            lbl_timeleft_quota.Text = string.Format("{0} : {1} : {2}", timeleft_quota.ToString("hh"), timeleft_quota.ToString("mm"), timeleft_quota.ToString("ss"));
            btn_Pause.Enabled = quota_enable;
            btn_pause_ToolStripMenuItem.Enabled = quota_enable;
            quota_tick_enabled = true;
            Log("[Success] : Quota Timer was Activated.");
        }

        private void btn_Reset_Quota_Click(object sender, EventArgs e)
        {
            // Clears the count and ended flag and saves at once; a running quota keeps ticking
            // from zero.
            timeused_quota = 0;
            pgrsbar_Quota.Value = 0;
            pgrsbar_Quota.Refresh();
            lbl_timeleft_quota.Text = "Reset Completed";
            quota_ended = false;
            Log("[Reset Event] : Quota Timer was Reset.");

            Properties.Settings.Default.Quota_Ended = false;
            Properties.Settings.Default.Quota_timedepleted = 0;
            Properties.Settings.Default.Save();
        }

        private void btn_AccessWindow_Click(object sender, EventArgs e)
        {
            // Enabling saves the flag, then checks today's hours only if today is an enabled day.
            accesswindow_enable = !accesswindow_enable;
            if (accesswindow_enable == true)
            {
                btn_AccessWindow.Image = Properties.Resources.cancel_32;
                btn_AccessWindow.Text = " Disable";
                Properties.Settings.Default.AccessWindow_Enabled = true;
                Properties.Settings.Default.Save();

                // Today's hours are checked only on an enabled day; any other day takes the success
                // branch below, which shows "Today is Disabled" and starts nothing.
                string[] list = Properties.Settings.Default.AccessWindow_Days;
                string time_chk = list.Contains(day_of_the_week) ? Accesswindow_st_et() : "success";
                // On "success" the window starts only for an enabled day; Accesswindow_st_et has
                // already set its allowance and used seconds.
                if (time_chk == "success")
                {
                    // Display Time Left
                    lbl_timeleft_window.Text = "Today is Disabled";

                    // If All List is set to disabled
                    bool is_all_disabled = list.All(s => s == "disabled");
                    if (is_all_disabled == true)
                    {
                        Log("[Success] : Access Window Timer did not activate as all days are set to disabled.");
                        log_alldays_disabled = true;
                    }

                    else
                    {
                        log_alldays_disabled = false;
                    }

                    switch (day_of_the_week)
                    {
                        case "Monday":
                            if (list.Contains("Monday")) {  Activate_Window(); }
                            break;

                        case "Tuesday":
                            if (list.Contains("Tuesday")) { Activate_Window(); }
                            break;

                        case "Wednesday":
                            if (list.Contains("Wednesday")) { Activate_Window(); }
                            break;

                        case "Thursday":
                            if (list.Contains("Thursday")) { Activate_Window(); }
                            break;

                        case "Friday":
                            if (list.Contains("Friday")) { Activate_Window(); }
                            break;

                        case "Saturday":
                            if (list.Contains("Saturday")) { Activate_Window(); }
                            break;

                        case "Sunday":
                            if (list.Contains("Sunday")) { Activate_Window(); }
                            break;

                        default:
                            break;
                    }
                }

                else
                {
                    // Outside today's window: the password dialog gets "before" or "after" as its
                    // reason.
                    f_passverify.Timed_Verification = true;
                    f_passverify.Message = time_chk;
                    if (f_passverify.ShowDialog() == DialogResult.OK)
                    {
                        // Presetting true makes the nested call take the disable branch, so a
                        // correct password switches the access window off.
                        accesswindow_enable = true;
                        btn_AccessWindow_Click(this, e);
                        Log(string.Format("[Success] : Access Window Timer was started {0} the specified allowed time window. Pending PC action was canceled.",
                            time_chk));
                    }

                    else
                    {
                        // The label shows the reason string itself, "before" or "after".
                        lbl_timeleft_window.Text = time_chk;
                        window_action_method();
                    }
                }
            }

            else
            {
                // Disabling also zeroes the bar; the used seconds are recomputed from the clock on
                // the next start.
                accesswindow_tick_enabled = false;
                btn_AccessWindow.Image = Properties.Resources.check_32;
                btn_AccessWindow.Text = " Enable";
                lbl_timeleft_window.Text = "Disabled";
                pgrsbar_Window.Value = 0;
                pgrsbar_Window.Refresh();
                Properties.Settings.Default.AccessWindow_Enabled = false;
                Properties.Settings.Default.Save();
                if (log_alldays_disabled == false)
                {
                    Log("[Success] : Access Window Timer was Deactivated.");
                }
            }
        }

        private void Activate_Window()
        {
            // Uses the values Accesswindow_st_et has just set, so it must be called right after
            // that method returns "success".
            pgrsbar_Window.Maximum = allowed_time_window;
            timeleft_window = TimeSpan.FromSeconds((allowed_time_window - timeused_window));
            lbl_timeleft_window.Text = string.Format("{0} : {1} : {2}", timeleft_window.ToString("hh"), timeleft_window.ToString("mm"), timeleft_window.ToString("ss"));
            accesswindow_tick_enabled = true;
            Log("[Success] : Access Window Timer was Activated.");
        }

        /// <summary>
        /// Time_Values gives start and end strings in pairs, Monday first: day k uses indexes 2k
        /// and 2k+1. Parsed times fall on today's date. Example: 08:00 to 20:00 at 10:30 sets
        /// allowed 43200 and used 9000, leaving 09 : 30 : 00. A day name matching no case returns
        /// "success" without changing the values.
        /// </summary>
        private string Accesswindow_st_et()
        {
            string[] time = f_accesswindow.Time_Values();
            switch(day_of_the_week)
            {
                case "Monday":
                    time_start = time[0];
                    time_end = time[1];
                    st = DateTime.Parse(time_start);
                    et = DateTime.Parse(time_end);
                    // Both comparisons are strict: a time before the start gives "before", and any
                    // other time outside the window gives "after".
                    if (DateTime.Now > st && DateTime.Now < et)
                    {
                        span = et - st;
                        allowed_time_window = (int)(span.TotalSeconds);
                        
                        span = DateTime.Now.Subtract(st);
                        timeused_window = (int)(span.TotalSeconds);
                    }

                    else if (DateTime.Now < st)
                    {
                        return "before";
                    }

                    else
                    {
                        return "after";
                    }
                    break;

                case "Tuesday":
                    time_start = time[2];
                    time_end = time[3];
                    st = DateTime.Parse(time_start);
                    et = DateTime.Parse(time_end);
                    if (DateTime.Now > st && DateTime.Now < et)
                    {
                        span = et - st;
                        allowed_time_window = (int)(span.TotalSeconds);
                        span = DateTime.Now.Subtract(st);
                        timeused_window = (int)(span.TotalSeconds);
                    }

                    else if (DateTime.Now < st)
                    {
                        return "before";
                    }

                    else
                    {
                        return "after";
                    }
                    break;

                case "Wednesday":
                    time_start = time[4];
                    time_end = time[5];
                    st = DateTime.Parse(time_start);
                    et = DateTime.Parse(time_end);
                    if (DateTime.Now > st && DateTime.Now < et)
                    {
                        span = et - st;
                        allowed_time_window = (int)(span.TotalSeconds);
                        span = DateTime.Now.Subtract(st);
                        timeused_window = (int)(span.TotalSeconds);
                    }

                    else if (DateTime.Now < st)
                    {
                        return "before";
                    }

                    else
                    {
                        return "after";
                    }
                    break;

                case "Thursday":
                    time_start = time[6];
                    time_end = time[7];
                    st = DateTime.Parse(time_start);
                    et = DateTime.Parse(time_end);
                    if (DateTime.Now > st && DateTime.Now < et)
                    {
                        span = et - st;
                        allowed_time_window = (int)(span.TotalSeconds);
                        span = DateTime.Now.Subtract(st);
                        timeused_window = (int)(span.TotalSeconds);
                    }

                    else if (DateTime.Now < st)
                    {
                        return "before";
                    }

                    else
                    {
                        return "after";
                    }
                    break;

                case "Friday":
                    time_start = time[8];
                    time_end = time[9];
                    st = DateTime.Parse(time_start);
                    et = DateTime.Parse(time_end);
                    if (DateTime.Now > st && DateTime.Now < et)
                    {
                        span = et - st;
                        allowed_time_window = (int)(span.TotalSeconds);
                        span = DateTime.Now.Subtract(st);
                        timeused_window = (int)(span.TotalSeconds);
                    }

                    else if (DateTime.Now < st)
                    {
                        return "before";
                    }

                    else
                    {
                        return "after";
                    }
                    break;

                case "Saturday":
                    time_start = time[10];
                    time_end = time[11];
                    st = DateTime.Parse(time_start);
                    et = DateTime.Parse(time_end);
                    if (DateTime.Now > st && DateTime.Now < et)
                    {
                        span = et - st;
                        allowed_time_window = (int)(span.TotalSeconds);
                        span = DateTime.Now.Subtract(st);
                        timeused_window = (int)(span.TotalSeconds);
                    }

                    else if (DateTime.Now < st)
                    {
                        return "before";
                    }

                    else
                    {
                        return "after";
                    }
                    break;

                case "Sunday":
                    time_start = time[12];
                    time_end = time[13];
                    st = DateTime.Parse(time_start);
                    et = DateTime.Parse(time_end);
                    if (DateTime.Now > st && DateTime.Now < et)
                    {
                        span = et - st;
                        allowed_time_window = (int)(span.TotalSeconds);
                        span = DateTime.Now.Subtract(st);
                        timeused_window = (int)(span.TotalSeconds);
                    }

                    else if (DateTime.Now < st)
                    {
                        return "before";
                    }

                    else
                    {
                        return "after";
                    }
                    break;
            }

            return "success";
        }

        private void window_action_method()
        {
            // Reread each time so a change made on the page takes effect at the next expiry.
            window_action = f_accesswindow.action;

            // Perform Action to PC as Unlock is not available
            if (window_action > 0 && window_action <= 3)
            {
                // Codes 1 to 3 are handed to Actions.Perform with no unlock option.
                f_actions.Perform(window_action);
            }

            // Run LockScreenMessage
            else if (window_action == 4)
            {
                // Block Unlock button on lockscreen
                f_lockscreen.Unlock_Toggle = true;

                // This code is to open Window is Not Visible.
                if (f_lockscreen.Visible == false)
                {
                    window_action_safetorun = false; // Without this line Check is performed twice
                    f_lockscreen.ShowDialog(this);
                }

                // This will open Window if it is Not Closed, and bring it to front
                else if (window_action_safetorun == true)
                {
                    window_action_safetorun = false; //Without this line Check is performed twice
                    // Hiding first lets the lock screen be shown again as a modal dialog.
                    f_lockscreen.Hide(); //Hide Previous Instance
                    f_lockscreen.ShowDialog(this);
                }

                //Password Verification
                if (f_lockscreen.DialogResult == DialogResult.OK)
                {
                    // After a correct password the ended flag is cleared and saved, then the
                    // preset-and-toggle call switches the access window off.
                    Properties.Settings.Default.AccessWindow_Ended = false;
                    Properties.Settings.Default.Save();
                    accesswindow_enable = true;
                    btn_AccessWindow_Click(this, EventArgs.Empty);
                    // Re-arms the guard so a later expiry can open the lock screen again.
                    window_action_safetorun = true; //Set back to original state
                    MessageBox.Show("Success : Access Window Timer was Disabled after allowed time had ended.",
                        "Notification",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    Log("[Success] : AccessWindow Timer was Disabled Successfully after allowed time had ended.");
                }
            }

            else
            {
                MessageBox.Show("No valid Action was selected to be performed for Access Window.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        private void btn_Reset_All_Click(object sender, EventArgs e)
        {            
            // Clears session and quota counters, then presets the window and blocker flags to true
            // so their click handlers switch both of them off.
            btn_Reset_Session_Click(this, e);
            btn_Reset_Quota_Click(this, e);
            accesswindow_enable = true;
            btn_AccessWindow_Click(this, e);

            // The bar is zeroed again after the window is switched off.
            pgrsbar_Window.Value = 0;
            pgrsbar_Window.Refresh();

            programblocker_enable = true;
            btn_ProgramBlocker_Click(this, e);

            Log("[Reset Event] : Reset All was initiated.");
        }

        private void btn_ProgramBlocker_Click(object sender, EventArgs e)
        {
            // Saves the new state at once so the next start restores it.
            programblocker_enable = !programblocker_enable;
            if (programblocker_enable == true)
            {
                app_blocker = true;
                btn_ProgramBlocker.Text = "Disable";
                btn_ProgramBlocker.Image = Properties.Resources.cancel_32;

                Properties.Settings.Default.ProgramBlocker_Enabled = true;
                Properties.Settings.Default.Save();

                Log("[Success] : Program Blocker was Activated Successfully.");
            }

            else 
            {
                app_blocker = false;
                btn_ProgramBlocker.Text = "Enable";
                btn_ProgramBlocker.Image = Properties.Resources.check_3_32;

                Properties.Settings.Default.ProgramBlocker_Enabled = false;
                Properties.Settings.Default.Save();

                Log("[Success] : Program Blocker was Deactivated Successfully.");
            }
        }

        private void btn_TaskMngr_Click(object sender, EventArgs e)
        {
            // Both branches call the same handler on the blocker page, whose flag both buttons flip.
            task_manager_disabled = !f_programblocker.task_mnger_disabled;
            if (task_manager_disabled == false)
            {
                btn_TaskMngr.Text = "Block";
                btn_TaskMngr.Image = Properties.Resources.check_3_32;
                f_programblocker.btn_TaskManagerDisable_Click(this, e);
            }

            else
            {
                btn_TaskMngr.Text = "Unblock";
                btn_TaskMngr.Image = Properties.Resources.cancel_32;
                f_programblocker.btn_TaskManagerDisable_Click(this, e);
            }
        }

        // Ticks
        private void Session_Tick_Function(object sender)
        {
            // One second per tick. With 1800 allowed and warn_time 300, the warning comes at 1500
            // used and expiry at 1800.
            timeused_session = timeused_session + 1;
            // The else branch pins the bar at its maximum, since Value above Maximum throws.
            if (timeused_session <= allowed_time_session)
            {
                pgrsbar_Session.Value = timeused_session;
                timeleft_session = TimeSpan.FromSeconds((allowed_time_session - timeused_session));
                lbl_timeleft_session.Text = string.Format("{0} : {1} : {2}", timeleft_session.ToString("hh"), timeleft_session.ToString("mm"), timeleft_session.ToString("ss"));
            }

            else
            {
                pgrsbar_Session.Value = allowed_time_session;
                timeleft_session = TimeSpan.FromSeconds(0);
                lbl_timeleft_session.Text = string.Format("{0} : {1} : {2}", timeleft_session.ToString("hh"), timeleft_session.ToString("mm"), timeleft_session.ToString("ss"));
            }

            //Warning
            if (warn_time != 0 && warn_time == (allowed_time_session - timeused_session))
            {
                f_lockscreen.Unlock_Toggle = false;
                if (f_lockscreen.Visible == false)
                {
                    // Non-modal, so counting continues while the warning is shown.
                    f_lockscreen.Show(null);
                }

                else   // If Already Open then just activate it
                {
                    f_lockscreen.Activate();
                }
            }

            // Expiry is saved at once so a restart keeps the session ended.
            if (timeused_session >= allowed_time_session)
            {
                session_ended = true;
                Properties.Settings.Default.Session_timedepleted = timeused_session;
                Properties.Settings.Default.Session_Ended = true;
                Properties.Settings.Default.Save();

                session_action = f_session.action;
                // Codes 1 to 3 act on the PC; any other code opens the locking lock screen.
                if (session_action > 0 && session_action <= 3)
                {
                    f_actions.Perform(session_action);
                }

                else
                {
                    //Block Unlock button on lockscreen
                    f_lockscreen.Unlock_Toggle = true;

                    if (f_lockscreen.Visible == false)
                    {
                        // ShowDialog waits here until the lock screen closes; its DialogResult is
                        // then read below.
                        f_lockscreen.ShowDialog(this);
                    }

                    //Password Verification
                    if (f_lockscreen.DialogResult == DialogResult.OK)
                    {
                        // After a correct unlock the count is cleared and the preset-and-toggle
                        // call switches the session timer off.
                        Enable_Config();
                        btn_Reset_Session_Click(this, EventArgs.Empty);
                        session_enable = true;
                        btn_Session_Click(this, EventArgs.Empty);

                        MessageBox.Show("Success : Session Timer was Reset after allowed time had ended.", "Notification", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        Log("[Success] : Session Timer was Reset Successfully after allowed time had ended.");
                    }
                }
            }
        }

        private void Quota_Tick_Function(object sender)
        {
            // Same pattern as the session tick, using the quota's allowance, warning and action.
            timeused_quota = timeused_quota + 1;
            if (timeused_quota <= allowed_time_quota)
            {
                pgrsbar_Quota.Value = timeused_quota;
                timeleft_quota = TimeSpan.FromSeconds((allowed_time_quota - timeused_quota));
                lbl_timeleft_quota.Text = string.Format("{0} : {1} : {2}", timeleft_quota.ToString("hh"), timeleft_quota.ToString("mm"), timeleft_quota.ToString("ss"));
            }

            else
            {
                pgrsbar_Quota.Value = allowed_time_quota;
                timeleft_quota = TimeSpan.FromSeconds(0);
                lbl_timeleft_quota.Text = string.Format("{0} : {1} : {2}", timeleft_quota.ToString("hh"), timeleft_quota.ToString("mm"), timeleft_quota.ToString("ss"));
            }

            //Warning
            if (warn_time != 0 && warn_time == (allowed_time_quota - timeused_quota))
            {
                f_lockscreen.Unlock_Toggle = false;
                if (f_lockscreen.Visible == false)
                {
                    f_lockscreen.Show(null);
                }

                else    // If Already Open then just activate it
                {
                    f_lockscreen.Activate();
                }
            }

            if (timeused_quota >= allowed_time_quota)
            {
                quota_ended = true;
                Properties.Settings.Default.Quota_timedepleted = timeused_quota;
                Properties.Settings.Default.Quota_Ended = true;
                Properties.Settings.Default.Save();

                quota_action = f_quota.action;
                if (quota_action > 0 && quota_action <= 3)
                {
                    // Codes 1 to 3 act on the PC; any other code opens the locking lock screen.
                    f_actions.Perform(quota_action);
                }

                else
                {
                    //Block Unlock button on lockscreen
                    f_lockscreen.Unlock_Toggle = true;

                    if (f_lockscreen.Visible == false)
                    {
                        f_lockscreen.ShowDialog(this);
                    }

                    //Password Verification
                    if (f_lockscreen.DialogResult == DialogResult.OK)
                    {
                        Enable_Config();
                        btn_Reset_Quota_Click(this, EventArgs.Empty);
                        // Preset to true, so the nested click turns the quota off after the reset.
                        quota_enable = true;
                        btn_Quota_Click(this, EventArgs.Empty);

                        MessageBox.Show("Success : Quota Timer was Reset after allowed time had ended.", "Notification", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        Log("[Success] : Quota Timer was Reset Successfully after allowed time had ended.");
                    }
                }
            }
        }

        private void Window_Tick_Function()
        {
            // Runs even while paused or while Windows is locked, because the tick calls it before
            // the pause check.
            timeused_window = timeused_window + 1;
            if (timeused_window <= allowed_time_window)
            {
                pgrsbar_Window.Value = timeused_window;
                timeleft_window = TimeSpan.FromSeconds((allowed_time_window - timeused_window));
                lbl_timeleft_window.Text = string.Format("{0} : {1} : {2}", timeleft_window.ToString("hh"), timeleft_window.ToString("mm"), timeleft_window.ToString("ss"));
            }

            else
            {
                timeleft_window = TimeSpan.FromSeconds(0);
                lbl_timeleft_window.Text = string.Format("{0} : {1} : {2}", timeleft_window.ToString("hh"), timeleft_window.ToString("mm"), timeleft_window.ToString("ss"));
            }

            //Warning
            if (warn_time != 0 && warn_time == (allowed_time_window - timeused_window))
            {
                f_lockscreen.Unlock_Toggle = false;
                if (f_lockscreen.Visible == false)
                {
                    f_lockscreen.Show(null);
                }

                else    // If Already Open then just activate it
                {
                    f_lockscreen.Activate();
                }
            }

            // The tick stays enabled after expiry, so this call repeats every second;
            // window_action_safetorun keeps the lock screen from being reopened each time.
            if (timeused_window >= allowed_time_window)
            {
                accesswindow_ended = true;
                Properties.Settings.Default.AccessWindow_Ended = true;
                Properties.Settings.Default.Save();

                window_action_method();
            }            
        }

        /// <summary>
        /// Each tick scans every non-empty block-list name, closes matching processes outside a
        /// "\Windows\" path, and drops names that contain "pctimeout" or point into the Windows
        /// folder by asking the page for an updated list.
        /// </summary>
        private void ProgramBlocker_Tick_Function()
        {
            if (block_list != null)
            {
                foreach (string name in block_list)
                {
                    // Empty entries are skipped.
                    if (name != null && name != string.Empty)
                    {
                        // A name containing "pctimeout" in any case is never killed; the else
                        // branch removes it from the list.
                        if (!name.ToLower().Contains("pctimeout"))
                        {
                            //Diagnostics.Requires an indentifier than can be Process Name or Pid Process ID
                            ps = Process.GetProcessesByName(name);
                            foreach (Process proc in ps)
                            {
                                app_name = proc.ProcessName;
                                // Reading MainModule can throw for processes the current user
                                // cannot inspect. That falls to the catch below and logs the
                                // message, and no kill is attempted.
                                try
                                {
                                    // Extra check to determine if program is inside Windows folder, and remove from list if it is                                   
                                    if (!proc.MainModule.FileName.Contains("\\Windows\\"))
                                    {

                                        // Check if the process is running
                                        if (!proc.HasExited)
                                        {
                                            // try to kill the process
                                            try
                                            {
                                                proc.Kill();
                                                proc.Dispose();
                                                MessageBox.Show(this, string.Format("[Warning] - [ {0} ] was detected and closed.", app_name), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                Log(string.Format("[Warning] : Program Blocker detected and closed [ {0} ].", app_name));
                                            }

                                            // If the process was unable to be closed:
                                            catch
                                            {
                                                Log(string.Format("[Error] : Program Blocker was unable to close [ {0} ] from the block list.", app_name));
                                            }
                                        }
                                    }

                                    else
                                    {
                                        Log(string.Format("[Error] : Program Blocker detected a system program [ {0} ]. Removing [ {0} ] from the list and updating it.",
                                            app_name));
                                        // foreach evaluated block_list once, so the loop keeps
                                        // walking the old array; the new list is used from the
                                        // next tick.
                                        block_list = f_programblocker.Update_List(app_name);
                                    }
                                }

                                catch (Exception ex)
                                {
                                    // Logged, not shown: a modal box would let the next ticks in, each opening another.
                                    Log(string.Format("[Error] : Program Blocker could not check [ {0} ]. {1}", app_name, ex.Message));
                                }
                            }
                        }

                        else
                        {
                            Log(string.Format("[Error] : Program Blocker detected - [ {0} ]. Removing it from the list and updating it.", name));
                            // Same list swap as above, keyed by the configured name instead of the
                            // process name.
                            block_list = f_programblocker.Update_List(name);
                        }
                    }
                }
            }

            else
            {
                // A null list is reloaded from the page, then rebuilt with Update_List("no_need"),
                // and falls back to an empty array, so this branch runs once rather than every
                // tick.
                block_list = f_programblocker.block_list;
                if (block_list == null)
                {
                    block_list = f_programblocker.Update_List("no_need");
                }

                if (block_list == null)
                {
                    block_list = new string[0];
                }

                Log("[Error] : Program Blocker detected a null list. Config File was tempered with. Refreshed the block list.");
            }
        }

        // Handlers //
        private void timer_main_Tick(object sender, EventArgs e)
        {
            // Super Main Timer Tick from which to regulate all Ticks
            if (currentday_remainingtime > 0)
            {
                // Counts down the seconds to midnight set by Calc_RemainingTimefortheday; at
                // 23:59:59 the count goes from 1 to 0 and the day rolls over on this tick.
                currentday_remainingtime--;
            }

            // End of Day - Reset All. The date is read too, as no tick comes while the PC sleeps.
            if (currentday_remainingtime <= 0 || DateTime.Now.DayOfYear != day_of_year)
            {
                // NewDay_Function recomputes the count and the day, so this fires once per day.
                NewDay_Function();
                MessageBox.Show("A New Day Has Started.", "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Check Access Window
            if (accesswindow_tick_enabled == true)
            {
                // The access window is checked before the pause test so pausing never stops it.
                Window_Tick_Function();
            }

            // Pause Check :: If pause has been set, rest everything and exit out of method
            if (f_lockscreen.Pause_Enabled == true || windows_acc_session_locked == true)
            {
                // A pause or Windows lock skips the session, quota and blocker work for this tick.
                return;
            }

            //Session Timer
            if (session_tick_enabled == true)
            {
                Session_Tick_Function(timer_main);
            }

            //Quota Timer
            if (quota_tick_enabled == true)
            {
                Quota_Tick_Function(timer_main);
            }

            //Program Blocker
            if (app_blocker == true)
            {
                ProgramBlocker_Tick_Function();
            }
        }

        private void Save_Settings(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // Skipped when both counters are zero, so zeros are written only by the reset paths,
            // which save explicitly.
            if (timeused_session > 0 || timeused_quota > 0)
            {
                Properties.Settings.Default.Session_timedepleted = timeused_session;
                Properties.Settings.Default.Quota_timedepleted = timeused_quota;
                Properties.Settings.Default.Save();
            }
        }

        // Adding Time
        public string Add_Time(int extratime_seconds, string whichtimer)
        {
            // The timer is picked by substring of whichtimer, checked in order session, quota,
            // window; the first match that is enabled gets the time. The returned message is for
            // the caller to show.
            string message = "";

            if (whichtimer.Contains("Session") == true && session_enable == true)
            {
                allowed_time_session = allowed_time_session + extratime_seconds;
                Log("[Success] : Extra Time was added to Session.");
                // Auto adjust time if extra time exceeds Daily Allowed Time
                if (allowed_time_session > timeused_session + currentday_remainingtime)
                {
                    // Caps what is left of the allowance at the seconds left today. Example: at
                    // 22:00 with 7200 allowed and 5000 used, adding 7200 gives 14400, which is cut
                    // to 5000 + 7200 = 12200.
                    allowed_time_session = timeused_session + currentday_remainingtime;
                    // used + seconds left is never below used, so the bar's current Value stays
                    // within the new maximum.
                    pgrsbar_Session.Maximum = allowed_time_session;
                    message = "Success: Extra Time was adjusted to not Exceeded remaining time for the day.";
                }

                else
                {
                    pgrsbar_Session.Maximum = allowed_time_session;
                    message = "Success: Time was Added to Session.";
                }
                // Clearing the ended flag lets a still-running tick count on until the new
                // allowance.
                session_ended = false;
                Properties.Settings.Default.Session_Ended = false; // Change this out so if session time was depleted user can still extend.
                Properties.Settings.Default.Save();
            }

            else if (whichtimer.Contains("Quota") == true && quota_enable == true)
            {
                allowed_time_quota = allowed_time_quota + extratime_seconds;
                Log("[Success] : Extra Time was added to Quota.");
                // Auto adjust time if extra time exceeds Daily Allowed Time
                if (allowed_time_quota > timeused_quota + currentday_remainingtime)
                {
                    // Same cap as the session: the allowance cannot reach past midnight.
                    allowed_time_quota = timeused_quota + currentday_remainingtime;
                    pgrsbar_Quota.Maximum = allowed_time_quota;
                    message = "Success: Extra Time was adjusted to not Exceeded remaining time for the day.";
                }

                else
                {
                    pgrsbar_Quota.Maximum = allowed_time_quota;
                    message = "Success: Time was Added to Quota.";
                }

                quota_ended = false;
                Properties.Settings.Default.Quota_Ended = false;  // Change this out so if session time was depleted user can still extend.
                Properties.Settings.Default.Save();
            }

            else if (whichtimer.Contains("Window") == true && accesswindow_enable == true)
            {
                allowed_time_window = allowed_time_window + extratime_seconds;
                Log("[Success] : Extra Time was added to Access Window.");
                // Auto adjust time if extra time exceeds Daily Allowed Time
                if (allowed_time_window > timeused_window + currentday_remainingtime)
                {
                    // Same cap again for the access window.
                    allowed_time_window = timeused_window + currentday_remainingtime;
                    pgrsbar_Window.Maximum = allowed_time_window;
                    message = "Success: Extra Time was adjusted to not Exceeded remaining time for the day.";
                }

                else
                {
                    pgrsbar_Window.Maximum = allowed_time_window;
                    message = "Success - Time was Added to AccessWindow.";
                }

                accesswindow_ended = false;
                Properties.Settings.Default.AccessWindow_Ended = false; // Change this out so if session time was depleted user can still extend.
                Properties.Settings.Default.Save();
            }

            else
            {
                // Also returned when the named timer exists but is disabled.
                message = "Error : A valid timer wasn't specified.";
            }

            return message;
        }

        // Function - Time Left for Day
        private int RemainingTimeForTheDay(int value)
        {
            // Returns the smaller of the value and the seconds left today: 7200 at 23:00 gives
            // 3600.
            if (value > currentday_remainingtime)
            {
                return currentday_remainingtime;
            }

            else
            {
                return value;
            }
        }

        // About
        private void btn_Support_Click(object sender, EventArgs e)
        {
            // Process.Start with a web address hands it to the shell's default browser.
            Process.Start("https://www.screentimeapp.example/donate");
        }

        private void btn_About_Click(object sender, EventArgs e)
        {
            // A new About box is made for each click and shown modally over the main form.
            f_about = new AboutBox();
            f_about.ShowDialog(this);
        }

        // Log
        internal void Log(string msg)
        {
            // The timestamp text follows the current culture's date format.
            string curr_time = DateTime.Now.ToLocalTime().ToString();

            string newline = string.Format("[ {0} ] : {1} \n", curr_time, msg);

            // Writes to a control, so every caller must be on the form's thread; the save timer is
            // synchronized to it for that reason.
            rtb_log.AppendText(newline);
            rtb_log.ScrollToCaret();

            if (userconfig_filepath != null)
            {
                // The path is rebuilt on every call from the same config path.
                log_filepath = userconfig_filepath.Remove(userconfig_filepath.Length - 11, 11) + "log.txt";
                if (write_access == true)
                {
                    try
                    {
                        if (File.Exists(log_filepath) == false)
                        {
                            File.WriteAllText(log_filepath, newline);
                        }

                        else
                        {
                            File.AppendAllText(log_filepath, newline);
                        }
                    }

                    catch
                    {
                        // write_access is static, so one failed write turns off the log file for
                        // the rest of the run while on-screen logging continues.
                        write_access = false;
                    }
                }
            }
        }

        private void btn_viewlog_Click(object sender, EventArgs e)
        {
            // Process.Start on the log path opens it with the program registered for .txt files.
            log_filepath = userconfig_filepath == null ? null : userconfig_filepath.Remove(userconfig_filepath.Length - 11, 11) + "log.txt";
            if (File.Exists(log_filepath))
            {
                Process.Start(log_filepath);
            }

            else
            {
                // A null path, as well as a missing file, leads here.
                MessageBox.Show("Error : Log File could not be found.", "Error");
                Log("[Error] : Log File could not be found. Application needs Admin Privileges.");
            }
        }

        private void lbl_controlpanel_Click(object sender, EventArgs e)
        {
            // Clicks do nothing unless the startup check found and parsed an update version.
            if (update_available == true)
            {
                Process.Start("http://www.screentimeapp.example/");
            }
        }
    }
}
