/*
 * Lets the user set the settings password, with an optional hint, by typing it twice. Create
 * accepts the input only if both boxes match and are not empty. The typed text is hashed with
 * PasswordVerify.Password_Hash, the bytes are written to Settings.Default.Password, and the
 * settings are saved before the form closes with OK. Ticking the hint checkbox shows the hint box
 * and grows the form from 400 to 440 pixels, within its 340–440 height limits. Cancel closes with
 * DialogResult.Cancel and saves nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PCTimeOut
{
    public class NewPassword : Form
    {
        #region Class Members
        //  Form Controls
        private System.ComponentModel.IContainer components = null;
        private Label label_NewPass_Info;
        private TextBox txtbx_Pass;
        private TextBox txtbx_Pass_Verify;
        private Button btn_CreateNewPass;
        private Button btn_Cancel;
        private Label lbl_charmax;
        private Label lbl_retypepass;
        private TextBox txtbox_Hint;
        private CheckBox checkbox_Hint;
        private PictureBox pic_User;
        #endregion

        #region Local Methods
        public NewPassword()
        {
            InitializeComponent();
        }
        private void NewPassword_Load(object sender, EventArgs e)
        {
            // Sets the height the hint toggle returns to, so the hint box, placed at y=288, starts
            // out of view.
            this.Height = 400;
        }
        private void btn_NewPass_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void btn_CreateNewPass_Click(object sender, EventArgs e)
        {
            // Exact, case-sensitive comparison; two empty boxes pass this test and are rejected by
            // the next one.
            if (txtbx_Pass.Text == txtbx_Pass_Verify.Text)
            {
                if (txtbx_Pass.Text != "" && txtbx_Pass.Text != null)
                {
                    byte[] savedPass_Bytes = PasswordVerify.Password_Hash(txtbx_Pass_Verify.Text);
                    Properties.Settings.Default.Password = savedPass_Bytes;
                    // A hint is stored only when the box is ticked and has text; otherwise the
                    // saved Pass_Hint is left as it was.
                    if (checkbox_Hint.Checked && txtbox_Hint.Text != null && txtbox_Hint.Text != string.Empty)
                    {
                        Properties.Settings.Default.Pass_Hint = txtbox_Hint.Text;
                    }
                    // Persists the hash and any hint together, before the dialog reports OK.
                    Properties.Settings.Default.Save();
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show(this, "Your did not enter anything in. Password fields cannot be left blank.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show("Your passwords do not match. Try once more.", "Password Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void checkbox_Hint_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkbox_Hint.Checked)
            {
                // 440 equals the form's MaximumSize, so the hint box is the lowest control that
                // can be shown.
                this.Height = 440;
                txtbox_Hint.Visible = true;
            }
            else
            {
                txtbox_Hint.Visible = false;
                this.Height = 400;
            }
        }
        #endregion
        #region Windows Form Code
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
            this.label_NewPass_Info = new System.Windows.Forms.Label();
            this.txtbx_Pass = new System.Windows.Forms.TextBox();
            this.txtbx_Pass_Verify = new System.Windows.Forms.TextBox();
            this.lbl_charmax = new System.Windows.Forms.Label();
            this.lbl_retypepass = new System.Windows.Forms.Label();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_CreateNewPass = new System.Windows.Forms.Button();
            this.txtbox_Hint = new System.Windows.Forms.TextBox();
            this.checkbox_Hint = new System.Windows.Forms.CheckBox();
            this.pic_User = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_User)).BeginInit();
            this.SuspendLayout();
            // 
            // label_NewPass_Info
            // 
            this.label_NewPass_Info.BackColor = System.Drawing.Color.LightGray;
            this.label_NewPass_Info.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label_NewPass_Info.Location = new System.Drawing.Point(0, 101);
            this.label_NewPass_Info.Name = "label_NewPass_Info";
            this.label_NewPass_Info.Size = new System.Drawing.Size(370, 46);
            this.label_NewPass_Info.TabIndex = 0;
            this.label_NewPass_Info.Text = "Please create a password to be able to lock and unlock this program\'s settings.";
            this.label_NewPass_Info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_NewPass_Info.UseCompatibleTextRendering = true;
            // 
            // txtbx_Pass
            // 
            this.txtbx_Pass.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbx_Pass.Location = new System.Drawing.Point(40, 172);
            this.txtbx_Pass.MaxLength = 12;
            this.txtbx_Pass.Name = "txtbx_Pass";
            this.txtbx_Pass.Size = new System.Drawing.Size(290, 35);
            this.txtbx_Pass.TabIndex = 2;
            this.txtbx_Pass.UseSystemPasswordChar = true;
            // 
            // txtbx_Pass_Verify
            // 
            this.txtbx_Pass_Verify.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbx_Pass_Verify.Location = new System.Drawing.Point(40, 226);
            this.txtbx_Pass_Verify.MaxLength = 12;
            this.txtbx_Pass_Verify.Name = "txtbx_Pass_Verify";
            this.txtbx_Pass_Verify.Size = new System.Drawing.Size(290, 35);
            this.txtbx_Pass_Verify.TabIndex = 4;
            this.txtbx_Pass_Verify.UseSystemPasswordChar = true;
            // 
            // lbl_charmax
            // 
            this.lbl_charmax.AutoSize = true;
            this.lbl_charmax.Location = new System.Drawing.Point(37, 156);
            this.lbl_charmax.Name = "lbl_charmax";
            this.lbl_charmax.Size = new System.Drawing.Size(156, 13);
            this.lbl_charmax.TabIndex = 1;
            this.lbl_charmax.Text = "New Password :  (12 Char Max)";
            // 
            // lbl_retypepass
            // 
            this.lbl_retypepass.AutoSize = true;
            this.lbl_retypepass.Location = new System.Drawing.Point(37, 210);
            this.lbl_retypepass.Name = "lbl_retypepass";
            this.lbl_retypepass.Size = new System.Drawing.Size(99, 13);
            this.lbl_retypepass.TabIndex = 3;
            this.lbl_retypepass.Text = "Re-type Password :";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_Cancel.Image = global::PCTimeOut.Properties.Resources.cancel_48;
            this.btn_Cancel.Location = new System.Drawing.Point(196, 327);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(1);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(162, 64);
            this.btn_Cancel.TabIndex = 8;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_NewPass_Cancel_Click);
            // 
            // btn_CreateNewPass
            // 
            this.btn_CreateNewPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_CreateNewPass.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_CreateNewPass.Image = global::PCTimeOut.Properties.Resources.check_48;
            this.btn_CreateNewPass.Location = new System.Drawing.Point(12, 327);
            this.btn_CreateNewPass.Margin = new System.Windows.Forms.Padding(1);
            this.btn_CreateNewPass.Name = "btn_CreateNewPass";
            this.btn_CreateNewPass.Size = new System.Drawing.Size(156, 64);
            this.btn_CreateNewPass.TabIndex = 7;
            this.btn_CreateNewPass.Text = "Create";
            this.btn_CreateNewPass.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_CreateNewPass.UseVisualStyleBackColor = true;
            this.btn_CreateNewPass.Click += new System.EventHandler(this.btn_CreateNewPass_Click);
            // 
            // txtbox_Hint
            // 
            this.txtbox_Hint.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbox_Hint.Location = new System.Drawing.Point(40, 288);
            this.txtbox_Hint.MaxLength = 24;
            this.txtbox_Hint.Name = "txtbox_Hint";
            this.txtbox_Hint.Size = new System.Drawing.Size(290, 35);
            this.txtbox_Hint.TabIndex = 6;
            this.txtbox_Hint.Visible = false;
            // 
            // checkbox_Hint
            // 
            this.checkbox_Hint.AutoSize = true;
            this.checkbox_Hint.FlatAppearance.BorderSize = 0;
            this.checkbox_Hint.Location = new System.Drawing.Point(79, 267);
            this.checkbox_Hint.Margin = new System.Windows.Forms.Padding(1);
            this.checkbox_Hint.Name = "checkbox_Hint";
            this.checkbox_Hint.Size = new System.Drawing.Size(194, 17);
            this.checkbox_Hint.TabIndex = 5;
            this.checkbox_Hint.Text = "Optional : Add a Hint for Password?";
            this.checkbox_Hint.UseMnemonic = false;
            this.checkbox_Hint.UseVisualStyleBackColor = true;
            this.checkbox_Hint.CheckStateChanged += new System.EventHandler(this.checkbox_Hint_CheckStateChanged);
            // 
            // pic_User
            // 
            this.pic_User.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pic_User.Image = global::PCTimeOut.Properties.Resources.name_card_x128;
            this.pic_User.Location = new System.Drawing.Point(129, 2);
            this.pic_User.Margin = new System.Windows.Forms.Padding(0);
            this.pic_User.Name = "pic_User";
            this.pic_User.Size = new System.Drawing.Size(92, 92);
            this.pic_User.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_User.TabIndex = 9;
            this.pic_User.TabStop = false;
            // 
            // NewPassword
            // 
            this.AcceptButton = this.btn_CreateNewPass;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(370, 402);
            this.Controls.Add(this.pic_User);
            this.Controls.Add(this.checkbox_Hint);
            this.Controls.Add(this.txtbox_Hint);
            this.Controls.Add(this.lbl_retypepass);
            this.Controls.Add(this.lbl_charmax);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_CreateNewPass);
            this.Controls.Add(this.txtbx_Pass_Verify);
            this.Controls.Add(this.txtbx_Pass);
            this.Controls.Add(this.label_NewPass_Info);
            this.Icon = global::PCTimeOut.Properties.Resources.logo_icon;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(386, 440);
            this.MinimumSize = new System.Drawing.Size(386, 340);
            this.Name = "NewPassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PC TimeOut : Create A Password";
            this.Load += new System.EventHandler(this.NewPassword_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic_User)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
