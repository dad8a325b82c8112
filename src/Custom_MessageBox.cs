/*
 * Shows a small fixed-size dialog with one message and an OK button, styled by a type string. The
 * caller passes the message and type to the constructor, and both are kept in fields until the
 * Load event. On Load, MsgBox_Load picks the first of "notify", "warn" or "error" found in the
 * type and sets the matching system icon, background colour and title. It then sizes the form to
 * fit the auto-sized label and centres the icon and label. If no keyword matches, the form keeps
 * its designer title "Message Box" and the placeholder text "Message".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PCTimeOut
{
    public class Custom_MessageBox : Form
    {
        #region Class_Member_Declarations
        // Form Components
        private System.ComponentModel.IContainer components = null;
        private Button btn_OK;
        private PictureBox imgbox_icon;
        private Label lbl_message;
        private Panel p_bottom;
        // Custom Class Variables
        private string msg;
        /// <summary>
        /// Read only in MsgBox_Load with case-sensitive Contains, so a null value throws there when
        /// the form loads.
        /// </summary>
        private string msgtype;
        #endregion
        #region Class_Methods
        public Custom_MessageBox(string message, string typeofmessage)
        {
            msg = message;
            msgtype = typeofmessage;
            InitializeComponent();
        }
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Only hides the form and does not dispose it; the button's DialogResult of OK is what
            // a modal caller receives.
            this.Hide();
        }
        private void MsgBox_Load(object sender, EventArgs e)
        {
            // Branches are tested in order, so a type such as "notify-error" takes the notify
            // styling.
            if (msgtype.Contains("notify"))
            {
                imgbox_icon.Image = SystemIcons.Information.ToBitmap();
                imgbox_icon.Location = new Point((ClientSize.Width / 2) - (imgbox_icon.Width / 2), imgbox_icon.Top);
                // The label is AutoSize, so setting the text first makes the width and height read
                // below reflect the message, clamped between 100x16 and 480x64.
                lbl_message.Text = msg;
                // Example: a 100px label gives 140, but the form's MinimumSize raises the width to
                // 310; a 480px label gives 520.
                this.Width = lbl_message.Width + 40;
                int height_to_add = 0;
                // MaximumSize caps the label at 64, so only heights 48 and 64 enlarge the form;
                // any other height adds nothing.
                switch (lbl_message.Height)
                {
                    case 48:
                        height_to_add = 16;
                        break;
                    case 64:
                        height_to_add = 32;
                        break;
                }
                this.Height = this.Height + height_to_add;
                this.BackColor = Color.LightSlateGray;
                lbl_message.Location = new Point((ClientSize.Width / 2) - (lbl_message.Width / 2), lbl_message.Top);
                this.Text = "Notification";
            }
            else if (msgtype.Contains("warn"))
            {
                imgbox_icon.Image = SystemIcons.Warning.ToBitmap();
                imgbox_icon.Location = new Point((ClientSize.Width / 2) - (imgbox_icon.Width / 2), imgbox_icon.Top);
                lbl_message.Text = msg;
                this.Width = lbl_message.Width + 40;
                int height_to_add = 0;
                switch (lbl_message.Height)
                {
                    case 48:
                        height_to_add = 16;
                        break;
                    case 64:
                        height_to_add = 32;
                        break;
                }
                this.Height = this.Height + height_to_add;
                this.BackColor = Color.LightGreen;
                lbl_message.Location = new Point((ClientSize.Width / 2) - (lbl_message.Width / 2), lbl_message.Top);
                this.Text = "Warning";
            }
            else if (msgtype.Contains("error"))
            {
                imgbox_icon.Image = SystemIcons.Error.ToBitmap();
                imgbox_icon.Location = new Point((ClientSize.Width / 2) - (imgbox_icon.Width / 2), imgbox_icon.Top);
                lbl_message.Text = msg;
                // The only branch that changes the text colour; the other two keep the default.
                lbl_message.ForeColor = Color.WhiteSmoke;
                this.Width = lbl_message.Width + 40;
                int height_to_add = 0;
                switch (lbl_message.Height)
                {
                    case 48:
                        height_to_add = 16;
                        break;
                    case 64:
                        height_to_add = 32;
                        break;
                }
                this.Height = this.Height + height_to_add;
                this.BackColor = Color.Crimson;
                lbl_message.Location = new Point((ClientSize.Width / 2) - (lbl_message.Width / 2), lbl_message.Top);
                this.Text = "Error";
            }
        }
        #endregion
        #region Windows Form
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.btn_OK = new System.Windows.Forms.Button();
            this.imgbox_icon = new System.Windows.Forms.PictureBox();
            this.lbl_message = new System.Windows.Forms.Label();
            this.p_bottom = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.imgbox_icon)).BeginInit();
            this.p_bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_OK.BackColor = System.Drawing.SystemColors.Control;
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_OK.Image = global::PCTimeOut.Properties.Resources.check_32;
            this.btn_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_OK.Location = new System.Drawing.Point(92, 5);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(120, 40);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "OK";
            this.btn_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_OK.UseVisualStyleBackColor = false;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // imgbox_icon
            // 
            this.imgbox_icon.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.imgbox_icon.Location = new System.Drawing.Point(128, 12);
            this.imgbox_icon.Name = "imgbox_icon";
            this.imgbox_icon.Size = new System.Drawing.Size(32, 32);
            this.imgbox_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgbox_icon.TabIndex = 89;
            this.imgbox_icon.TabStop = false;
            // 
            // lbl_message
            // 
            this.lbl_message.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_message.AutoSize = true;
            this.lbl_message.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_message.Location = new System.Drawing.Point(89, 47);
            this.lbl_message.MaximumSize = new System.Drawing.Size(480, 64);
            this.lbl_message.MinimumSize = new System.Drawing.Size(100, 16);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new System.Drawing.Size(100, 16);
            this.lbl_message.TabIndex = 90;
            this.lbl_message.Text = "Message";
            this.lbl_message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_message.UseMnemonic = false;
            // 
            // p_bottom
            // 
            this.p_bottom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.p_bottom.BackColor = System.Drawing.Color.Snow;
            this.p_bottom.Controls.Add(this.btn_OK);
            this.p_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_bottom.Location = new System.Drawing.Point(0, 74);
            this.p_bottom.Name = "p_bottom";
            this.p_bottom.Size = new System.Drawing.Size(304, 48);
            this.p_bottom.TabIndex = 91;
            // 
            // Custom_MessageBox
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 122);
            this.Controls.Add(this.lbl_message);
            this.Controls.Add(this.p_bottom);
            this.Controls.Add(this.imgbox_icon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(310, 160);
            this.Name = "Custom_MessageBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Message Box";
            this.Load += new System.EventHandler(this.MsgBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgbox_icon)).EndInit();
            this.p_bottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
