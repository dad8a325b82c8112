using System;
using System.Drawing;
using System.Windows.Forms;
using PCTimeOut.Properties;

namespace PCTimeOut
{
    public class DailyQuota : Form
    {
        internal static readonly string[] week_days = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };

        internal short action;

        /// <summary>
        /// Seconds allowed for each weekday, Monday at 0 through Sunday at 6.
        /// </summary>
        internal int[] total_times;

        /// <summary>
        /// The weekday's English name when the quota applies that day, else "disabled".
        /// </summary>
        internal string[] days_enabled;

        private Form1 f;

        private GroupBox grpbx_days;

        private CheckBox[] day_checks = new CheckBox[7];

        private NumericUpDown[] day_hours = new NumericUpDown[7];

        private NumericUpDown[] day_minutes = new NumericUpDown[7];

        private RadioButton[] action_buttons;

        private Button btn_Save;

        public DailyQuota()
        {
            InitializeComponent();
            // Lets this form be hosted as a child control inside another window.
            TopLevel = false;
            DailyQuota_Load();
        }

        private void DailyQuota_Load()
        {
            f = Form1.Instance;
            action = Checked_Action(action_buttons, Settings.Default.Quota_Action);

            total_times = Settings.Default.Quota_AllowedTime;
            days_enabled = Settings.Default.Quota_Days;
            if (total_times == null || total_times.Length != 7 || days_enabled == null || days_enabled.Length != 7)
            {
                // Nothing stored yet: two hours on every day.
                total_times = new int[] { 7200, 7200, 7200, 7200, 7200, 7200, 7200 };
                days_enabled = (string[])week_days.Clone();
                Save_Quota();
            }

            for (int i = 0; i < 7; i++)
            {
                day_checks[i].Checked = days_enabled[i] == week_days[i];
                day_hours[i].Value = Math.Min(total_times[i] / 3600, 23);
                day_minutes[i].Value = total_times[i] % 3600 / 60;
            }
        }

        private void Save_Quota()
        {
            Settings.Default.Quota_AllowedTime = total_times;
            Settings.Default.Quota_Days = days_enabled;
            Settings.Default.Quota_Action = action;
            Settings.Default.Save();
        }

        // Save Button
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // For example, 1 h 45 min gives 3600 + 2700 = 6300 seconds.
            for (int i = 0; i < 7; i++)
            {
                total_times[i] = (int)Typed_Value(day_hours[i]) * 3600 + (int)Typed_Value(day_minutes[i]) * 60;
                days_enabled[i] = day_checks[i].Checked ? week_days[i] : "disabled";
            }
            Save_Quota();

            if (f != null)
            {
                f.Log("[Success] : Daily Quota Times were Changed and Saved.");
            }
        }

        /// <summary>
        /// Each action choice is saved at once, separately from the Save button. The button's Tag
        /// holds its action code.
        /// </summary>
        private void Action_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbtn = (RadioButton)sender;
            if (rbtn.Checked)
            {
                action = (short)rbtn.Tag;
                Settings.Default.Quota_Action = action;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Checks the button of a stored action and returns it. Valid actions are 1 = PC lock,
        /// 2 = log off, 3 = shutdown and 4 = screen lock; anything else falls back to screen lock.
        /// </summary>
        internal static short Checked_Action(RadioButton[] buttons, short stored)
        {
            short action = (stored < 1 || stored > 4) ? (short)4 : stored;
            buttons[action - 1].Checked = true;
            return action;
        }

        /// <summary>
        /// The value a page saves from a box: the number it shows, within its limits, as the
        /// Value getter gives it after a typed edit. Mono counts a typed edit as none when it comes
        /// after the box set its own text to the text it already showed, and keeps the old Value.
        /// </summary>
        internal static decimal Typed_Value(NumericUpDown box)
        {
            decimal typed;
            if (decimal.TryParse(box.Text, out typed))
            {
                box.Value = Math.Min(Math.Max(typed, box.Minimum), box.Maximum);
            }
            return box.Value;
        }

        /// <summary>
        /// The Crimson header across the top of a page, as on the Session page.
        /// </summary>
        internal static Label Header_Label(string header)
        {
            Label label1 = new Label();
            label1.BackColor = Color.Crimson;
            label1.FlatStyle = FlatStyle.Flat;
            label1.Font = new Font("Verdana", 14F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            label1.ForeColor = Color.MintCream;
            label1.Location = new Point(0, 8);
            label1.Margin = new Padding(0);
            label1.Name = "label1";
            label1.Size = new Size(709, 35);
            label1.Text = header;
            label1.TextAlign = ContentAlignment.MiddleCenter;
            label1.UseMnemonic = false;
            return label1;
        }

        /// <summary>
        /// The header and the four action buttons, in the Session page's layout; shared with the
        /// Access Window page.
        /// </summary>
        internal static RadioButton[] Page_Template(Form page, string header, EventHandler action_changed)
        {
            Label label1 = Header_Label(header);

            GroupBox actionBox = new GroupBox();
            actionBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            actionBox.Location = new Point(100, 300);
            actionBox.Margin = new Padding(1);
            actionBox.Name = "actionBox";
            actionBox.Padding = new Padding(1);
            actionBox.Size = new Size(502, 112);
            actionBox.TabStop = false;
            actionBox.Text = "Select the Action to be Performed";

            // Codes 1 to 4 in order: PC lock, log off, shutdown, screen lock.
            string[] texts = { "PC Lock", "Log Off", "Shutdown", "Screen Lock" };
            Image[] images = { Resources.lock_48, Resources.warning_48, Resources.power_48, Resources.outside_icon48 };
            int[] x = { 135, 255, 375, 14 };
            RadioButton[] buttons = new RadioButton[4];
            for (int i = 0; i < 4; i++)
            {
                buttons[i] = new RadioButton();
                buttons[i].Appearance = Appearance.Button;
                buttons[i].Image = images[i];
                buttons[i].Location = new Point(x[i], 24);
                buttons[i].Margin = new Padding(0);
                buttons[i].Size = new Size(104, 78);
                buttons[i].Tag = (short)(i + 1);
                buttons[i].Text = texts[i];
                buttons[i].TextAlign = ContentAlignment.MiddleCenter;
                buttons[i].TextImageRelation = TextImageRelation.ImageAboveText;
                buttons[i].UseVisualStyleBackColor = true;
                buttons[i].CheckedChanged += action_changed;
                actionBox.Controls.Add(buttons[i]);
            }

            page.AutoScaleDimensions = new SizeF(6F, 13F);
            page.AutoScaleMode = AutoScaleMode.Font;
            page.ClientSize = new Size(708, 421);
            page.ControlBox = false;
            page.Controls.Add(actionBox);
            page.Controls.Add(label1);
            page.FormBorderStyle = FormBorderStyle.None;
            page.MaximizeBox = false;
            page.MinimizeBox = false;
            page.MinimumSize = new Size(708, 421);
            page.ShowIcon = false;
            page.ShowInTaskbar = false;
            return buttons;
        }

        /// <summary>
        /// The Save button, docked right in the days box as on the Session page.
        /// </summary>
        internal static Button Save_Button(EventHandler save_click)
        {
            Button btn_Save = new Button();
            btn_Save.Dock = DockStyle.Right;
            btn_Save.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_Save.Image = Resources.check_32;
            btn_Save.Name = "btn_Save";
            btn_Save.Size = new Size(129, 77);
            btn_Save.Text = "Save";
            btn_Save.TextAlign = ContentAlignment.MiddleRight;
            btn_Save.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_Save.UseVisualStyleBackColor = true;
            btn_Save.Click += save_click;
            return btn_Save;
        }

        private void InitializeComponent()
        {
            grpbx_days = new GroupBox();
            grpbx_days.SuspendLayout();
            SuspendLayout();

            // One row per weekday: the day's check box, then hours and minutes.
            for (int i = 0; i < 7; i++)
            {
                day_checks[i] = new CheckBox();
                day_checks[i].Font = new Font("Verdana", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
                day_checks[i].Location = new Point(14, 18 + i * 32);
                day_checks[i].Size = new Size(120, 26);
                day_checks[i].Text = week_days[i];

                day_hours[i] = new NumericUpDown();
                day_hours[i].Location = new Point(140, 20 + i * 32);
                day_hours[i].Maximum = 23;
                day_hours[i].Size = new Size(60, 20);
                day_hours[i].TextAlign = HorizontalAlignment.Center;

                day_minutes[i] = new NumericUpDown();
                day_minutes[i].Location = new Point(215, 20 + i * 32);
                day_minutes[i].Maximum = 59;
                day_minutes[i].Size = new Size(60, 20);
                day_minutes[i].TextAlign = HorizontalAlignment.Center;

                grpbx_days.Controls.Add(day_checks[i]);
                grpbx_days.Controls.Add(day_hours[i]);
                grpbx_days.Controls.Add(day_minutes[i]);
            }

            // btn_Save
            btn_Save = Save_Button(btn_Save_Click);

            // grpbx_days
            grpbx_days.Controls.Add(btn_Save);
            grpbx_days.FlatStyle = FlatStyle.Popup;
            grpbx_days.Location = new Point(124, 48);
            grpbx_days.Name = "grpbx_days";
            grpbx_days.Padding = new Padding(10);
            grpbx_days.Size = new Size(446, 248);
            grpbx_days.TabStop = false;
            grpbx_days.Text = "Hour(s) : Minute(s) allowed per day";

            // DailyQuota
            Controls.Add(grpbx_days);
            action_buttons = Page_Template(this, "Daily Quota : Limits the total time allowed on the PC for each day.", Action_CheckedChanged);
            Name = "DailyQuota";
            Text = "DailyQuota";
            grpbx_days.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
