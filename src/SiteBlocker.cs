/*
 * A page holding only a header label, built as a borderless form that is not top level, so it can
 * be hosted inside another window at a fixed minimum size.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PCTimeOut
{
    public class SiteBlocker : Form
    {
        private Label label1;

        public SiteBlocker()
        {
            InitializeComponent();
            // Lets this form be hosted as a child control inside another window.
            TopLevel = false;
        }

        private void InitializeComponent()
        {
            label1 = DailyQuota.Header_Label("Site Blocker");
            SuspendLayout();

            // SiteBlocker
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(708, 421);
            ControlBox = false;
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(708, 421);
            Name = "SiteBlocker";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "SiteBlocker";
            ResumeLayout(false);
        }
    }
}
