/*
 * A fixed-size about dialog that shows the running assembly's product name and version; its single
 * OK button both accepts and cancels.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PCTimeOut
{
    public class AboutBox : Form
    {
        private Label lbl_product;
        private Button btn_OK;

        public AboutBox()
        {
            InitializeComponent();
            // Both values are read from the assembly metadata at run time, so the text follows
            // each build.
            lbl_product.Text = string.Format("{0}\nVersion {1}", Application.ProductName, Application.ProductVersion);
        }

        private void InitializeComponent()
        {
            lbl_product = new Label();
            btn_OK = new Button();
            SuspendLayout();

            // lbl_product
            lbl_product.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbl_product.Location = new Point(12, 12);
            lbl_product.Name = "lbl_product";
            lbl_product.Size = new Size(296, 70);
            lbl_product.TextAlign = ContentAlignment.MiddleCenter;

            // btn_OK
            btn_OK.DialogResult = DialogResult.OK;
            btn_OK.Location = new Point(118, 92);
            btn_OK.Name = "btn_OK";
            btn_OK.Size = new Size(84, 30);
            btn_OK.Text = "OK";
            btn_OK.UseVisualStyleBackColor = true;

            // AboutBox
            AcceptButton = btn_OK;
            CancelButton = btn_OK;
            ClientSize = new Size(320, 134);
            Controls.Add(lbl_product);
            Controls.Add(btn_OK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = Properties.Resources.logo_icon;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutBox";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About PC TimeOut";
            ResumeLayout(false);
        }
    }
}
