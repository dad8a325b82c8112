namespace PCTimeOut
{
    partial class PasswordVerify
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_verify = new System.Windows.Forms.Label();
            this.txtbx_Pass_Verify = new System.Windows.Forms.TextBox();
            this.lbl_hint = new System.Windows.Forms.Label();
            this.btn_Pass_Verify = new System.Windows.Forms.Button();
            this.btn_PassVerify_Cancel = new System.Windows.Forms.Button();
            this.pic_User = new System.Windows.Forms.PictureBox();
            this.lbl_warning = new System.Windows.Forms.Label();
            this.pnl_passbox = new System.Windows.Forms.Panel();
            this.pnl_bottom = new System.Windows.Forms.Panel();
            this.pnl_top = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pic_User)).BeginInit();
            this.pnl_passbox.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.pnl_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_verify
            // 
            this.lbl_verify.BackColor = System.Drawing.Color.PaleTurquoise;
            this.lbl_verify.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_verify.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_verify.Location = new System.Drawing.Point(0, 0);
            this.lbl_verify.Name = "lbl_verify";
            this.lbl_verify.Size = new System.Drawing.Size(384, 36);
            this.lbl_verify.TabIndex = 1;
            this.lbl_verify.Text = "Enter Your Password";
            this.lbl_verify.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtbx_Pass_Verify
            // 
            this.txtbx_Pass_Verify.AcceptsReturn = true;
            this.txtbx_Pass_Verify.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtbx_Pass_Verify.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbx_Pass_Verify.Location = new System.Drawing.Point(18, 47);
            this.txtbx_Pass_Verify.MaxLength = 12;
            this.txtbx_Pass_Verify.Name = "txtbx_Pass_Verify";
            this.txtbx_Pass_Verify.Size = new System.Drawing.Size(346, 53);
            this.txtbx_Pass_Verify.TabIndex = 1;
            this.txtbx_Pass_Verify.UseSystemPasswordChar = true;
            // 
            // lbl_hint
            // 
            this.lbl_hint.BackColor = System.Drawing.Color.DarkTurquoise;
            this.lbl_hint.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_hint.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_hint.Location = new System.Drawing.Point(0, 178);
            this.lbl_hint.Name = "lbl_hint";
            this.lbl_hint.Size = new System.Drawing.Size(384, 24);
            this.lbl_hint.TabIndex = 2;
            this.lbl_hint.Text = "[Hint] :";
            this.lbl_hint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_hint.Visible = false;
            // 
            // btn_Pass_Verify
            // 
            this.btn_Pass_Verify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Pass_Verify.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Pass_Verify.Image = global::PCTimeOut.Properties.Resources.check_48;
            this.btn_Pass_Verify.Location = new System.Drawing.Point(18, 4);
            this.btn_Pass_Verify.Margin = new System.Windows.Forms.Padding(1);
            this.btn_Pass_Verify.Name = "btn_Pass_Verify";
            this.btn_Pass_Verify.Size = new System.Drawing.Size(156, 66);
            this.btn_Pass_Verify.TabIndex = 2;
            this.btn_Pass_Verify.Text = "Verify";
            this.btn_Pass_Verify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Pass_Verify.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Pass_Verify.UseVisualStyleBackColor = true;
            this.btn_Pass_Verify.Click += new System.EventHandler(this.btn_Pass_Verify_Click);
            // 
            // btn_PassVerify_Cancel
            // 
            this.btn_PassVerify_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_PassVerify_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_PassVerify_Cancel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_PassVerify_Cancel.Image = global::PCTimeOut.Properties.Resources.cancel_48;
            this.btn_PassVerify_Cancel.Location = new System.Drawing.Point(202, 4);
            this.btn_PassVerify_Cancel.Margin = new System.Windows.Forms.Padding(1);
            this.btn_PassVerify_Cancel.Name = "btn_PassVerify_Cancel";
            this.btn_PassVerify_Cancel.Size = new System.Drawing.Size(162, 66);
            this.btn_PassVerify_Cancel.TabIndex = 3;
            this.btn_PassVerify_Cancel.Text = "Cancel";
            this.btn_PassVerify_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_PassVerify_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_PassVerify_Cancel.UseVisualStyleBackColor = true;
            this.btn_PassVerify_Cancel.Click += new System.EventHandler(this.btn_PassVerify_Cancel_Click);
            // 
            // pic_User
            // 
            this.pic_User.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pic_User.Image = global::PCTimeOut.Properties.Resources.name_card_x128;
            this.pic_User.Location = new System.Drawing.Point(147, 3);
            this.pic_User.Margin = new System.Windows.Forms.Padding(1);
            this.pic_User.Name = "pic_User";
            this.pic_User.Size = new System.Drawing.Size(100, 100);
            this.pic_User.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_User.TabIndex = 4;
            this.pic_User.TabStop = false;
            // 
            // lbl_warning
            // 
            this.lbl_warning.AutoEllipsis = true;
            this.lbl_warning.BackColor = System.Drawing.Color.Firebrick;
            this.lbl_warning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_warning.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_warning.ForeColor = System.Drawing.Color.MistyRose;
            this.lbl_warning.Location = new System.Drawing.Point(0, 106);
            this.lbl_warning.Name = "lbl_warning";
            this.lbl_warning.Size = new System.Drawing.Size(384, 72);
            this.lbl_warning.TabIndex = 1;
            this.lbl_warning.Text = "[Warning] Before or After or Quota expired";
            this.lbl_warning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_warning.Visible = false;
            // 
            // pnl_passbox
            // 
            this.pnl_passbox.Controls.Add(this.lbl_verify);
            this.pnl_passbox.Controls.Add(this.txtbx_Pass_Verify);
            this.pnl_passbox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_passbox.Location = new System.Drawing.Point(0, 202);
            this.pnl_passbox.Name = "pnl_passbox";
            this.pnl_passbox.Size = new System.Drawing.Size(384, 107);
            this.pnl_passbox.TabIndex = 3;
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.Controls.Add(this.btn_Pass_Verify);
            this.pnl_bottom.Controls.Add(this.btn_PassVerify_Cancel);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 309);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.Size = new System.Drawing.Size(384, 79);
            this.pnl_bottom.TabIndex = 4;
            // 
            // pnl_top
            // 
            this.pnl_top.Controls.Add(this.pic_User);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.Size = new System.Drawing.Size(384, 106);
            this.pnl_top.TabIndex = 0;
            // 
            // PasswordVerify
            // 
            this.AcceptButton = this.btn_Pass_Verify;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btn_PassVerify_Cancel;
            this.ClientSize = new System.Drawing.Size(384, 388);
            this.Controls.Add(this.pnl_top);
            this.Controls.Add(this.lbl_warning);
            this.Controls.Add(this.lbl_hint);
            this.Controls.Add(this.pnl_passbox);
            this.Controls.Add(this.pnl_bottom);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::PCTimeOut.Properties.Resources.logo_icon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 340);
            this.Name = "PasswordVerify";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Password Verification";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.PasswordVerify_Load);
            this.VisibleChanged += new System.EventHandler(this.PasswordVerify_VisibleChanged);
            this.Resize += new System.EventHandler(this.PasswordVerify_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pic_User)).EndInit();
            this.pnl_passbox.ResumeLayout(false);
            this.pnl_passbox.PerformLayout();
            this.pnl_bottom.ResumeLayout(false);
            this.pnl_top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_verify;
        private System.Windows.Forms.Button btn_PassVerify_Cancel;
        private System.Windows.Forms.Button btn_Pass_Verify;
        private System.Windows.Forms.TextBox txtbx_Pass_Verify;
        private System.Windows.Forms.Label lbl_hint;
        private System.Windows.Forms.PictureBox pic_User;
        private System.Windows.Forms.Label lbl_warning;
        private System.Windows.Forms.Panel pnl_passbox;
        private System.Windows.Forms.Panel pnl_bottom;
        private System.Windows.Forms.Panel pnl_top;
    }
}
