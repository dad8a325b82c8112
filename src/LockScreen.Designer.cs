namespace PCTimeOut
{
    partial class LockScreen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LockScreen));
            this.pic_lockscreen = new System.Windows.Forms.PictureBox();
            this.btn_Resume = new System.Windows.Forms.Button();
            this.gbx_ExtraTime = new System.Windows.Forms.GroupBox();
            this.pnl_timers = new System.Windows.Forms.Panel();
            this.rb_window = new System.Windows.Forms.RadioButton();
            this.rb_quota = new System.Windows.Forms.RadioButton();
            this.rb_session = new System.Windows.Forms.RadioButton();
            this.rb_60 = new System.Windows.Forms.RadioButton();
            this.rb_50 = new System.Windows.Forms.RadioButton();
            this.rb_40 = new System.Windows.Forms.RadioButton();
            this.rb_30 = new System.Windows.Forms.RadioButton();
            this.rb_20 = new System.Windows.Forms.RadioButton();
            this.rb_10 = new System.Windows.Forms.RadioButton();
            this.btn_AddExtraTime = new System.Windows.Forms.Button();
            this.lbl_warn = new System.Windows.Forms.Label();
            this.btn_Shutdown = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pic_lockscreen)).BeginInit();
            this.gbx_ExtraTime.SuspendLayout();
            this.pnl_timers.SuspendLayout();
            this.SuspendLayout();
            // 
            // pic_lockscreen
            // 
            this.pic_lockscreen.BackColor = System.Drawing.Color.Black;
            this.pic_lockscreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pic_lockscreen.Image = global::PCTimeOut.Properties.Resources.lockscreen;
            this.pic_lockscreen.Location = new System.Drawing.Point(0, 0);
            this.pic_lockscreen.Name = "pic_lockscreen";
            this.pic_lockscreen.Size = new System.Drawing.Size(1024, 296);
            this.pic_lockscreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_lockscreen.TabIndex = 1;
            this.pic_lockscreen.TabStop = false;
            // 
            // btn_Resume
            // 
            this.btn_Resume.BackColor = System.Drawing.Color.Crimson;
            this.btn_Resume.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateGray;
            this.btn_Resume.FlatAppearance.BorderSize = 4;
            this.btn_Resume.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Resume.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Resume.ForeColor = System.Drawing.Color.Black;
            this.btn_Resume.Image = global::PCTimeOut.Properties.Resources.play_48;
            this.btn_Resume.Location = new System.Drawing.Point(800, 385);
            this.btn_Resume.Name = "btn_Resume";
            this.btn_Resume.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.btn_Resume.Size = new System.Drawing.Size(205, 100);
            this.btn_Resume.TabIndex = 2;
            this.btn_Resume.Text = "Resume";
            this.btn_Resume.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Resume.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Resume.UseVisualStyleBackColor = false;
            this.btn_Resume.Click += new System.EventHandler(this.btn_Resume_Click);
            this.btn_Resume.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_Resume.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // gbx_ExtraTime
            // 
            this.gbx_ExtraTime.BackColor = System.Drawing.Color.AliceBlue;
            this.gbx_ExtraTime.Controls.Add(this.pnl_timers);
            this.gbx_ExtraTime.Controls.Add(this.rb_60);
            this.gbx_ExtraTime.Controls.Add(this.rb_50);
            this.gbx_ExtraTime.Controls.Add(this.rb_40);
            this.gbx_ExtraTime.Controls.Add(this.rb_30);
            this.gbx_ExtraTime.Controls.Add(this.rb_20);
            this.gbx_ExtraTime.Controls.Add(this.rb_10);
            this.gbx_ExtraTime.Controls.Add(this.btn_AddExtraTime);
            this.gbx_ExtraTime.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.gbx_ExtraTime.Location = new System.Drawing.Point(303, 369);
            this.gbx_ExtraTime.Name = "gbx_ExtraTime";
            this.gbx_ExtraTime.Size = new System.Drawing.Size(448, 145);
            this.gbx_ExtraTime.TabIndex = 0;
            this.gbx_ExtraTime.TabStop = false;
            this.gbx_ExtraTime.Text = "Extra Time (Mins) : ";
            // 
            // pnl_timers
            // 
            this.pnl_timers.BackColor = System.Drawing.Color.Thistle;
            this.pnl_timers.Controls.Add(this.rb_window);
            this.pnl_timers.Controls.Add(this.rb_quota);
            this.pnl_timers.Controls.Add(this.rb_session);
            this.pnl_timers.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_timers.Location = new System.Drawing.Point(3, 20);
            this.pnl_timers.Name = "pnl_timers";
            this.pnl_timers.Size = new System.Drawing.Size(442, 34);
            this.pnl_timers.TabIndex = 0;
            // 
            // rb_window
            // 
            this.rb_window.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb_window.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rb_window.Location = new System.Drawing.Point(291, 2);
            this.rb_window.Margin = new System.Windows.Forms.Padding(3, 3, 8, 3);
            this.rb_window.Name = "rb_window";
            this.rb_window.Size = new System.Drawing.Size(120, 30);
            this.rb_window.TabIndex = 5;
            this.rb_window.TabStop = true;
            this.rb_window.Text = "Window";
            this.rb_window.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_window.UseVisualStyleBackColor = true;
            this.rb_window.CheckedChanged += new System.EventHandler(this.rb_timerselection);
            // 
            // rb_quota
            // 
            this.rb_quota.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb_quota.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rb_quota.Location = new System.Drawing.Point(160, 2);
            this.rb_quota.Margin = new System.Windows.Forms.Padding(3, 3, 8, 3);
            this.rb_quota.Name = "rb_quota";
            this.rb_quota.Size = new System.Drawing.Size(120, 30);
            this.rb_quota.TabIndex = 4;
            this.rb_quota.TabStop = true;
            this.rb_quota.Text = "Quota";
            this.rb_quota.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_quota.UseVisualStyleBackColor = true;
            this.rb_quota.CheckedChanged += new System.EventHandler(this.rb_timerselection);
            // 
            // rb_session
            // 
            this.rb_session.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb_session.FlatAppearance.BorderSize = 0;
            this.rb_session.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rb_session.Location = new System.Drawing.Point(29, 2);
            this.rb_session.Margin = new System.Windows.Forms.Padding(3, 3, 8, 3);
            this.rb_session.Name = "rb_session";
            this.rb_session.Size = new System.Drawing.Size(120, 30);
            this.rb_session.TabIndex = 3;
            this.rb_session.TabStop = true;
            this.rb_session.Text = "Session";
            this.rb_session.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_session.UseVisualStyleBackColor = true;
            this.rb_session.CheckedChanged += new System.EventHandler(this.rb_timerselection);
            // 
            // rb_60
            // 
            this.rb_60.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb_60.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_60.Location = new System.Drawing.Point(379, 60);
            this.rb_60.Margin = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.rb_60.Name = "rb_60";
            this.rb_60.Size = new System.Drawing.Size(60, 35);
            this.rb_60.TabIndex = 11;
            this.rb_60.Text = "60";
            this.rb_60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_60.UseVisualStyleBackColor = true;
            this.rb_60.CheckedChanged += new System.EventHandler(this.extraTime_CheckedChanged);
            // 
            // rb_50
            // 
            this.rb_50.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb_50.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_50.Location = new System.Drawing.Point(305, 60);
            this.rb_50.Margin = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.rb_50.Name = "rb_50";
            this.rb_50.Size = new System.Drawing.Size(60, 35);
            this.rb_50.TabIndex = 10;
            this.rb_50.Text = "50";
            this.rb_50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_50.UseVisualStyleBackColor = true;
            this.rb_50.CheckedChanged += new System.EventHandler(this.extraTime_CheckedChanged);
            // 
            // rb_40
            // 
            this.rb_40.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb_40.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_40.Location = new System.Drawing.Point(231, 60);
            this.rb_40.Margin = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.rb_40.Name = "rb_40";
            this.rb_40.Size = new System.Drawing.Size(60, 35);
            this.rb_40.TabIndex = 9;
            this.rb_40.Text = "40";
            this.rb_40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_40.UseVisualStyleBackColor = true;
            this.rb_40.CheckedChanged += new System.EventHandler(this.extraTime_CheckedChanged);
            // 
            // rb_30
            // 
            this.rb_30.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb_30.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_30.Location = new System.Drawing.Point(157, 60);
            this.rb_30.Margin = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.rb_30.Name = "rb_30";
            this.rb_30.Size = new System.Drawing.Size(60, 35);
            this.rb_30.TabIndex = 8;
            this.rb_30.Text = "30";
            this.rb_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_30.UseVisualStyleBackColor = true;
            this.rb_30.CheckedChanged += new System.EventHandler(this.extraTime_CheckedChanged);
            // 
            // rb_20
            // 
            this.rb_20.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb_20.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_20.Location = new System.Drawing.Point(83, 60);
            this.rb_20.Margin = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.rb_20.Name = "rb_20";
            this.rb_20.Size = new System.Drawing.Size(60, 35);
            this.rb_20.TabIndex = 7;
            this.rb_20.Text = "20";
            this.rb_20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_20.UseVisualStyleBackColor = true;
            this.rb_20.CheckedChanged += new System.EventHandler(this.extraTime_CheckedChanged);
            // 
            // rb_10
            // 
            this.rb_10.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb_10.Checked = true;
            this.rb_10.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_10.Location = new System.Drawing.Point(9, 60);
            this.rb_10.Margin = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.rb_10.Name = "rb_10";
            this.rb_10.Size = new System.Drawing.Size(60, 35);
            this.rb_10.TabIndex = 6;
            this.rb_10.TabStop = true;
            this.rb_10.Text = "10";
            this.rb_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_10.UseVisualStyleBackColor = true;
            this.rb_10.CheckedChanged += new System.EventHandler(this.extraTime_CheckedChanged);
            // 
            // btn_AddExtraTime
            // 
            this.btn_AddExtraTime.BackColor = System.Drawing.Color.Transparent;
            this.btn_AddExtraTime.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btn_AddExtraTime.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_AddExtraTime.Image = ((System.Drawing.Image)(resources.GetObject("btn_AddExtraTime.Image")));
            this.btn_AddExtraTime.Location = new System.Drawing.Point(3, 100);
            this.btn_AddExtraTime.Name = "btn_AddExtraTime";
            this.btn_AddExtraTime.Size = new System.Drawing.Size(442, 42);
            this.btn_AddExtraTime.TabIndex = 12;
            this.btn_AddExtraTime.Text = "Add";
            this.btn_AddExtraTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_AddExtraTime.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_AddExtraTime.UseMnemonic = false;
            this.btn_AddExtraTime.UseVisualStyleBackColor = false;
            this.btn_AddExtraTime.Click += new System.EventHandler(this.btn_ExtraTime_Click);
            // 
            // lbl_warn
            // 
            this.lbl_warn.BackColor = System.Drawing.Color.Red;
            this.lbl_warn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_warn.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_warn.ForeColor = System.Drawing.Color.White;
            this.lbl_warn.Location = new System.Drawing.Point(0, 318);
            this.lbl_warn.Name = "lbl_warn";
            this.lbl_warn.Size = new System.Drawing.Size(1024, 35);
            this.lbl_warn.TabIndex = 0;
            this.lbl_warn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_warn.UseMnemonic = false;
            // 
            // btn_Shutdown
            // 
            this.btn_Shutdown.BackColor = System.Drawing.Color.Crimson;
            this.btn_Shutdown.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateGray;
            this.btn_Shutdown.FlatAppearance.BorderSize = 4;
            this.btn_Shutdown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Shutdown.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Shutdown.ForeColor = System.Drawing.Color.Black;
            this.btn_Shutdown.Image = global::PCTimeOut.Properties.Resources.power_48;
            this.btn_Shutdown.Location = new System.Drawing.Point(8, 385);
            this.btn_Shutdown.Name = "btn_Shutdown";
            this.btn_Shutdown.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.btn_Shutdown.Size = new System.Drawing.Size(226, 100);
            this.btn_Shutdown.TabIndex = 1;
            this.btn_Shutdown.Text = "Shutdown";
            this.btn_Shutdown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Shutdown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Shutdown.UseVisualStyleBackColor = false;
            this.btn_Shutdown.Click += new System.EventHandler(this.btn_Shutdown_Click);
            this.btn_Shutdown.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_Shutdown.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // LockScreen
            // 
            this.AcceptButton = this.btn_Resume;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1024, 542);
            this.ControlBox = false;
            this.Controls.Add(this.btn_Shutdown);
            this.Controls.Add(this.lbl_warn);
            this.Controls.Add(this.gbx_ExtraTime);
            this.Controls.Add(this.btn_Resume);
            this.Controls.Add(this.pic_lockscreen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::PCTimeOut.Properties.Resources.logo_icon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LockScreen";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lock Screen";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.LockScreen_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LockScreen_FormClosing);
            this.Load += new System.EventHandler(this.LockScreen_Load);
            this.ResizeEnd += new System.EventHandler(this.LockScreen_ResizeEnd);
            this.VisibleChanged += new System.EventHandler(this.LockScreen_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LockScreen_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pic_lockscreen)).EndInit();
            this.gbx_ExtraTime.ResumeLayout(false);
            this.pnl_timers.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Button btn_Resume;
        private System.Windows.Forms.GroupBox gbx_ExtraTime;
        private System.Windows.Forms.Button btn_AddExtraTime;
        private System.Windows.Forms.RadioButton rb_60;
        private System.Windows.Forms.RadioButton rb_50;
        private System.Windows.Forms.RadioButton rb_40;
        private System.Windows.Forms.RadioButton rb_30;
        private System.Windows.Forms.RadioButton rb_20;
        private System.Windows.Forms.RadioButton rb_10;
        private System.Windows.Forms.RadioButton rb_session;
        private System.Windows.Forms.RadioButton rb_quota;
        private System.Windows.Forms.RadioButton rb_window;
        private System.Windows.Forms.Panel pnl_timers;
        private System.Windows.Forms.Button btn_Shutdown;
        internal System.Windows.Forms.PictureBox pic_lockscreen;
        internal System.Windows.Forms.Label lbl_warn;
    }
}
