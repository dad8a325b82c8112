/*
 * Runs the options page: it shows the saved settings and writes each change back to the
 * application settings as soon as its button is pressed. When the form loads, check_startup reads
 * the Run registry key, the custom image path, the warning and verification times, and the HTTP
 * timeout into the controls. It also caches the main form for logging. Each Change button saves
 * one value; the startup button edits the registry as well. The clear handler resets the preview
 * and the shared lock screen picture together, and the update check compares a downloaded version
 * string with the running one.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.Net.Http;

namespace PCTimeOut
{
    public partial class Options : Form
    {
        /// <summary>
        /// Tracks whether a Run entry exists. check_startup sets it and btn_startup_Click reads it
        /// to decide between adding and deleting the entry, so the form must load before that
        /// button is used.
        /// </summary>
        private bool startup_enabled;
        /// <summary>
        /// Static and set only in check_startup. Every handler checks it for null before logging.
        /// </summary>
        private static Form1 f_main;
        /// <summary>
        /// Read once when the form is built. check_startup uses this copy, while btn_startup_Click
        /// rereads the setting on each click.
        /// </summary>
        private bool isAdmin = PCTimeOut.Properties.Settings.Default.Administrator_Privilages;
        private DialogResult result;
        private string web_version;
         /// <summary>
         /// The lock screen instance is taken when this form is constructed. The clear handler
         /// resets its picture directly.
         /// </summary>
         private LockScreen ls = LockScreen.Instance;
        private Uri url = new Uri("http://www.update-host.example/downloads/latest_version.txt");
        private HttpClient httpsite = new HttpClient();
        /// <summary>
        /// With TopLevel false, the form can be placed inside another control's Controls collection
        /// as a child page instead of opening as its own window.
        /// </summary>
        public Options()
        {
            InitializeComponent(); TopLevel = false;
        }
        private void Options_Load(object sender, EventArgs e)
        {
            check_startup();
        }

        public void check_startup()
        {
            if (isAdmin)
            {
                try
                {
                    // The Run key is opened with write access, so a lack of rights surfaces here
                    // as an exception. The catch below turns any failure into the admin message.
                    if (Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true).GetValue(Application.ProductName) != null)
                    {
                        startup_enabled = true;
                        lbl_startup_status.Text = "Enabled";
                        lbl_startup_status.BackColor = SystemColors.ControlLight;
                    }
                    else
                    {
                        startup_enabled = false;
                        lbl_startup_status.Text = "Disabled";
                        lbl_startup_status.BackColor = Color.FromArgb(255, 128, 128);
                    }
                }
                catch (Exception) { MessageBox.Show("PC TimeOut does not have Administrative Priviliges for Auto-Start.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
            else
            {
                // Without admin rights, the toggle is disabled and the warning label shown, and
                // the registry is never read.
                btn_auto_startup.Enabled = false;
                lbl_Admin_Status.Visible = true;
            }

            // Custom Image
            if (PCTimeOut.Properties.Settings.Default.Custom_Image != null)
            {
                string img = PCTimeOut.Properties.Settings.Default.Custom_Image;
                // This is a substring test in any case, so any path with ".png", ".jpg" or ".jpeg"
                // anywhere in it passes. Any other path falls back to the built-in picture.
                if (img.ToLower().Contains(".png") || img.ToLower().Contains(".jpg") || img.ToLower().Contains(".jpeg"))
                {
                    imgbox_CustomImage.ImageLocation = img;
                    imgbox_CustomImage.SizeMode = PictureBoxSizeMode.StretchImage;
                }
                else
                {
                    imgbox_CustomImage.Image = PCTimeOut.Properties.Resources.lockscreen;
                    imgbox_CustomImage.SizeMode = PictureBoxSizeMode.StretchImage;
                }
            }
            else
            {
                imgbox_CustomImage.Image = PCTimeOut.Properties.Resources.lockscreen;
                imgbox_CustomImage.SizeMode = PictureBoxSizeMode.StretchImage;
            }

            // Warn_Time is stored in seconds and shown in minutes. Integer division truncates, so
            // 600 shows as 10 and 630 also shows as 10.
            Warn_Time.Value = PCTimeOut.Properties.Settings.Default.Warn_Time / 60;
            VerificationTimer.Value = PCTimeOut.Properties.Settings.Default.PassVerification_Time;
            // HttpClient refuses a Timeout change once it has sent a request, so this has to run
            // before the first update check. Four seconds caps each check.
            httpsite.Timeout = new TimeSpan(0, 0, 4);
            f_main = Form1.Instance;
        }

        private void btn_startup_Click(object sender, EventArgs e)
        {
            // The live setting is checked here rather than the cached isAdmin field.
            if (PCTimeOut.Properties.Settings.Default.Administrator_Privilages == true)
            {
                try
                {
                    var key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                    // The action depends on the state read at load time. If it is false, the entry
                    // ProductName → ExecutablePath is written; otherwise that entry is deleted.
                    // Deleting a value that is not there throws, and the catch below reports it.
                    if (startup_enabled == false)
                    {
                        key.SetValue(Application.ProductName, Application.ExecutablePath);
                        lbl_startup_status.Text = "Enabled";
                        lbl_startup_status.BackColor = SystemColors.ControlLight;
                        startup_enabled = true;
                        // Auto_Start is saved only after the registry write succeeds, so the two
                        // stay in step unless Save itself fails.
                        PCTimeOut.Properties.Settings.Default.Auto_Start = true;
                        PCTimeOut.Properties.Settings.Default.Save();
                    }
                    else
                    {
                        key.DeleteValue(Application.ProductName);
                        startup_enabled = false;
                        lbl_startup_status.Text = "Disabled";
                        lbl_startup_status.BackColor = Color.FromArgb(255, 128, 128);
                        PCTimeOut.Properties.Settings.Default.Auto_Start = false;
                        PCTimeOut.Properties.Settings.Default.Save();
                    }
                    key.Close();
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Sorry, only admins can change this feature.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_ChangePass_Click(object sender, EventArgs e)
        {
            NewPassword new_password = new NewPassword();

            // Any result other than OK, including closing the dialog, counts as no change.
            if (new_password.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("Your password has changed.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (f_main != null) { f_main.Log("Success - Password Changed."); }
            }
            else
            {
                MessageBox.Show("Password was not changed.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            new_password.Dispose();
        }

        private void btn_Warn_Change_Click(object sender, EventArgs e)
        {
            //sets the warning timer in minutes
            short mins = (short)DailyQuota.Typed_Value(Warn_Time);
            // Converts minutes to seconds: 10 becomes 600. The box's maximum of 546 gives 32760,
            // which still fits in a short.
            PCTimeOut.Properties.Settings.Default.Warn_Time = (short)(mins * 60);
            PCTimeOut.Properties.Settings.Default.Save();
            MessageBox.Show("Warn Time has been changed.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (f_main != null) { f_main.Log("Success - Warning Time Changed."); }
        }

        private void btn_lockscreenimage_Click(object sender, EventArgs e)
        {
            // A cancel keeps the image set before.
            if (open_CustomImage.ShowDialog() != DialogResult.OK) { return; }
            // The path must pass the same extension substring test that check_startup applies, so
            // a saved path is shown again on the next load.
            if (open_CustomImage.FileName != "" && open_CustomImage.FileName != null)
            {
                string img = open_CustomImage.FileName;
                if (img.ToLower().Contains(".png") || img.ToLower().Contains(".jpg") || img.ToLower().Contains(".jpeg"))
                {
                    PCTimeOut.Properties.Settings.Default.Custom_Image = img;
                    PCTimeOut.Properties.Settings.Default.Save();
                    MessageBox.Show("Success : Image was set.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Only the setting and this preview change here. Unlike the clear handler, the
                    // lock screen's own picture box is not touched.
                    imgbox_CustomImage.ImageLocation = img;
                    imgbox_CustomImage.SizeMode = PictureBoxSizeMode.StretchImage;
                }
                else
                {
                    MessageBox.Show("An Image File was not selected.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (open_CustomImage.FileName == "") { btn_lockscreen_img_clear_Click(this, e); }
        }

        private void btn_VerificationTimer_Click(object sender, EventArgs e)
        {
            // Seconds are stored as entered, with no conversion. The box limits them to 30–300.
            short pass_timer = (short)DailyQuota.Typed_Value(VerificationTimer);
            PCTimeOut.Properties.Settings.Default.PassVerification_Time = pass_timer;
            PCTimeOut.Properties.Settings.Default.Save();
            MessageBox.Show(this, "Verification Time Limit has been changed.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (f_main != null) { f_main.Log("Success - Verification Time Changed."); }
        }

        private void Warn_Time_KeyUp(object sender, KeyEventArgs e)
        {
            // The box's own maximum, 546 minutes, is lower still: its seconds must fit the stored
            // short (546 * 60 = 32760). A value of 0 means the warning is off.
            if (Warn_Time.Value < 0) { Warn_Time.Value = 0; }
            else if (Warn_Time.Value > 720) { Warn_Time.Value = 720; }
        }

        private void Warn_Time_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the value within 0–720 minutes whenever it changes, including changes made by
            // check_startup.
            if (Warn_Time.Value < 0) { Warn_Time.Value = 0; }
            else if (Warn_Time.Value > 720) { Warn_Time.Value = 720; }
        }

        private void VerificationTime_ValueChanged(object sender, EventArgs e)
        {
            // Matches the range shown on the label: 30 seconds minimum, 300 maximum.
            if (VerificationTimer.Value < 30) { VerificationTimer.Value = 30; }
            else if (VerificationTimer.Value > 300) { VerificationTimer.Value = 300; }
        }

        /// <summary>
        /// The handler is async void, so every failure must be caught inside it. Timeouts, HTTP
        /// errors and network errors all reach the catch below and are shown as a message.
        /// </summary>
        private async void btn_CheckforUpdates_Click(object sender, EventArgs e)
        {
            try
            {
                web_version = await httpsite.GetStringAsync(url);

                if (!String.IsNullOrEmpty(web_version))
                {
                    // This is exact, case-sensitive string equality, not a version comparison. Any
                    // difference counts as an update, including trailing whitespace, a newline in
                    // the downloaded text, or an older number on the server.
                    if (!web_version.Equals(Application.ProductVersion))
                    {
                        // The update flag and the server's version string are saved before the
                        // user answers, so they persist even if the download is declined.
                        PCTimeOut.Properties.Settings.Default.Updates = true;
                        PCTimeOut.Properties.Settings.Default.Updates_Version = web_version;
                        PCTimeOut.Properties.Settings.Default.Save();
                        result = MessageBox.Show(this, "A New Update is Available. Would you like to download?", "Check for Updates", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        if (result == DialogResult.Yes) { System.Diagnostics.Process.Start("http://www.update-host.example/"); }
                    }
                    else { MessageBox.Show(this, "You have the latest Version Running.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                }
                else
                {
                    MessageBox.Show(this, "Error : Unable to Retrieve update info from the main website.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// This handler is also wired to the preview's Click and DoubleClick. It is called as well
        /// when the file dialog returns an empty name.
        /// </summary>
        private void btn_lockscreen_img_clear_Click(object sender, EventArgs e)
        {
            imgbox_CustomImage.Image = PCTimeOut.Properties.Resources.lockscreen;
            imgbox_CustomImage.SizeMode = PictureBoxSizeMode.StretchImage;
            ls.pic_lockscreen.Image = PCTimeOut.Properties.Resources.lockscreen;
            ls.pic_lockscreen.SizeMode = PictureBoxSizeMode.StretchImage;
            // A null path makes check_startup fall back to the built-in picture on the next load.
            PCTimeOut.Properties.Settings.Default.Custom_Image = null;
            PCTimeOut.Properties.Settings.Default.Save();
        }
    }
}
