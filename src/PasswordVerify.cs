/*
 * Shows a password prompt, checks the typed text against the password stored in the settings, and
 * reports the outcome through Pass_Valid and DialogResult. A caller sets Timed_Verification, and
 * for timed use Message, before showing the form. Each time the form becomes visible,
 * PasswordVerify_VisibleChanged resets the attempts and the result, then picks the mode. In timed
 * mode a one-second timer counts down and clicks Cancel when time runs out. A correct password,
 * Cancel or the timeout hides the form, and hiding stops the timer and clears the timed flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace PCTimeOut
{
    public partial class PasswordVerify : Form
    {
        // control variables
        private bool pass_ok;
        /// <summary>
        /// Read only when the form becomes visible; it is cleared on every hide, so each timed
        /// prompt must set it again before showing.
        /// </summary>
        private bool timed_verification;
        /// <summary>
        /// Only a starting value; the verify click reads the setting again, so a password changed
        /// after construction is still used.
        /// </summary>
        private byte[] password = PCTimeOut.Properties.Settings.Default.Password;
        private string hint;
        /// <summary>
        /// A 30-character stored hint keeps only its first 24 characters.
        /// </summary>
        private short hint_length = 24; // Length of hint message user prompt when password verification fails
        /// <summary>
        /// Points at the most recently constructed form, because the constructor overwrites it.
        /// </summary>
        internal static PasswordVerify Instance;

        // verification_timer: interval = 1000, time = seconds_left, and event = Tick 
        // it checks for verification timeout duration and if it takes too long (30 s to 5 mins) to verify, 
        // then it informs that the verification is canceled.
        private string message; // Quota time out, Before allowed time or After allowed time
        Timer verification_timer = new Timer();
        /// <summary>
        /// Holds the raw setting until Timer_Time_Reset clamps it on the first show or hide.
        /// </summary>
        private short seconds_left = PCTimeOut.Properties.Settings.Default.PassVerification_Time;
        private short login_attempts = 0;    //Number of wrong login attempts

        //Initializer
        public PasswordVerify()
        {
            InitializeComponent();
            // Set before the timer is wired, so Instance exists even if later setup throws.
            Instance = this;
            PasswordVerify_LoadInitialize();
        }

        
        #region //Properties
        /// <summary>
        /// True only after a matching password; each show and each Cancel set it back to false.
        /// </summary>
        public bool Pass_Valid
        {
            get 
            {
                return this.pass_ok;
            }
            set
            {
                this.pass_ok = value;
            }
        }


        public bool Timed_Verification
        {
            get
            {
                return this.timed_verification;
            }
            set
            {
                this.timed_verification = value;
            }
        }

        /// <summary>
        /// Only "before", "after" and "quota" change the warning text; any other value leaves the
        /// text from the last show or from the designer.
        /// </summary>
        public string Message
        {
            get
            {
                return this.message;
            }
            set
            {
                this.message = value;
            }
        }
        #endregion


        /// <summary>
        /// The stored form of a password: a 16-byte salt and the 32-byte PBKDF2 hash of the
        /// password with it. Without a salt a new random one is made.
        /// </summary>
        internal static byte[] Password_Hash(string pass, byte[] salt = null)
        {
            // With no salt, a random 16-byte salt is made; both branches use 10000 iterations and
            // the constructor's default HMAC-SHA1.
            using (Rfc2898DeriveBytes kdf = salt == null ? new Rfc2898DeriveBytes(pass, 16, 10000) : new Rfc2898DeriveBytes(pass, salt, 10000))
            {
                // The salt comes first, so a 48-byte result splits into 16 salt bytes and 32 hash
                // bytes, and the verify click takes the salt back with Take(16).
                return kdf.Salt.Concat(kdf.GetBytes(32)).ToArray();
            }
        }

        private void PasswordVerify_LoadInitialize()
        {
            verification_timer.Tick += new EventHandler(verification_timer_Tick);
            // Each tick is one second, so seconds_left counts whole seconds.
            verification_timer.Interval = 1000;
        }
        
        //On form load : retrieve hint inside saved data and manage the hint display length...
        private void PasswordVerify_Load(object sender, EventArgs e)
        {
            string hint_manage = PCTimeOut.Properties.Settings.Default.Pass_Hint;
            if (hint_manage.Length > hint_length)
            {
                hint_manage = hint_manage.Substring(0, hint_length); //take the first hint_length characters
            }

            // The prefix is 9 characters, so an empty stored hint gives length 9 and the hint
            // check on verify never shows it.
            hint = string.Format("[Hint] : {0}", hint_manage);
        }

                
        // when user has checked the password verification form to be visible:
        private void PasswordVerify_VisibleChanged(object sender, EventArgs e)
        {
            // Paired with ResumeLayout at the end, so the height and label changes are laid out
            // once.
            SuspendLayout();
            if (this.Visible == true)
            {
                txtbx_Pass_Verify.Clear();
                txtbx_Pass_Verify.Focus();
                lbl_hint.Visible = false;       // unless timeout, hint will not be displayed.
                login_attempts = 0;             // reset attempts
                pass_ok = false;                // cleared here, not at a hide, so callers can read Pass_Valid
                this.Height = 340;              // Normal height.
                // Case 1 : Password Verification for program protection. (non-timed)
                if (timed_verification == false)
                {
                    verification_timer.Stop();
                    // Keeps seconds_left at its clamped full value even though no countdown runs.
                    Timer_Time_Reset();
                    lbl_warning.Visible = false;
                    lbl_verify.BackColor = Color.PaleTurquoise;
                    lbl_verify.Text = "Enter Your Password";
                }
                // Case 2 : Password Verification for bypassing allowed use. (timed)
                else if (timed_verification == true)
                {
                    // reset the timer to start. (IMPORTANT)
                    Timer_Time_Reset();
                    // The reset above comes first so the countdown always starts from the full
                    // value, not from what was left on the last timed prompt.
                    verification_timer.Start();
                    lbl_verify.BackColor = Color.Crimson;
                    if (message == "before" || message == "after")
                    {
                        lbl_warning.Text = string.Format("[Warning] : \nCurrent Time is [{0}] the allowed time window for today. "
                                                            + "If you want to cancel the pending action, then verify your password.",
                                                            message);
                    }
                    else if (message == "quota")
                    {
                        lbl_warning.Text = "[warning] Quota Time for the day has depleted. Please wait until tommorow.";
                    }
                    
                    lbl_warning.Visible = true;
                    // The warning label is 72 pixels high, so the form grows from 340 to 412.
                    this.Height += lbl_warning.Height;
                }
            }
            else
            {
                verification_timer.Stop();
                Timer_Time_Reset();
                // After the reset this shows the full time, for example "60 Seconds to Verify",
                // and stays until the first tick one second into the next timed show.
                lbl_verify.Text = String.Format("{0} Seconds to Verify", seconds_left); // text on label_verify
                timed_verification = false;
            }
            ResumeLayout();
            
        }

        private void Timer_Time_Reset()
        {
            seconds_left = PCTimeOut.Properties.Settings.Default.PassVerification_Time;
            // Clamps the setting to 30..300: 10 becomes 30, 600 becomes 300, 120 stays 120.
            if (seconds_left < 30)             //if option stored is less than 30, then make it 30.
            {
                seconds_left = 30;
            }
            else if (seconds_left > 300)       // if option stored is greater than 300, then make it 300.
            {
                seconds_left = 300;
            }
        }

        
        private void PasswordVerify_Resize(object sender, EventArgs e)
        {
            // if user resizes this to a maximized or minimized screen, it will automatically return to the normal window state
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
        }

        // tick tock next second...
        private void verification_timer_Tick(object sender, EventArgs e)
        {
            // Starting from 30, the ticks show 30 down to 0, which is 31 ticks; the next tick sees
            // -1 and cancels, about 32 seconds after showing.
            if (seconds_left >= 0)
            {
                lbl_verify.Text = String.Format("{0} Seconds to Verify", seconds_left);
                seconds_left--;
            }
            else
            {
                // Runs the Cancel handler, which stops the timer, sets DialogResult to Cancel and
                // hides the form.
                btn_PassVerify_Cancel.PerformClick();
            }
        }
        

        // On Verify Click
        //  - If password is entered, verify if the entered password in program...
        //  - If password is not entered, simply prompt for user to enter password...
        private void btn_Pass_Verify_Click(object sender, EventArgs e)
        {
            if (txtbx_Pass_Verify.Text != "")
            {
                // These raw bytes are compared only when the stored password is not 48 bytes long.
                byte[] attempt_pass = Encoding.Default.GetBytes(txtbx_Pass_Verify.Text);
                password = PCTimeOut.Properties.Settings.Default.Password;
                // A password saved before hashing is shorter than 48 bytes and compared as it is.
                if (password.Length == 48) { attempt_pass = Password_Hash(txtbx_Pass_Verify.Text, password.Take(16).ToArray()); }
                // For a 48-byte stored value, both sides are the salt followed by the hash, so
                // equal arrays mean the same password and salt.
                if (password.SequenceEqual(attempt_pass))
                {
                    // On a form shown with ShowDialog, setting DialogResult to OK closes it; Hide
                    // below also ends a form shown with Show.
                    DialogResult = DialogResult.OK;
                    pass_ok = true;

                    // reset
                    txtbx_Pass_Verify.Clear();
                    txtbx_Pass_Verify.Focus();

                    this.Hide();

                }
                else
                // Password entered is wrong:
                {
                    // None keeps a modal dialog open for another try.
                    DialogResult = System.Windows.Forms.DialogResult.None;
                    pass_ok = false;
                    
                    // reset
                    txtbx_Pass_Verify.Clear();
                    txtbx_Pass_Verify.Focus();

                    // display warning
                    MessageBox.Show("You've entered a Wrong Password.", "Error", 
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    
                    // 3 attempts of login
                    login_attempts++;
                }

                // password hint display after 3 tries....
                if (login_attempts > 2)
                {
                    // Shown only when a hint was saved, that is when the text is longer than the
                    // 9-character prefix.
                    if (hint != null && hint.Length > 9)   //more than [Hint] : 
                    {
                        // Leaves room for the 24-pixel hint label under the normal 340 height.
                        this.Height = 370;
                        lbl_hint.Text = hint;
                        lbl_hint.Visible = true;
                    }
                }   
            }
            else
            {
                MessageBox.Show("You did not type anything in. Please try again.", "Error", 
                                    MessageBoxButtons .OK, MessageBoxIcon.Error);
            }
        }
        
        // On Cancel Button Clicked
        private void btn_PassVerify_Cancel_Click(object sender, EventArgs e)
        {
            // Stopped first so no tick lands while the form is hiding; the hide handler then
            // resets the countdown.
            verification_timer.Stop();
            DialogResult = DialogResult.Cancel;
            pass_ok = false;

            // clear textbox
            txtbx_Pass_Verify.Clear();
            txtbx_Pass_Verify.Focus();

            // hide the form
            this.Hide();
        }



    }
}
