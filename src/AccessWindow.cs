/*
 * A settings page for the daily access window: an enabled flag and a start and end time for each
 * weekday, plus the action to take. On construction it reads the stored arrays into the pickers.
 * When the arrays are missing or the wrong size, it first seeds and saves defaults. The Save
 * button writes the pickers back into those same arrays and persists them. The action radio
 * buttons persist on their own as soon as one is checked. Time_Values hands the page's live array
 * to other code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PCTimeOut.Properties;

namespace PCTimeOut
{
    public class AccessWindow : Form
    {
        /// <summary>
        /// The action code in force: taken from the stored setting at load, and afterwards from the
        /// Tag of whichever radio button gets checked.
        /// </summary>
        internal short action;

        /// <summary>
        /// Start and end pairs as "HH:mm", Monday at 0 and 1 through Sunday at 12 and 13.
        /// </summary>
        private string[] time_values;

        /// <summary>
        /// Seven entries in week_days order: an enabled day holds its own weekday name and a
        /// disabled one holds "disabled".
        /// </summary>
        private string[] days_enabled;

        private Form1 f;

        private GroupBox grpbx_days;

        private CheckBox[] day_checks = new CheckBox[7];

        private DateTimePicker[] day_start = new DateTimePicker[7];

        private DateTimePicker[] day_end = new DateTimePicker[7];

        private RadioButton[] action_buttons;

        private Button btn_Save;

        public AccessWindow()
        {
            InitializeComponent();
            // Lets this form be hosted as a child control inside another window.
            TopLevel = false;
            AccessWindow_Load();
        }

        private void AccessWindow_Load()
        {
            f = Form1.Instance;
            // The radio buttons come from Page_Template during InitializeComponent, so they exist
            // before this runs.
            action = DailyQuota.Checked_Action(action_buttons, Settings.Default.AccessWindow_Action);

            time_values = Settings.Default.AccessWindow_Time_Values;
            days_enabled = Settings.Default.AccessWindow_Days;
            // A short or missing array would make the seven-day loop below index past its end, so
            // both arrays are replaced together.
            if (time_values == null || time_values.Length != 14 || days_enabled == null || days_enabled.Length != 7)
            {
                // Nothing stored yet: 08:00 to 20:00 on every day.
                time_values = new string[14];
                // Steps by two, because index i is a day's start and i + 1 is its end; seven
                // passes fill all fourteen slots.
                for (int i = 0; i < 14; i += 2)
                {
                    time_values[i] = "08:00";
                    time_values[i + 1] = "20:00";
                }
                // Cloned, so later writes to days_enabled never touch the shared week_days array.
                days_enabled = (string[])DailyQuota.week_days.Clone();
                Save_Window();
            }

            for (int i = 0; i < 7; i++)
            {
                // A day is checked only when its stored entry equals its own weekday name;
                // "disabled" or any other text leaves it unchecked.
                day_checks[i].Checked = days_enabled[i] == DailyQuota.week_days[i];
                // Parse gives the "HH:mm" time on today's date; the pickers show only the time
                // part.
                day_start[i].Value = DateTime.Parse(time_values[i * 2]);
                day_end[i].Value = DateTime.Parse(time_values[i * 2 + 1]);
            }
        }

        /// <summary>
        /// Returns the field itself, not a copy, so edits made by a later Save are seen through the
        /// same reference.
        /// </summary>
        internal string[] Time_Values()
        {
            return time_values;
        }

        private void Save_Window()
        {
            // All three values go out in one Save call, so the stored window, days and action
            // change together.
            Settings.Default.AccessWindow_Time_Values = time_values;
            Settings.Default.AccessWindow_Days = days_enabled;
            Settings.Default.AccessWindow_Action = action;
            Settings.Default.Save();
        }

        // Save Button
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Each picker writes back to the slot it was read from; for example, Tuesday (i = 1)
            // fills indexes 2 and 3.
            for (int i = 0; i < 7; i++)
            {
                time_values[i * 2] = day_start[i].Value.ToString("HH:mm");
                time_values[i * 2 + 1] = day_end[i].Value.ToString("HH:mm");
                days_enabled[i] = day_checks[i].Checked ? DailyQuota.week_days[i] : "disabled";
            }
            Save_Window();

            // f is taken from Form1.Instance at load and can be null; the change is then saved
            // without a log line.
            if (f != null)
            {
                f.Log("[Success] : Access Window Times were Changed and Saved.");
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
                // The Tag is unboxed straight to short, so every action radio button must carry a
                // boxed short or this cast throws.
                action = (short)rbtn.Tag;
                Settings.Default.AccessWindow_Action = action;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Builds seven rows inside the group box, each 32 pixels below the last; the save button,
        /// page header and action buttons come from DailyQuota helpers.
        /// </summary>
        private void InitializeComponent()
        {
            grpbx_days = new GroupBox();
            grpbx_days.SuspendLayout();
            SuspendLayout();

            // One row per weekday: the day's check box, then the start and end times.
            for (int i = 0; i < 7; i++)
            {
                day_checks[i] = new CheckBox();
                day_checks[i].Font = new Font("Verdana", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
                day_checks[i].Location = new Point(14, 18 + i * 32);
                day_checks[i].Size = new Size(120, 26);
                day_checks[i].Text = DailyQuota.week_days[i];

                day_start[i] = new DateTimePicker();
                day_start[i].CustomFormat = "HH:mm";
                day_start[i].Format = DateTimePickerFormat.Custom;
                day_start[i].Location = new Point(140, 20 + i * 32);
                day_start[i].ShowUpDown = true;
                day_start[i].Size = new Size(70, 20);

                day_end[i] = new DateTimePicker();
                day_end[i].CustomFormat = "HH:mm";
                day_end[i].Format = DateTimePickerFormat.Custom;
                day_end[i].Location = new Point(220, 20 + i * 32);
                day_end[i].ShowUpDown = true;
                day_end[i].Size = new Size(70, 20);

                grpbx_days.Controls.Add(day_checks[i]);
                grpbx_days.Controls.Add(day_start[i]);
                grpbx_days.Controls.Add(day_end[i]);
            }

            // btn_Save
            btn_Save = DailyQuota.Save_Button(btn_Save_Click);

            // grpbx_days
            grpbx_days.Controls.Add(btn_Save);
            grpbx_days.FlatStyle = FlatStyle.Popup;
            grpbx_days.Location = new Point(124, 48);
            grpbx_days.Name = "grpbx_days";
            grpbx_days.Padding = new Padding(10);
            grpbx_days.Size = new Size(446, 248);
            grpbx_days.TabStop = false;
            grpbx_days.Text = "Start : End of the allowed time per day";

            // AccessWindow
            Controls.Add(grpbx_days);
            action_buttons = DailyQuota.Page_Template(this, "Access Window : Limits PC use to a start and an end time each day.", Action_CheckedChanged);
            Name = "AccessWindow";
            Text = "AccessWindow";
            grpbx_days.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
