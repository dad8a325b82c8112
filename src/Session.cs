/*
 * Builds a child settings page (TopLevel is off) where the user sets a per-session time limit as
 * hours and minutes and picks one of four actions, all kept in Settings.Default. On construction
 * it restores the stored action code and the [hours, minutes] pair, and accepts the pair only if
 * it matches the stored total seconds. A missing pair gets a 1:30 template; a mismatched pair gets
 * a 0:30 template plus an error message and log entry. The Save button recomputes and stores the
 * seconds, each action button stores its code at once, and the spinner handlers keep the time
 * between 0:15 and 23:59.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PCTimeOut.Properties;

namespace PCTimeOut
{
    public class Session : Form
    {
        private short hour;

        private short minutes;

        /// <summary>
        /// Hours times 3600 plus minutes times 60; for example 1:30 gives 5400.
        /// </summary>
        internal int total_seconds;

        /// <summary>
        /// Codes as written by the radio handlers: 1 PC lock, 2 log off, 3 shutdown, 4 screen lock.
        /// </summary>
        internal short action;

        /// <summary>
        /// Selects which default Time_Template writes: false gives 1:30 silently, true gives 0:30
        /// with a warning.
        /// </summary>
        private bool values_tempered;

        private Form1 f;

        private IContainer components;

        private NumericUpDown session_Hours;

        private NumericUpDown session_Minutes;

        private Label label1;

        private Label label2;

        private Label label3;

        private RadioButton Action_Lock;

        private RadioButton Action_Shutdown;

        private RadioButton Action_Logoff;

        private GroupBox actionBox;

        private RadioButton Action_ScreenLock;

        private Button btn_Save;

        private GroupBox grpbx_session;

        /// <summary>
        /// Holds [hours, minutes] and mirrors Settings.Default.Session_Time_Values.
        /// </summary>
        private int[] time_values = new int[2];

        public Session()
        {
            // Must run before Session_Load, which sets Checked and Value on the controls created
            // here.
            InitializeComponent();
            TopLevel = false;
            Session_Load();
        }

        private void Session_Load()
        {
            action = Settings.Default.Session_Action;

            // Codes outside 1–4 fall back to screen lock. Setting Checked also fires that button's
            // handler, which writes the code back and saves.
            if (action > 0 && action <= 4)
            {
                switch (action)
                {
                    case 1:
                        Action_Lock.Checked = true;
                        break;
                    case 2:
                        Action_Logoff.Checked = true;
                        break;
                    case 3:
                        Action_Shutdown.Checked = true;
                        break;
                    case 4:
                        Action_ScreenLock.Checked = true;
                        break;
                    default:
                        Action_ScreenLock.Checked = true;
                        action = 4;
                        break;
                }
            }
            else
            {
                Action_ScreenLock.Checked = true;
                action = 4;
            }
            
            // Taken before Time_Template runs, because that method uses it to show its message and
            // write the log.
            f = Form1.Instance;
            time_values = Settings.Default.Session_Time_Values;
            total_seconds = Settings.Default.Session_AllowedTime;

            if (time_values != null)
            {
                // A pair of another length reads as 0 where it has no element, and fails the
                // Length check below.
                short savedHours = (short) time_values.ElementAtOrDefault(0);
                short savedMinutes = (short) time_values.ElementAtOrDefault(1);

                // For example, [2, 15] gives 7200 + 900 = 8100, which must equal the stored
                // allowed time.
                int sessionTime = savedHours * 60 * 60 + savedMinutes * 60;

                if (time_values.Length == 2 && sessionTime == total_seconds)
                {
                    // These assignments fire the ValueChanged handlers below, which can adjust the
                    // shown values, for example 0:10 becomes 0:15.
                    session_Hours.Value = time_values[0];
                    session_Minutes.Value = time_values[1];
                }
                else
                {
                    values_tempered = true;
                    Time_Template();
                }
            }
            else
            {
                // With no stored pair, such as on a first run, the 1:30 template is written
                // without any warning.
                values_tempered = false;
                Time_Template();
            }
        }
        /// <summary>
        /// Reads both spinners, stores the pair and the derived seconds, and saves. The seconds are
        /// returned to internal callers; the Save button ignores them.
        /// </summary>
        internal int Create_Session()
        {
            hour = (short) DailyQuota.Typed_Value(session_Hours);
            minutes = (short) DailyQuota.Typed_Value(session_Minutes);
            time_values = new int[] { hour, minutes };
            Settings.Default.Session_Time_Values = time_values;

            total_seconds = (hour * 60 * 60) + (minutes * 60);
            Settings.Default.Session_AllowedTime = total_seconds;

            Settings.Default.Save();
            
            return total_seconds;
        }
        // Save Button
        private void btn_Save_Click(object sender, EventArgs e)
        {
            Create_Session();

            if (f != null)
            {
                f.Log("[Success] : Session Time was Changed and Saved.");
            }
        }
        // Handle Default Time Session
        private void Time_Template()
        {
            // The normal template stores 5400 seconds; the mismatch template below stores 1800.
            if (!values_tempered)
            {
                hour = 1;
                minutes = 30;

                time_values = new int[] { hour, minutes };
                Settings.Default.Session_Time_Values = time_values;

                total_seconds = (hour * 60 * 60) + (minutes * 60);
                Settings.Default.Session_AllowedTime = total_seconds;
            }
            else
            {
                hour = 0;
                minutes = 30;

                time_values = new int[] { hour, minutes };
                Settings.Default.Session_Time_Values = time_values;

                total_seconds = (hour * 60 * 60) + (minutes * 60);
                Settings.Default.Session_AllowedTime = total_seconds;

                // Shows the message through the main form's custom box when a reference exists,
                // otherwise through a plain MessageBox.
                if (f != null)
                {
                    f.Msg_Box = new Custom_MessageBox("Session Time Values were tempered with. Changing to a default time template.", "error");
                    f.Msg_Box.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Couldnt get mainform reference", "Error");
                }
                if (f != null)
                {
                    f.Log("[Error] : Session Time Values were tempered with. Changing to a default times template.");
                }
            }

            // Shows and persists whichever default was written above.
            session_Hours.Value = hour;
            session_Minutes.Value = minutes;
            Settings.Default.Save();
        }
        // When up arrow is pressed for Minutes => Simulates ValueChanged event
        private void Minutes_KeyUp(object sender, KeyEventArgs e)
        {
            // Typed text can exceed the spinner until it commits. Setting 60 here raises
            // ValueChanged, which may roll it into the next hour.
            if (session_Minutes.Value > 60) { session_Minutes.Value = 60; }
        }
        // constrains upper value on MINUTES + any other constraints
        private void numeric_Minutes_ValueChanged(object sender, EventArgs e)
        {
            // Session 15 minute minimum when the hour is 0.
            if (session_Hours.Value == 0 && session_Minutes.Value < 15)
            {
                // Makes 0:15 (900 seconds) the shortest session.
                session_Minutes.Value = 15;
            }
            // When you increment AND decrement HOUR and MINUTES through values to touch boundaries.
            else if (session_Hours.Value < 23 && session_Minutes.Value >= 60)
            {
                // For example, 5:60 becomes 6:00. Setting minutes to 0 re-enters this handler, but
                // with hours now at least 1 no branch matches.
                session_Hours.Value += 1;
                session_Minutes.Value = 0;
            }
            else if (session_Hours.Value >= 23 && session_Minutes.Value > 59)
            {
                // Caps the longest session at 23:59, which is 86340 seconds.
                session_Minutes.Value = 59;
            }
        }
        // Constrains bottom AND upper values for HOUR + any other constraints
        private void Hours_KeyUp(object sender, KeyEventArgs e)
        {
            // Repeats the ValueChanged rules for keyboard entry. The spinner's Maximum of 24 lets
            // 24 through, and it is pulled back here.
            if (session_Hours.Value > 23) 
            { 
                session_Hours.Value = 23;
            } 
            else if (session_Hours.Value <= 0)
            {
                // An hour of 0 with fewer than 15 minutes is raised to 0:15.
                if (session_Minutes.Value < 15)
                {
                    session_Hours.Value = 0;
                    session_Minutes.Value = 15;
                }
            }
        }
        /// <summary>
        /// Hours Maximum is 24, so this pulls 24 back to 23 and enforces the 0:15 floor when the
        /// hour drops to 0.
        /// </summary>
        private void session_Hours_ValueChanged(object sender, EventArgs e)
        {
            if (session_Hours.Value > 23)
            {
                session_Hours.Value = 23;
            }
            else if (session_Hours.Value <= 0)
            {
                if (session_Minutes.Value < 15)
                {
                    session_Hours.Value = 0;
                    session_Minutes.Value = 15;
                }
            }
        }


        /// <summary>
        /// Each action handler stores its code and saves immediately, so the action needs no Save
        /// click.
        /// </summary>
        private void Action_ScreenLock_CheckedChanged(object sender, EventArgs e)
        {
            action = 4;
            Settings.Default.Session_Action = 4;
            Settings.Default.Save();
        }

        private void Action_Lock_CheckedChanged(object sender, EventArgs e)
        {
            action = 1;
            Settings.Default.Session_Action = 1;
            Settings.Default.Save();
        }

        private void Action_Logoff_CheckedChanged(object sender, EventArgs e)
        {
            action = 2;
            Settings.Default.Session_Action = 2;
            Settings.Default.Save();
        }

        private void Action_Shutdown_CheckedChanged(object sender, EventArgs e)
        {
            action = 3;
            Settings.Default.Session_Action = 3;
            Settings.Default.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both spinners' Maximum values are one above the limits the handlers enforce, which
        /// leaves the overflow cases to the handlers. The initial values are 1 hour and 15 minutes.
        /// </summary>
        private void InitializeComponent()
        {
            session_Hours = new NumericUpDown();
            session_Minutes = new NumericUpDown();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            actionBox = new GroupBox();
            Action_ScreenLock = new RadioButton();
            Action_Shutdown = new RadioButton();
            Action_Logoff = new RadioButton();
            Action_Lock = new RadioButton();
            btn_Save = new Button();
            grpbx_session = new GroupBox();
            ((ISupportInitialize)session_Hours).BeginInit();
            ((ISupportInitialize)session_Minutes).BeginInit();
            actionBox.SuspendLayout();
            grpbx_session.SuspendLayout();
            SuspendLayout();

            // session_Hours
            session_Hours.Font = new Font("Segoe UI", 27F, FontStyle.Bold, GraphicsUnit.Point, 0);
            session_Hours.Location = new Point(12, 44);
            session_Hours.Maximum = 24;
            session_Hours.Name = "session_Hours";
            session_Hours.Size = new Size(120, 55);
            session_Hours.TabIndex = 1;
            session_Hours.TextAlign = HorizontalAlignment.Center;
            session_Hours.Value = 1;
            session_Hours.ValueChanged += session_Hours_ValueChanged;
            session_Hours.KeyUp += Hours_KeyUp;

            // session_Minutes
            session_Minutes.BorderStyle = BorderStyle.FixedSingle;
            session_Minutes.Font = new Font("Segoe UI", 27F, FontStyle.Bold, GraphicsUnit.Point, 0);
            session_Minutes.Location = new Point(169, 44);
            session_Minutes.Maximum = 60;
            session_Minutes.Name = "session_Minutes";
            session_Minutes.Size = new Size(120, 55);
            session_Minutes.TabIndex = 2;
            session_Minutes.TextAlign = HorizontalAlignment.Center;
            session_Minutes.Value = 15;
            session_Minutes.ValueChanged += numeric_Minutes_ValueChanged;
            session_Minutes.KeyUp += Minutes_KeyUp;

            // label1
            label1.BackColor = Color.Crimson;
            label1.FlatStyle = FlatStyle.Flat;
            label1.Font = new Font("Verdana", 14F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            label1.ForeColor = Color.MintCream;
            label1.Location = new Point(0, 8);
            label1.Margin = new Padding(0);
            label1.Name = "label1";
            label1.Size = new Size(709, 35);
            label1.TabIndex = 0;
            label1.Text = "Session Timer : Limits the amount of time per a logged on instance.";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            label1.UseMnemonic = false;

            // label2
            label2.BackColor = Color.DarkGray;
            label2.Font = new Font("Verdana", 16F, FontStyle.Bold, GraphicsUnit.Pixel);
            label2.Location = new Point(13, 23);
            label2.Name = "label2";
            label2.Size = new Size(119, 18);
            label2.TabIndex = 3;
            label2.Text = "Hour(s)";
            label2.TextAlign = ContentAlignment.MiddleCenter;

            // label3
            label3.BackColor = Color.DarkGray;
            label3.Font = new Font("Verdana", 16F, FontStyle.Bold, GraphicsUnit.Pixel);
            label3.Location = new Point(170, 23);
            label3.Name = "label3";
            label3.Size = new Size(119, 18);
            label3.TabIndex = 4;
            label3.Text = "Minute(s)";
            label3.TextAlign = ContentAlignment.MiddleCenter;

            // actionBox
            actionBox.Controls.Add(Action_ScreenLock);
            actionBox.Controls.Add(Action_Shutdown);
            actionBox.Controls.Add(Action_Logoff);
            actionBox.Controls.Add(Action_Lock);
            actionBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            actionBox.Location = new Point(100, 300);
            actionBox.Margin = new Padding(1);
            actionBox.Name = "actionBox";
            actionBox.Padding = new Padding(1);
            actionBox.Size = new Size(502, 112);
            actionBox.TabIndex = 8;
            actionBox.TabStop = false;
            actionBox.Text = "Select the Action to be Performed";

            // Action_ScreenLock
            Action_ScreenLock.Appearance = Appearance.Button;
            Action_ScreenLock.Image = Resources.outside_icon48;
            Action_ScreenLock.Location = new Point(14, 24);
            Action_ScreenLock.Margin = new Padding(0);
            Action_ScreenLock.Name = "Action_ScreenLock";
            Action_ScreenLock.Size = new Size(104, 78);
            Action_ScreenLock.TabIndex = 3;
            Action_ScreenLock.Text = "Screen Lock";
            Action_ScreenLock.TextAlign = ContentAlignment.MiddleCenter;
            Action_ScreenLock.TextImageRelation = TextImageRelation.ImageAboveText;
            Action_ScreenLock.UseVisualStyleBackColor = true;
            Action_ScreenLock.CheckedChanged += Action_ScreenLock_CheckedChanged;

            // Action_Shutdown
            Action_Shutdown.Appearance = Appearance.Button;
            Action_Shutdown.Image = Resources.power_48;
            Action_Shutdown.Location = new Point(375, 24);
            Action_Shutdown.Margin = new Padding(0);
            Action_Shutdown.Name = "Action_Shutdown";
            Action_Shutdown.Size = new Size(104, 78);
            Action_Shutdown.TabIndex = 2;
            Action_Shutdown.Text = "Shutdown";
            Action_Shutdown.TextAlign = ContentAlignment.MiddleCenter;
            Action_Shutdown.TextImageRelation = TextImageRelation.ImageAboveText;
            Action_Shutdown.UseVisualStyleBackColor = true;
            Action_Shutdown.CheckedChanged += Action_Shutdown_CheckedChanged;

            // Action_Logoff
            Action_Logoff.Appearance = Appearance.Button;
            Action_Logoff.Image = Resources.warning_48;
            Action_Logoff.Location = new Point(255, 24);
            Action_Logoff.Margin = new Padding(0);
            Action_Logoff.Name = "Action_Logoff";
            Action_Logoff.Size = new Size(104, 78);
            Action_Logoff.TabIndex = 1;
            Action_Logoff.Text = "Log Off";
            Action_Logoff.TextAlign = ContentAlignment.MiddleCenter;
            Action_Logoff.TextImageRelation = TextImageRelation.ImageAboveText;
            Action_Logoff.UseVisualStyleBackColor = true;
            Action_Logoff.CheckedChanged += Action_Logoff_CheckedChanged;

            // Action_Lock
            Action_Lock.Appearance = Appearance.Button;
            Action_Lock.Image = Resources.lock_48;
            Action_Lock.Location = new Point(135, 24);
            Action_Lock.Margin = new Padding(0);
            Action_Lock.Name = "Action_Lock";
            Action_Lock.Size = new Size(104, 78);
            Action_Lock.TabIndex = 0;
            Action_Lock.Text = "PC Lock";
            Action_Lock.TextAlign = ContentAlignment.MiddleCenter;
            Action_Lock.TextImageRelation = TextImageRelation.ImageAboveText;
            Action_Lock.UseVisualStyleBackColor = true;
            Action_Lock.CheckedChanged += Action_Lock_CheckedChanged;

            // btn_Save
            btn_Save.Dock = DockStyle.Right;
            btn_Save.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_Save.Image = Resources.check_32;
            btn_Save.Location = new Point(307, 23);
            btn_Save.Name = "btn_Save";
            btn_Save.Size = new Size(129, 77);
            btn_Save.TabIndex = 9;
            btn_Save.Text = "Save";
            btn_Save.TextAlign = ContentAlignment.MiddleRight;
            btn_Save.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_Save.UseVisualStyleBackColor = true;
            btn_Save.Click += btn_Save_Click;

            // grpbx_session
            grpbx_session.Controls.Add(btn_Save);
            grpbx_session.Controls.Add(label3);
            grpbx_session.Controls.Add(label2);
            grpbx_session.Controls.Add(session_Minutes);
            grpbx_session.Controls.Add(session_Hours);
            grpbx_session.FlatStyle = FlatStyle.Popup;
            grpbx_session.Location = new Point(124, 118);
            grpbx_session.MaximumSize = new Size(446, 110);
            grpbx_session.MinimumSize = new Size(446, 110);
            grpbx_session.Name = "grpbx_session";
            grpbx_session.Padding = new Padding(10);
            grpbx_session.Size = new Size(446, 110);
            grpbx_session.TabIndex = 10;
            grpbx_session.TabStop = false;

            // Session
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(708, 421);
            ControlBox = false;
            Controls.Add(grpbx_session);
            Controls.Add(actionBox);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(708, 421);
            Name = "Session";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Session";
            ((ISupportInitialize)session_Hours).EndInit();
            ((ISupportInitialize)session_Minutes).EndInit();
            actionBox.ResumeLayout(false);
            grpbx_session.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
