/*
 * A full-screen, topmost lock form that shows how much time is left on whichever enabled limit
 * runs out first and offers resume or unlock, shutdown, or password-checked extra time. It reads
 * limit state from the main form through Form1.Instance, falling back to its Owner, and checks
 * passwords through the shared PasswordVerify instance. Activated rebuilds the button and warning
 * each time the form comes to the front; for the access window it starts a half-second timer that
 * keeps the label current until the form hides. Two radio groups feed extra_Time and whichtimer,
 * which the Add button passes to Form1.Add_Time after a password check.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PCTimeOut
{
    public partial class LockScreen : Form
    {
        /// <summary>
        /// Set true when the form becomes visible through the event, and false when it hides or
        /// extra time is granted.
        /// </summary>
        private bool pause = true;
        /// <summary>
        /// When true, Activated shows the main button as Unlock, and clicking it then needs a
        /// password instead of just hiding the form.
        /// </summary>
        private bool unlocktoggle = false;
        /// <summary>
        /// Text of the checked timer button: "Session", "Quota" or "Window". It stays null until
        /// one is checked, which sends the Add button to its default branch.
        /// </summary>
        private string whichtimer;
        /// <summary>
        /// Each warntime field holds allowed minus used for one limit; Activated compares them to
        /// pick the limit closest to running out.
        /// </summary>
        private int warntime_session = 0;
        private int warntime_quota = 0;
        private int warntime_accesswindow = 0;

        /// <summary>
        /// In seconds. The default of 600 matches rb_10, which the designer checks at start (10 ×
        /// 60).
        /// </summary>
        private ushort extra_Time = 600;
        /// <summary>
        /// Started by Activated only when the access window is the limit to warn about;
        /// LockScreen_VisibleChanged stops it when the form hides.
        /// </summary>
        private Timer timer_aw = new Timer();
        internal static LockScreen Instance;
        private PasswordVerify pass_verify = PasswordVerify.Instance;

        /// <summary>
        /// Read once when the form is constructed, so it can be null or stale; Activated and the
        /// button handlers fetch it again.
        /// </summary>
        private Form1 f = Form1.Instance;
        public LockScreen()
        {
            InitializeComponent();
            // Points the static Instance at the most recently constructed lock screen.
            Instance = this;
            timer_aw.Interval = 500;
            timer_aw.Tick += AW_timer_Tick;
        }

        public bool Pause_Enabled
        {
            // Counting pauses while the lock screen is shown. Mono raises no VisibleChanged when a
            // maximized form is hidden or shown again, so the visibility itself is read.
            get { return Visible; }
            set { pause = value; }
        }
        /// <summary>
        /// Only read in Activated, so it must be set before the form is shown or activated.
        /// </summary>
        public bool Unlock_Toggle
        {
            get { return unlocktoggle; }
            set { unlocktoggle = value; }
        }

        /// <summary>
        /// Lays out against the primary screen's working area. The picture takes all but the bottom
        /// 220 px and the warning bar starts 215 px above the bottom, leaving a 5 px gap.
        /// </summary>
        private void LockScreen_Load(object sender, EventArgs e)
        {
            SuspendLayout();
            WindowState = FormWindowState.Maximized;
            pic_lockscreen.Width = Screen.PrimaryScreen.WorkingArea.Width;
            pic_lockscreen.Height = Screen.PrimaryScreen.WorkingArea.Height - 220;

            lbl_warn.Visible = true;
            lbl_warn.Height = 50;
            lbl_warn.Font = new Font("Arial", 25, FontStyle.Bold, GraphicsUnit.Pixel, (byte)0);
            lbl_warn.Location = new Point(0, Screen.PrimaryScreen.WorkingArea.Height - 215);
            lbl_warn.Width = Screen.PrimaryScreen.WorkingArea.Width;

            btn_Resume.Location = new Point(this.Size.Width - 250, this.Size.Height - 130);
            btn_Shutdown.Location = new Point(60, this.Size.Height - 130);
            
            // Places the extra-time box 45% of the way across the gap between the buttons. With a
            // form 1920 px wide, Resume is at 1670 and Shutdown at 60, so cent_x = (1670 − 60) ×
            // 0.45 = 724.
            int cent_x = (int)((btn_Resume.Location.X - btn_Shutdown.Location.X) * 0.45);
            gbx_ExtraTime.Location = new Point(cent_x, this.Size.Height - 170);

            ResumeLayout();
        }

        private void LockScreen_Activated(object sender, EventArgs e)
        {
            SuspendLayout();
            WindowState = FormWindowState.Maximized;
            f = Form1.Instance;
            // Clearing DialogResult means a later user close is cancelled again by FormClosing,
            // even after an earlier unlock set it to OK.
            this.DialogResult = DialogResult.None;

            if (!this.unlocktoggle)
            {
                btn_Resume.Text = "Resume";
                btn_Resume.Image = Properties.Resources.play_48;
                btn_Resume.BackColor = Color.Crimson;
            }
            else
            {
                btn_Resume.Text = "Unlock";
                btn_Resume.Image = Properties.Resources.unlock_32;
                btn_Resume.BackColor = Color.Crimson;
            }

            string image = Properties.Settings.Default.Custom_Image;
            if (image != null && image != "")
            {
                // Substring test in any case, so the path need only contain ".png", ".jpg" or
                // ".jpeg". Anything else falls back to the built-in image.
                if (image.ToLower().Contains(".png") || image.ToLower().Contains(".jpg") || image.ToLower().Contains(".jpeg"))
                {
                    pic_lockscreen.ImageLocation = Properties.Settings.Default.Custom_Image;
                    pic_lockscreen.SizeMode = PictureBoxSizeMode.StretchImage;
                }
                else
                {
                    pic_lockscreen.Image = Properties.Resources.lockscreen;
                    pic_lockscreen.SizeMode = PictureBoxSizeMode.StretchImage;
                }
            }
            else
            {
                pic_lockscreen.Image = Properties.Resources.lockscreen;
                pic_lockscreen.SizeMode = PictureBoxSizeMode.StretchImage;
            }

            // The f == Form1.Instance test catches a field that was read before the main form
            // existed or that points to an older one.
            if (f != null && f == Form1.Instance)
            {
                // The smallest remainder wins. Session 1200, quota 600 and window 900 gives the
                // Quota warning. If the two smallest tie, no branch matches and the label keeps
                // its earlier text.
                if (f.Session_Enabled && f.Quota_Enabled && f.Window_Enabled)
                {
                    warntime_session = f.Session_AllowedTime - f.Session_UsedTime;
                    warntime_quota = f.Quota_AllowedTime - f.Quota_UsedTime;
                    warntime_accesswindow = f.Window_AllowedTime - f.Window_UsedTime;

                    if (warntime_accesswindow < warntime_quota && warntime_accesswindow < warntime_session)
                    {
                        timer_aw.Start();
                    }
                    else if (warntime_quota < warntime_session && warntime_quota < warntime_accesswindow)
                    {
                        lbl_warn.Text = string.Format("Warning : You have [ {0} ] in Quota Time left!", f.Quota_TimeLeft_String);
                    }
                    else if (warntime_session < warntime_quota && warntime_session < warntime_accesswindow)
                    {
                        lbl_warn.Text = string.Format("Warning : You have [ {0} ] in Session Time left!", f.Session_TimeLeft_String);
                    }
                }
                else if (!f.Window_Enabled && f.Session_Enabled && f.Quota_Enabled)
                {
                    warntime_session = f.Session_AllowedTime - f.Session_UsedTime;
                    warntime_quota = f.Quota_AllowedTime - f.Quota_UsedTime;

                    if (warntime_quota < warntime_session)
                    {
                        lbl_warn.Text = string.Format("Warning : You have [ {0} ] in Quota Time left!", f.Quota_TimeLeft_String);
                    }
                    else if (warntime_session < warntime_quota)
                    {
                        lbl_warn.Text = string.Format("Warning : You have [ {0} ] in Session Time left!", f.Session_TimeLeft_String);
                    }
                }
                else if (f.Window_Enabled && (f.Session_Enabled || f.Quota_Enabled))
                {
                    warntime_session = f.Session_AllowedTime - f.Session_UsedTime;
                    warntime_quota = f.Quota_AllowedTime - f.Quota_UsedTime;
                    warntime_accesswindow = f.Window_AllowedTime - f.Window_UsedTime;

                    if ((f.Quota_Enabled && warntime_accesswindow < warntime_quota) || (f.Session_Enabled && warntime_accesswindow < warntime_session))
                    {
                        timer_aw.Start();
                    }
                    else if (f.Quota_Enabled)
                    {
                        lbl_warn.Text = string.Format("Warning : You have [ {0} ] in Quota Time left!", f.Quota_TimeLeft_String);
                    }
                    else
                    {
                        lbl_warn.Text = string.Format("Warning : You have [ {0} ] in Session Time left!", f.Session_TimeLeft_String);
                    }
                }
                else if (f.Window_Enabled)
                {
                    timer_aw.Start();
                }
                else if (f.Session_Enabled)
                {
                    lbl_warn.Text = string.Format("Warning : You have [ {0} ] in Session Time left!", f.Session_TimeLeft_String);
                }
                else if (f.Quota_Enabled)
                {
                    lbl_warn.Text = string.Format("Warning : You have [ {0} ] in Quota Time left!", f.Quota_TimeLeft_String);
                }
            }
            else
            {
                // When the main form can't be found, no warning is set during this activation. The
                // cast needs Owner to be a Form1 or null.
                f = (Form1)this.Owner;
                if (f == null)
                {
                    MessageBox.Show("Lockscreen couldn't reference the main form. (Activated Event)", "Error");
                }
            }
            ResumeLayout();
        }

        /// <summary>
        /// Runs every 500 ms. A left-time string containing "before" or "after" is shown as the
        /// current time's place relative to the window; any other string is shown as time left.
        /// </summary>
        private void AW_timer_Tick(object sender, EventArgs e)
        {
            SuspendLayout();
            if (f != null && f == Form1.Instance)
            {
                if (f.Window_TimeLeft_String.ToLower().Contains("before") ||
                    f.Window_TimeLeft_String.ToLower().Contains("after"))
                {
                    lbl_warn.Text = string.Format("Warning : Current Time is [ {0} ] Allowed Access Window Time!", f.Window_TimeLeft_String);
                }
                else
                {
                    lbl_warn.Text = string.Format("Warning : You have [ {0} ] in Access Window Time left!", f.Window_TimeLeft_String);
                }
            }
            ResumeLayout();
        }

        private void LockScreen_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // pause is set only when the event comes with a sender; a call with a null sender
                // leaves it unchanged.
                if (sender != null)
                {
                    pause = true;
                }
            }
            else
            {
                pause = false;
                timer_aw.Stop();
                // Mono's ShowDialog disables every open form, this one too while it is still open
                // from a modeless Show, and then never shows it. Without its handle it is no
                // longer open, as after a dialog, and opens modally again.
                if (!Modal) { DestroyHandle(); }
            }
        }

        private void LockScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes started by the user are cancelled. Closes from code or from Windows
            // shutting down still go through.
            // Mono reports the close that ends an unlocked dialog (DialogResult OK) as UserClosing too.
            if (e.CloseReason == CloseReason.UserClosing && this.DialogResult != DialogResult.OK)
            {
                e.Cancel = true;
            }
        }

        private void LockScreen_ResizeEnd(object sender, EventArgs e)
        {
            // Any restore or minimise is forced back to a maximised, topmost window.
            if (this.WindowState == FormWindowState.Minimized || this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
                this.TopMost = true;
                this.CenterToScreen();
            }
        }

        /// <summary>
        /// The button's text selects the mode that Activated set: "Resume" only hides the form,
        /// while "Unlock" needs the password first.
        /// </summary>
        private void btn_Resume_Click(object sender, EventArgs e)
        {
            if (this.btn_Resume.Text == "Resume")
            {
                this.Hide();
                return;
            }
            else if (this.btn_Resume.Text == "Unlock")
            {
                pass_verify.Timed_Verification = false;
                // If the password dialog is already open, the click does nothing.
                if (!pass_verify.Visible)
                {
                    if (pass_verify.ShowDialog() == DialogResult.OK)
                    {
                        // Setting OK ends a modal showing with OK, and it also lets FormClosing
                        // pass the close through.
                        this.DialogResult = DialogResult.OK;
                        this.Hide();
                        return;
                    }
                    this.DialogResult = DialogResult.None;
                }
            }
        }        

        private void btn_Shutdown_Click(object sender, EventArgs e)
        {
            // Prefers the Owner and falls back to the static instance; if neither exists, nothing
            // happens and no notice is shown.
            f = (Form1)this.Owner;
            if (f == null)
            {
                f = Form1.Instance;
            }
            if (f != null)
            {
                f.f_actions.Perform(Form1.f_action.Shutdown);
                MessageBox.Show("Shutting Down in less than 5 seconds.", "Notification", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btn_MouseEnter(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.BackColor = Color.Red;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // Crimson restores the designer's colour for both hover buttons.
            btn.BackColor = Color.Crimson;
        }

        private void LockScreen_KeyDown(object sender, KeyEventArgs e)
        {
            // && binds tighter than ||, so this matches a bare Escape (KeyData carries no
            // modifiers) or F4 pressed with Alt or Control.
            if (e.KeyData == Keys.Escape ||
                e.KeyCode == Keys.F4 && (e.Alt || e.Control)
                )
            {
                e.SuppressKeyPress = true;
            }
        }

        private void extraTime_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbtn = sender as RadioButton;
            // Converts the button's minutes to seconds, so "30" gives 1800. The largest choice,
            // 60, gives 3600, which is well inside the ushort range.
            extra_Time = (ushort)(ushort.Parse(rbtn.Text) * 60);
        }

        private void rb_timerselection(object sender, EventArgs e)
        {
            RadioButton rbtn = sender as RadioButton;
            whichtimer = rbtn.Text;
        }

        /// <summary>
        /// Each timer case asks for the password owned by this form, then adds extra_Time only if
        /// that timer is enabled. On success, the form hides and pause is cleared.
        /// </summary>
        private void btn_ExtraTime_Click(object sender, EventArgs e)
        {
            // Stays unchanged when the password check fails. It contains neither "Success" nor
            // "Error", so no message box is shown.
            string err_msg = "Nothing was Selected";
            if (f == null)
            {
                f = Form1.Instance;
            }
            
            pass_verify.Timed_Verification = false;

            switch (whichtimer)
            {
                case "Session":
                    if (pass_verify.ShowDialog(this) == DialogResult.OK)
                    {
                        if (f.Session_Enabled)
                        {
                            err_msg = f.Add_Time(extra_Time, whichtimer);
                            pause = false;
                            this.Hide();
                        }
                        else
                        {
                            err_msg = "Error : Session Timer is not currently Active.";
                        }
                    }
                    break;
                case "Quota":
                    if (pass_verify.ShowDialog(this) == DialogResult.OK)
                    {
                        if (f.Quota_Enabled)
                        {
                            err_msg = f.Add_Time(extra_Time, whichtimer);
                            pause = false;
                            this.Hide();
                        }
                        else
                        {
                            err_msg = "Error : Quota Timer is not currently Active.";
                        }
                    }
                    break;
                case "Window":
                    if (pass_verify.ShowDialog(this) == DialogResult.OK)
                    {
                        if (f.Window_Enabled)
                        {
                            err_msg = f.Add_Time(extra_Time, whichtimer);
                            pause = false;
                            this.Hide();
                        }
                        else
                        {
                            err_msg = "Error : AccessWindow Timer is not currently Active.";
                        }
                    }
                    break;
                default:
                    // An empty message also shows no box, so pressing Add with no timer chosen
                    // does nothing visible.
                    err_msg = "";
                    break;
            }
            // The outcome is found by looking for words in the returned text. Success boxes are
            // owned by the main form, because this form may already be hidden.
            if (err_msg.Contains("Success"))
            {
                MessageBox.Show(f, err_msg, "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (err_msg.Contains("Error"))
            {
                MessageBox.Show(this, err_msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
