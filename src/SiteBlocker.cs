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
            label1 = new Label();
            SuspendLayout();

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
            label1.Text = "Site Blocker";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            label1.UseMnemonic = false;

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
