/*
 * A small topmost window that, while visible, refreshes once a second with the session, quota and
 * access-window time left read from the main form. Its Pause and Restore buttons pass straight on
 * to that form. Showing the window moves it to the screen's bottom-right corner and starts the
 * timer; hiding it stops the timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PCTimeOut
{
    /// <summary>
    /// Shows the timers' time left while the main window is hidden to the tray.
    /// </summary>
    public class ProgressPopup : Form
    {
        internal Button btn_pause;
        private Button btn_restore;
        private Label lbl_timeleft;
        private Timer timer_refresh = new Timer();

        public ProgressPopup()
        {
            InitializeComponent();
            timer_refresh.Interval = 1000;
            timer_refresh.Tick += timer_refresh_Tick;
        }

        private void ProgressPopup_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // Bottom right corner of the screen, above the tray.
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                // Sits 10 pixels in from the right and bottom of the working area, which leaves
                // out the taskbar.
                Location = new Point(area.Right - Width - 10, area.Bottom - Height - 10);
                // Refreshes once at once, so the label is filled before the first one-second tick.
                timer_refresh_Tick(this, e);
                timer_refresh.Start();
            }
            else
            {
                timer_refresh.Stop();
            }
        }

        private void timer_refresh_Tick(object sender, EventArgs e)
        {
            Form1 f = Form1.Instance;
            // With no main form instance, the label keeps its last text.
            if (f != null)
            {
                lbl_timeleft.Text = string.Format("Session : {0}\nQuota : {1}\nAccess Window : {2}",
                    f.Session_TimeLeft_String, f.Quota_TimeLeft_String, f.Window_TimeLeft_String);
            }
        }

        private void btn_pause_Click(object sender, EventArgs e)
        {
            // Uses the main form's own Pause handler, so both pause buttons act the same.
            Form1.Instance.btn_Pause_Click(this, e);
        }

        private void btn_restore_Click(object sender, EventArgs e)
        {
            Form1.Instance.Restore_MainForm(this, e);
        }

        private void InitializeComponent()
        {
            lbl_timeleft = new Label();
            btn_pause = new Button();
            btn_restore = new Button();
            SuspendLayout();

            // lbl_timeleft
            lbl_timeleft.Font = new Font("Verdana", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbl_timeleft.Location = new Point(8, 8);
            lbl_timeleft.Name = "lbl_timeleft";
            lbl_timeleft.Size = new Size(284, 66);

            // btn_pause
            btn_pause.Image = Properties.Resources.pause_48;
            btn_pause.Location = new Point(8, 80);
            btn_pause.Name = "btn_pause";
            btn_pause.Size = new Size(138, 56);
            btn_pause.Text = "Pause";
            btn_pause.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_pause.UseVisualStyleBackColor = true;
            btn_pause.Click += btn_pause_Click;

            // btn_restore
            btn_restore.Image = Properties.Resources.home_48;
            btn_restore.Location = new Point(154, 80);
            btn_restore.Name = "btn_restore";
            btn_restore.Size = new Size(138, 56);
            btn_restore.Text = "Restore";
            btn_restore.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_restore.UseVisualStyleBackColor = true;
            btn_restore.Click += btn_restore_Click;

            // ProgressPopup
            ClientSize = new Size(300, 144);
            ControlBox = false;
            Controls.Add(lbl_timeleft);
            Controls.Add(btn_pause);
            Controls.Add(btn_restore);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "ProgressPopup";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "PC TimeOut";
            TopMost = true;
            VisibleChanged += ProgressPopup_VisibleChanged;
            ResumeLayout(false);
        }
    }
}
