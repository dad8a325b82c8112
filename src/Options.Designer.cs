namespace PCTimeOut
{
    partial class Options
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                httpsite.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Options));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_ChangePass = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbl_warntime_0msg = new System.Windows.Forms.Label();
            this.Warn_Time = new System.Windows.Forms.NumericUpDown();
            this.btn_Warn_Change = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbl_Admin_Status = new System.Windows.Forms.Label();
            this.lbl_startup_status = new System.Windows.Forms.Label();
            this.btn_auto_startup = new System.Windows.Forms.Button();
            this.gb_lockscreen_custom_image = new System.Windows.Forms.GroupBox();
            this.btn_lockscreen_img_clear = new System.Windows.Forms.Button();
            this.imgbox_CustomImage = new System.Windows.Forms.PictureBox();
            this.btn_lockscreenimage = new System.Windows.Forms.Button();
            this.open_CustomImage = new System.Windows.Forms.OpenFileDialog();
            this.grpbx_verificationtimer = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.VerificationTimer = new System.Windows.Forms.NumericUpDown();
            this.btn_VerificationTimer = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btn_CheckforUpdates = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Warn_Time)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.gb_lockscreen_custom_image.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgbox_CustomImage)).BeginInit();
            this.grpbx_verificationtimer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VerificationTimer)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_ChangePass);
            this.groupBox1.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(370, 61);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 86);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Change Password: ";
            // 
            // btn_ChangePass
            // 
            this.btn_ChangePass.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ChangePass.Image = global::PCTimeOut.Properties.Resources.check_32;
            this.btn_ChangePass.Location = new System.Drawing.Point(15, 33);
            this.btn_ChangePass.Name = "btn_ChangePass";
            this.btn_ChangePass.Size = new System.Drawing.Size(242, 42);
            this.btn_ChangePass.TabIndex = 2;
            this.btn_ChangePass.Text = "Change";
            this.btn_ChangePass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ChangePass.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_ChangePass.UseMnemonic = false;
            this.btn_ChangePass.UseVisualStyleBackColor = true;
            this.btn_ChangePass.Click += new System.EventHandler(this.btn_ChangePass_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbl_warntime_0msg);
            this.groupBox2.Controls.Add(this.Warn_Time);
            this.groupBox2.Controls.Add(this.btn_Warn_Change);
            this.groupBox2.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(370, 177);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox2.Size = new System.Drawing.Size(280, 100);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Warn Time (Minutes) :";
            // 
            // lbl_warntime_0msg
            // 
            this.lbl_warntime_0msg.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.lbl_warntime_0msg.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.lbl_warntime_0msg.Location = new System.Drawing.Point(15, 20);
            this.lbl_warntime_0msg.Name = "lbl_warntime_0msg";
            this.lbl_warntime_0msg.Size = new System.Drawing.Size(242, 12);
            this.lbl_warntime_0msg.TabIndex = 16;
            this.lbl_warntime_0msg.Text = "[ 0 = disabled ]";
            this.lbl_warntime_0msg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Warn_Time
            // 
            this.Warn_Time.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Warn_Time.Font = new System.Drawing.Font("Segoe UI", 27F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Warn_Time.Location = new System.Drawing.Point(15, 38);
            this.Warn_Time.Maximum = new decimal(new int[] { 546, 0, 0, 0 });
            this.Warn_Time.Name = "Warn_Time";
            this.Warn_Time.Size = new System.Drawing.Size(100, 43);
            this.Warn_Time.TabIndex = 3;
            this.Warn_Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Warn_Time.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.Warn_Time.ValueChanged += new System.EventHandler(this.Warn_Time_ValueChanged);
            this.Warn_Time.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Warn_Time_KeyUp);
            // 
            // btn_Warn_Change
            // 
            this.btn_Warn_Change.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Warn_Change.Image = global::PCTimeOut.Properties.Resources.check_32;
            this.btn_Warn_Change.Location = new System.Drawing.Point(136, 38);
            this.btn_Warn_Change.Name = "btn_Warn_Change";
            this.btn_Warn_Change.Size = new System.Drawing.Size(120, 42);
            this.btn_Warn_Change.TabIndex = 4;
            this.btn_Warn_Change.Text = "Change";
            this.btn_Warn_Change.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Warn_Change.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Warn_Change.UseMnemonic = false;
            this.btn_Warn_Change.UseVisualStyleBackColor = true;
            this.btn_Warn_Change.Click += new System.EventHandler(this.btn_Warn_Change_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lbl_Admin_Status);
            this.groupBox3.Controls.Add(this.lbl_startup_status);
            this.groupBox3.Controls.Add(this.btn_auto_startup);
            this.groupBox3.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(50, 177);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(280, 100);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Auto Startup :";
            // 
            // lbl_Admin_Status
            // 
            this.lbl_Admin_Status.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.lbl_Admin_Status.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.lbl_Admin_Status.Location = new System.Drawing.Point(19, 20);
            this.lbl_Admin_Status.Name = "lbl_Admin_Status";
            this.lbl_Admin_Status.Size = new System.Drawing.Size(238, 12);
            this.lbl_Admin_Status.TabIndex = 15;
            this.lbl_Admin_Status.Text = "* Needs Admin Priviliges *";
            this.lbl_Admin_Status.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_startup_status
            // 
            this.lbl_startup_status.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.lbl_startup_status.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_startup_status.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbl_startup_status.Location = new System.Drawing.Point(18, 37);
            this.lbl_startup_status.Name = "lbl_startup_status";
            this.lbl_startup_status.Size = new System.Drawing.Size(101, 43);
            this.lbl_startup_status.TabIndex = 6;
            this.lbl_startup_status.Text = "Inactive";
            this.lbl_startup_status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_auto_startup
            // 
            this.btn_auto_startup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_auto_startup.Image = global::PCTimeOut.Properties.Resources.check_32;
            this.btn_auto_startup.Location = new System.Drawing.Point(138, 38);
            this.btn_auto_startup.Name = "btn_auto_startup";
            this.btn_auto_startup.Size = new System.Drawing.Size(119, 42);
            this.btn_auto_startup.TabIndex = 5;
            this.btn_auto_startup.Text = "Change";
            this.btn_auto_startup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_auto_startup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_auto_startup.UseMnemonic = false;
            this.btn_auto_startup.UseVisualStyleBackColor = true;
            this.btn_auto_startup.Click += new System.EventHandler(this.btn_startup_Click);
            // 
            // gb_lockscreen_custom_image
            // 
            this.gb_lockscreen_custom_image.Controls.Add(this.btn_lockscreen_img_clear);
            this.gb_lockscreen_custom_image.Controls.Add(this.imgbox_CustomImage);
            this.gb_lockscreen_custom_image.Controls.Add(this.btn_lockscreenimage);
            this.gb_lockscreen_custom_image.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.gb_lockscreen_custom_image.Location = new System.Drawing.Point(50, 283);
            this.gb_lockscreen_custom_image.Name = "gb_lockscreen_custom_image";
            this.gb_lockscreen_custom_image.Size = new System.Drawing.Size(280, 100);
            this.gb_lockscreen_custom_image.TabIndex = 10;
            this.gb_lockscreen_custom_image.TabStop = false;
            this.gb_lockscreen_custom_image.Text = "LockScreen Image :";
            // 
            // btn_lockscreen_img_clear
            // 
            this.btn_lockscreen_img_clear.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_lockscreen_img_clear.Location = new System.Drawing.Point(137, 23);
            this.btn_lockscreen_img_clear.Name = "btn_lockscreen_img_clear";
            this.btn_lockscreen_img_clear.Size = new System.Drawing.Size(120, 19);
            this.btn_lockscreen_img_clear.TabIndex = 7;
            this.btn_lockscreen_img_clear.Text = "Clear";
            this.btn_lockscreen_img_clear.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_lockscreen_img_clear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_lockscreen_img_clear.UseMnemonic = false;
            this.btn_lockscreen_img_clear.UseVisualStyleBackColor = true;
            this.btn_lockscreen_img_clear.Click += new System.EventHandler(this.btn_lockscreen_img_clear_Click);
            // 
            // imgbox_CustomImage
            // 
            this.imgbox_CustomImage.BackColor = System.Drawing.Color.LightGray;
            this.imgbox_CustomImage.BackgroundImage = global::PCTimeOut.Properties.Resources.warning_48;
            this.imgbox_CustomImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgbox_CustomImage.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgbox_CustomImage.ErrorImage")));
            this.imgbox_CustomImage.Image = global::PCTimeOut.Properties.Resources.lockscreen;
            this.imgbox_CustomImage.InitialImage = global::PCTimeOut.Properties.Resources.lockscreen;
            this.imgbox_CustomImage.Location = new System.Drawing.Point(15, 26);
            this.imgbox_CustomImage.Margin = new System.Windows.Forms.Padding(0);
            this.imgbox_CustomImage.MaximumSize = new System.Drawing.Size(100, 64);
            this.imgbox_CustomImage.MinimumSize = new System.Drawing.Size(100, 64);
            this.imgbox_CustomImage.Name = "imgbox_CustomImage";
            this.imgbox_CustomImage.Size = new System.Drawing.Size(100, 64);
            this.imgbox_CustomImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgbox_CustomImage.TabIndex = 6;
            this.imgbox_CustomImage.TabStop = false;
            this.imgbox_CustomImage.Click += new System.EventHandler(this.btn_lockscreen_img_clear_Click);
            this.imgbox_CustomImage.DoubleClick += new System.EventHandler(this.btn_lockscreen_img_clear_Click);
            // 
            // btn_lockscreenimage
            // 
            this.btn_lockscreenimage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_lockscreenimage.Image = global::PCTimeOut.Properties.Resources.check_32;
            this.btn_lockscreenimage.Location = new System.Drawing.Point(137, 48);
            this.btn_lockscreenimage.Name = "btn_lockscreenimage";
            this.btn_lockscreenimage.Size = new System.Drawing.Size(120, 42);
            this.btn_lockscreenimage.TabIndex = 5;
            this.btn_lockscreenimage.Text = "Change";
            this.btn_lockscreenimage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_lockscreenimage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_lockscreenimage.UseMnemonic = false;
            this.btn_lockscreenimage.UseVisualStyleBackColor = true;
            this.btn_lockscreenimage.Click += new System.EventHandler(this.btn_lockscreenimage_Click);
            // 
            // open_CustomImage
            // 
            this.open_CustomImage.Filter = "JPEG|*.jpg|PNG|*.png";
            this.open_CustomImage.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            this.open_CustomImage.Title = "Select a Custom Image";
            // 
            // grpbx_verificationtimer
            // 
            this.grpbx_verificationtimer.Controls.Add(this.label1);
            this.grpbx_verificationtimer.Controls.Add(this.VerificationTimer);
            this.grpbx_verificationtimer.Controls.Add(this.btn_VerificationTimer);
            this.grpbx_verificationtimer.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.grpbx_verificationtimer.Location = new System.Drawing.Point(370, 283);
            this.grpbx_verificationtimer.Margin = new System.Windows.Forms.Padding(0);
            this.grpbx_verificationtimer.Name = "grpbx_verificationtimer";
            this.grpbx_verificationtimer.Padding = new System.Windows.Forms.Padding(0);
            this.grpbx_verificationtimer.Size = new System.Drawing.Size(280, 100);
            this.grpbx_verificationtimer.TabIndex = 12;
            this.grpbx_verificationtimer.TabStop = false;
            this.grpbx_verificationtimer.Text = "Verification Time (Seconds) :";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.label1.Location = new System.Drawing.Point(15, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(242, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "[ Min = 30 / Max = 300 ]";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // VerificationTimer
            // 
            this.VerificationTimer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VerificationTimer.Font = new System.Drawing.Font("Segoe UI", 27F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.VerificationTimer.Location = new System.Drawing.Point(15, 38);
            this.VerificationTimer.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.VerificationTimer.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            this.VerificationTimer.Name = "VerificationTimer";
            this.VerificationTimer.Size = new System.Drawing.Size(100, 43);
            this.VerificationTimer.TabIndex = 3;
            this.VerificationTimer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.VerificationTimer.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.VerificationTimer.ValueChanged += new System.EventHandler(this.VerificationTime_ValueChanged);
            // 
            // btn_VerificationTimer
            // 
            this.btn_VerificationTimer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_VerificationTimer.Image = global::PCTimeOut.Properties.Resources.check_32;
            this.btn_VerificationTimer.Location = new System.Drawing.Point(136, 39);
            this.btn_VerificationTimer.Name = "btn_VerificationTimer";
            this.btn_VerificationTimer.Size = new System.Drawing.Size(121, 42);
            this.btn_VerificationTimer.TabIndex = 4;
            this.btn_VerificationTimer.Text = "Change";
            this.btn_VerificationTimer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_VerificationTimer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_VerificationTimer.UseMnemonic = false;
            this.btn_VerificationTimer.UseVisualStyleBackColor = true;
            this.btn_VerificationTimer.Click += new System.EventHandler(this.btn_VerificationTimer_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Crimson;
            this.label2.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 8);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(710, 35);
            this.label2.TabIndex = 13;
            this.label2.Text = "Options";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btn_CheckforUpdates);
            this.groupBox4.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(50, 61);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(280, 86);
            this.groupBox4.TabIndex = 14;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Check for Updates: ";
            // 
            // btn_CheckforUpdates
            // 
            this.btn_CheckforUpdates.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_CheckforUpdates.Image = global::PCTimeOut.Properties.Resources.world_stat_32;
            this.btn_CheckforUpdates.Location = new System.Drawing.Point(15, 33);
            this.btn_CheckforUpdates.Name = "btn_CheckforUpdates";
            this.btn_CheckforUpdates.Size = new System.Drawing.Size(242, 42);
            this.btn_CheckforUpdates.TabIndex = 2;
            this.btn_CheckforUpdates.Text = "Check";
            this.btn_CheckforUpdates.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_CheckforUpdates.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_CheckforUpdates.UseMnemonic = false;
            this.btn_CheckforUpdates.UseVisualStyleBackColor = true;
            this.btn_CheckforUpdates.Click += new System.EventHandler(this.btn_CheckforUpdates_Click);
            // 
            // Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 421);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.grpbx_verificationtimer);
            this.Controls.Add(this.gb_lockscreen_custom_image);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.ShowInTaskbar = false;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.Options_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Warn_Time)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.gb_lockscreen_custom_image.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgbox_CustomImage)).EndInit();
            this.grpbx_verificationtimer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VerificationTimer)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn_ChangePass;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn_Warn_Change;
        private System.Windows.Forms.NumericUpDown Warn_Time;
        private System.Windows.Forms.Button btn_auto_startup;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lbl_startup_status;
        private System.Windows.Forms.GroupBox gb_lockscreen_custom_image;
        private System.Windows.Forms.Button btn_lockscreenimage;
        private System.Windows.Forms.OpenFileDialog open_CustomImage;
        private System.Windows.Forms.PictureBox imgbox_CustomImage;
        private System.Windows.Forms.GroupBox grpbx_verificationtimer;
        private System.Windows.Forms.NumericUpDown VerificationTimer;
        private System.Windows.Forms.Button btn_VerificationTimer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btn_CheckforUpdates;
        private System.Windows.Forms.Button btn_lockscreen_img_clear;
        private System.Windows.Forms.Label lbl_Admin_Status;
        private System.Windows.Forms.Label lbl_warntime_0msg;
        private System.Windows.Forms.Label label1;
    }
}
