namespace PCTimeOut
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.notify_Icon = new System.Windows.Forms.NotifyIcon(this.components);
            this.notifyicon_contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btn_restore_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_pause_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_close_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_left = new System.Windows.Forms.Panel();
            this.radio_Options = new System.Windows.Forms.RadioButton();
            this.radio_ProgramBlocker = new System.Windows.Forms.RadioButton();
            this.radio_SiteBlocker = new System.Windows.Forms.RadioButton();
            this.radio_AccessWindow = new System.Windows.Forms.RadioButton();
            this.radio_Quota = new System.Windows.Forms.RadioButton();
            this.radio_Session = new System.Windows.Forms.RadioButton();
            this.radio_General = new System.Windows.Forms.RadioButton();
            this.panel_Content = new System.Windows.Forms.Panel();
            this.panel_overview_btns = new System.Windows.Forms.Panel();
            this.btn_Reset_All = new System.Windows.Forms.Button();
            this.btn_Session = new System.Windows.Forms.Button();
            this.btn_Quota = new System.Windows.Forms.Button();
            this.btn_AccessWindow = new System.Windows.Forms.Button();
            this.btn_Reset_Session = new System.Windows.Forms.Button();
            this.btn_Reset_Quota = new System.Windows.Forms.Button();
            this.panel_overview = new System.Windows.Forms.Panel();
            this.panel_overview_extras = new System.Windows.Forms.Panel();
            this.btn_TaskMngr = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_ProgramBlocker = new System.Windows.Forms.Button();
            this.lbl_ProgramBlocker = new System.Windows.Forms.Label();
            this.lbl_controlpanel = new System.Windows.Forms.Label();
            this.lbl_timeleft_window = new System.Windows.Forms.Label();
            this.panel_overview_bottom = new System.Windows.Forms.Panel();
            this.btn_viewlog = new System.Windows.Forms.Button();
            this.rtb_log = new System.Windows.Forms.RichTextBox();
            this.lbl_log = new System.Windows.Forms.Label();
            this.lbl_timeleft_quota = new System.Windows.Forms.Label();
            this.lbl_timeleft_session = new System.Windows.Forms.Label();
            this.pgrsbar_Session = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pgrsbar_Quota = new System.Windows.Forms.ProgressBar();
            this.pgrsbar_Window = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_top_right = new System.Windows.Forms.Panel();
            this.btn_About = new System.Windows.Forms.Button();
            this.btn_Donate = new System.Windows.Forms.Button();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.btn_Pause = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.btn_Hide = new System.Windows.Forms.Button();
            this.btn_Unlock = new System.Windows.Forms.Button();
            this.panel_top = new System.Windows.Forms.Panel();
            this.pic_ribbon = new System.Windows.Forms.PictureBox();
            this.pic_logo = new System.Windows.Forms.PictureBox();
            this.notifyicon_contextMenu.SuspendLayout();
            this.panel_left.SuspendLayout();
            this.panel_overview_btns.SuspendLayout();
            this.panel_overview.SuspendLayout();
            this.panel_overview_extras.SuspendLayout();
            this.panel_overview_bottom.SuspendLayout();
            this.panel_top_right.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // notify_Icon
            // 
            this.notify_Icon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notify_Icon.ContextMenuStrip = this.notifyicon_contextMenu;
            this.notify_Icon.Icon = global::PCTimeOut.Properties.Resources.logo_icon;
            this.notify_Icon.Text = "PC TimeOut";
            this.notify_Icon.Visible = true;
            this.notify_Icon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notify_Icon_MouseClick);
            // 
            // notifyicon_contextMenu
            // 
            this.notifyicon_contextMenu.AllowMerge = false;
            this.notifyicon_contextMenu.BackColor = System.Drawing.Color.PaleTurquoise;
            this.notifyicon_contextMenu.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.notifyicon_contextMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.notifyicon_contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_restore_ToolStripMenuItem,
            this.btn_pause_ToolStripMenuItem,
            this.toolStripSeparator1,
            this.btn_close_ToolStripMenuItem});
            this.notifyicon_contextMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.notifyicon_contextMenu.Name = "notifyicon_contextMenu";
            this.notifyicon_contextMenu.ShowItemToolTips = false;
            this.notifyicon_contextMenu.Size = new System.Drawing.Size(149, 124);
            // 
            // btn_restore_ToolStripMenuItem
            // 
            this.btn_restore_ToolStripMenuItem.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btn_restore_ToolStripMenuItem.Image = global::PCTimeOut.Properties.Resources.home_48;
            this.btn_restore_ToolStripMenuItem.Name = "btn_restore_ToolStripMenuItem";
            this.btn_restore_ToolStripMenuItem.Size = new System.Drawing.Size(148, 38);
            this.btn_restore_ToolStripMenuItem.Text = "Restore";
            this.btn_restore_ToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btn_restore_ToolStripMenuItem.Click += new System.EventHandler(this.btn_restore_ToolStripMenuItem_Click);
            // 
            // btn_pause_ToolStripMenuItem
            // 
            this.btn_pause_ToolStripMenuItem.Image = global::PCTimeOut.Properties.Resources.pause_48;
            this.btn_pause_ToolStripMenuItem.Name = "btn_pause_ToolStripMenuItem";
            this.btn_pause_ToolStripMenuItem.Size = new System.Drawing.Size(148, 38);
            this.btn_pause_ToolStripMenuItem.Text = "Pause";
            this.btn_pause_ToolStripMenuItem.Click += new System.EventHandler(this.btn_pause_ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            // 
            // btn_close_ToolStripMenuItem
            // 
            this.btn_close_ToolStripMenuItem.Image = global::PCTimeOut.Properties.Resources.cancel2_48;
            this.btn_close_ToolStripMenuItem.Name = "btn_close_ToolStripMenuItem";
            this.btn_close_ToolStripMenuItem.Size = new System.Drawing.Size(148, 38);
            this.btn_close_ToolStripMenuItem.Text = "Close";
            this.btn_close_ToolStripMenuItem.Click += new System.EventHandler(this.btn_close_ToolStripMenuItem_Click);
            // 
            // panel_left
            // 
            this.panel_left.Controls.Add(this.radio_Options);
            this.panel_left.Controls.Add(this.radio_ProgramBlocker);
            this.panel_left.Controls.Add(this.radio_SiteBlocker);
            this.panel_left.Controls.Add(this.radio_AccessWindow);
            this.panel_left.Controls.Add(this.radio_Quota);
            this.panel_left.Controls.Add(this.radio_Session);
            this.panel_left.Controls.Add(this.radio_General);
            this.panel_left.Location = new System.Drawing.Point(0, 90);
            this.panel_left.Margin = new System.Windows.Forms.Padding(0);
            this.panel_left.MaximumSize = new System.Drawing.Size(128, 430);
            this.panel_left.MinimumSize = new System.Drawing.Size(128, 430);
            this.panel_left.Name = "panel_left";
            this.panel_left.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.panel_left.Size = new System.Drawing.Size(128, 430);
            this.panel_left.TabIndex = 1;
            // 
            // radio_Options
            // 
            this.radio_Options.Appearance = System.Windows.Forms.Appearance.Button;
            this.radio_Options.BackColor = System.Drawing.Color.LightGray;
            this.radio_Options.Dock = System.Windows.Forms.DockStyle.Top;
            this.radio_Options.FlatAppearance.BorderSize = 0;
            this.radio_Options.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radio_Options.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radio_Options.Image = global::PCTimeOut.Properties.Resources.settings3_icon48;
            this.radio_Options.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_Options.Location = new System.Drawing.Point(0, 366);
            this.radio_Options.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.radio_Options.Name = "radio_Options";
            this.radio_Options.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.radio_Options.Size = new System.Drawing.Size(125, 61);
            this.radio_Options.TabIndex = 7;
            this.radio_Options.TabStop = true;
            this.radio_Options.Text = "Options";
            this.radio_Options.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_Options.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radio_Options.UseVisualStyleBackColor = false;
            this.radio_Options.CheckedChanged += new System.EventHandler(this.radio_Options_CheckedChanged);
            // 
            // radio_ProgramBlocker
            // 
            this.radio_ProgramBlocker.Appearance = System.Windows.Forms.Appearance.Button;
            this.radio_ProgramBlocker.BackColor = System.Drawing.Color.LightGray;
            this.radio_ProgramBlocker.Dock = System.Windows.Forms.DockStyle.Top;
            this.radio_ProgramBlocker.FlatAppearance.BorderSize = 0;
            this.radio_ProgramBlocker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radio_ProgramBlocker.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radio_ProgramBlocker.Image = global::PCTimeOut.Properties.Resources.shield_48;
            this.radio_ProgramBlocker.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_ProgramBlocker.Location = new System.Drawing.Point(0, 305);
            this.radio_ProgramBlocker.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.radio_ProgramBlocker.Name = "radio_ProgramBlocker";
            this.radio_ProgramBlocker.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.radio_ProgramBlocker.Size = new System.Drawing.Size(125, 61);
            this.radio_ProgramBlocker.TabIndex = 6;
            this.radio_ProgramBlocker.TabStop = true;
            this.radio_ProgramBlocker.Text = "Program Blocker";
            this.radio_ProgramBlocker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_ProgramBlocker.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radio_ProgramBlocker.UseVisualStyleBackColor = false;
            this.radio_ProgramBlocker.CheckedChanged += new System.EventHandler(this.radio_ProgramBlocker_CheckedChanged);
            // 
            // radio_SiteBlocker
            // 
            this.radio_SiteBlocker.Appearance = System.Windows.Forms.Appearance.Button;
            this.radio_SiteBlocker.BackColor = System.Drawing.Color.LightGray;
            this.radio_SiteBlocker.Dock = System.Windows.Forms.DockStyle.Top;
            this.radio_SiteBlocker.FlatAppearance.BorderSize = 0;
            this.radio_SiteBlocker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radio_SiteBlocker.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radio_SiteBlocker.Image = global::PCTimeOut.Properties.Resources.browser_icon48;
            this.radio_SiteBlocker.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_SiteBlocker.Location = new System.Drawing.Point(0, 244);
            this.radio_SiteBlocker.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.radio_SiteBlocker.Name = "radio_SiteBlocker";
            this.radio_SiteBlocker.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.radio_SiteBlocker.Size = new System.Drawing.Size(125, 61);
            this.radio_SiteBlocker.TabIndex = 5;
            this.radio_SiteBlocker.TabStop = true;
            this.radio_SiteBlocker.Text = "Site Blocker";
            this.radio_SiteBlocker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_SiteBlocker.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radio_SiteBlocker.UseVisualStyleBackColor = false;
            this.radio_SiteBlocker.CheckedChanged += new System.EventHandler(this.radio_SiteBlocker_CheckedChanged);
            // 
            // radio_AccessWindow
            // 
            this.radio_AccessWindow.Appearance = System.Windows.Forms.Appearance.Button;
            this.radio_AccessWindow.BackColor = System.Drawing.Color.LightGray;
            this.radio_AccessWindow.Dock = System.Windows.Forms.DockStyle.Top;
            this.radio_AccessWindow.FlatAppearance.BorderSize = 0;
            this.radio_AccessWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radio_AccessWindow.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radio_AccessWindow.Image = global::PCTimeOut.Properties.Resources.time_48;
            this.radio_AccessWindow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_AccessWindow.Location = new System.Drawing.Point(0, 183);
            this.radio_AccessWindow.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.radio_AccessWindow.Name = "radio_AccessWindow";
            this.radio_AccessWindow.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.radio_AccessWindow.Size = new System.Drawing.Size(125, 61);
            this.radio_AccessWindow.TabIndex = 4;
            this.radio_AccessWindow.TabStop = true;
            this.radio_AccessWindow.Text = "Access Window";
            this.radio_AccessWindow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_AccessWindow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radio_AccessWindow.UseVisualStyleBackColor = false;
            this.radio_AccessWindow.CheckedChanged += new System.EventHandler(this.radio_AccessWindow_CheckedChanged);
            // 
            // radio_Quota
            // 
            this.radio_Quota.Appearance = System.Windows.Forms.Appearance.Button;
            this.radio_Quota.BackColor = System.Drawing.Color.LightGray;
            this.radio_Quota.Dock = System.Windows.Forms.DockStyle.Top;
            this.radio_Quota.FlatAppearance.BorderSize = 0;
            this.radio_Quota.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radio_Quota.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radio_Quota.Image = global::PCTimeOut.Properties.Resources.clock_48;
            this.radio_Quota.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_Quota.Location = new System.Drawing.Point(0, 122);
            this.radio_Quota.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.radio_Quota.Name = "radio_Quota";
            this.radio_Quota.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.radio_Quota.Size = new System.Drawing.Size(125, 61);
            this.radio_Quota.TabIndex = 3;
            this.radio_Quota.TabStop = true;
            this.radio_Quota.Text = "Daily Quota";
            this.radio_Quota.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_Quota.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radio_Quota.UseVisualStyleBackColor = false;
            this.radio_Quota.CheckedChanged += new System.EventHandler(this.radio_Quota_CheckedChanged);
            // 
            // radio_Session
            // 
            this.radio_Session.Appearance = System.Windows.Forms.Appearance.Button;
            this.radio_Session.BackColor = System.Drawing.Color.LightGray;
            this.radio_Session.Dock = System.Windows.Forms.DockStyle.Top;
            this.radio_Session.FlatAppearance.BorderSize = 0;
            this.radio_Session.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radio_Session.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radio_Session.Image = global::PCTimeOut.Properties.Resources.timer_48;
            this.radio_Session.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_Session.Location = new System.Drawing.Point(0, 61);
            this.radio_Session.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.radio_Session.Name = "radio_Session";
            this.radio_Session.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.radio_Session.Size = new System.Drawing.Size(125, 61);
            this.radio_Session.TabIndex = 2;
            this.radio_Session.TabStop = true;
            this.radio_Session.Text = "Session Limit";
            this.radio_Session.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_Session.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radio_Session.UseVisualStyleBackColor = false;
            this.radio_Session.CheckedChanged += new System.EventHandler(this.radio_Session_CheckedChanged);
            // 
            // radio_General
            // 
            this.radio_General.Appearance = System.Windows.Forms.Appearance.Button;
            this.radio_General.BackColor = System.Drawing.Color.Gainsboro;
            this.radio_General.Checked = true;
            this.radio_General.Dock = System.Windows.Forms.DockStyle.Top;
            this.radio_General.FlatAppearance.BorderSize = 0;
            this.radio_General.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.radio_General.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radio_General.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radio_General.Image = global::PCTimeOut.Properties.Resources.home_48;
            this.radio_General.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_General.Location = new System.Drawing.Point(0, 0);
            this.radio_General.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.radio_General.Name = "radio_General";
            this.radio_General.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.radio_General.Size = new System.Drawing.Size(125, 61);
            this.radio_General.TabIndex = 1;
            this.radio_General.TabStop = true;
            this.radio_General.Text = "General";
            this.radio_General.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_General.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radio_General.UseVisualStyleBackColor = false;
            this.radio_General.CheckedChanged += new System.EventHandler(this.radio_General_CheckedChanged);
            // 
            // panel_Content
            // 
            this.panel_Content.Location = new System.Drawing.Point(132, 91);
            this.panel_Content.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Content.Name = "panel_Content";
            this.panel_Content.Size = new System.Drawing.Size(716, 429);
            this.panel_Content.TabIndex = 2;
            // 
            // panel_overview_btns
            // 
            this.panel_overview_btns.Controls.Add(this.btn_Reset_All);
            this.panel_overview_btns.Controls.Add(this.btn_Session);
            this.panel_overview_btns.Controls.Add(this.btn_Quota);
            this.panel_overview_btns.Controls.Add(this.btn_AccessWindow);
            this.panel_overview_btns.Controls.Add(this.btn_Reset_Session);
            this.panel_overview_btns.Controls.Add(this.btn_Reset_Quota);
            this.panel_overview_btns.Location = new System.Drawing.Point(354, 43);
            this.panel_overview_btns.Margin = new System.Windows.Forms.Padding(0);
            this.panel_overview_btns.MinimumSize = new System.Drawing.Size(330, 215);
            this.panel_overview_btns.Name = "panel_overview_btns";
            this.panel_overview_btns.Size = new System.Drawing.Size(330, 215);
            this.panel_overview_btns.TabIndex = 1;
            // 
            // btn_Reset_All
            // 
            this.btn_Reset_All.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_Reset_All.Image = global::PCTimeOut.Properties.Resources.reload_48;
            this.btn_Reset_All.Location = new System.Drawing.Point(174, 151);
            this.btn_Reset_All.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btn_Reset_All.Name = "btn_Reset_All";
            this.btn_Reset_All.Size = new System.Drawing.Size(140, 59);
            this.btn_Reset_All.TabIndex = 6;
            this.btn_Reset_All.Text = "Reset All";
            this.btn_Reset_All.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Reset_All.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Reset_All.UseVisualStyleBackColor = true;
            this.btn_Reset_All.Click += new System.EventHandler(this.btn_Reset_All_Click);
            // 
            // btn_Session
            // 
            this.btn_Session.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_Session.Image = global::PCTimeOut.Properties.Resources.check_32;
            this.btn_Session.Location = new System.Drawing.Point(13, 8);
            this.btn_Session.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btn_Session.Name = "btn_Session";
            this.btn_Session.Size = new System.Drawing.Size(140, 42);
            this.btn_Session.TabIndex = 1;
            this.btn_Session.Text = " Enable";
            this.btn_Session.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Session.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Session.UseVisualStyleBackColor = true;
            this.btn_Session.Click += new System.EventHandler(this.btn_Session_Click);
            // 
            // btn_Quota
            // 
            this.btn_Quota.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_Quota.Image = global::PCTimeOut.Properties.Resources.check_32;
            this.btn_Quota.Location = new System.Drawing.Point(13, 88);
            this.btn_Quota.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btn_Quota.Name = "btn_Quota";
            this.btn_Quota.Size = new System.Drawing.Size(140, 42);
            this.btn_Quota.TabIndex = 3;
            this.btn_Quota.Text = " Enable";
            this.btn_Quota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Quota.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Quota.UseVisualStyleBackColor = true;
            this.btn_Quota.Click += new System.EventHandler(this.btn_Quota_Click);
            // 
            // btn_AccessWindow
            // 
            this.btn_AccessWindow.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_AccessWindow.Image = global::PCTimeOut.Properties.Resources.check_32;
            this.btn_AccessWindow.Location = new System.Drawing.Point(13, 168);
            this.btn_AccessWindow.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btn_AccessWindow.Name = "btn_AccessWindow";
            this.btn_AccessWindow.Size = new System.Drawing.Size(140, 42);
            this.btn_AccessWindow.TabIndex = 5;
            this.btn_AccessWindow.Text = " Enable";
            this.btn_AccessWindow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_AccessWindow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_AccessWindow.UseVisualStyleBackColor = true;
            this.btn_AccessWindow.Click += new System.EventHandler(this.btn_AccessWindow_Click);
            // 
            // btn_Reset_Session
            // 
            this.btn_Reset_Session.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_Reset_Session.Image = global::PCTimeOut.Properties.Resources.reload_3_32;
            this.btn_Reset_Session.Location = new System.Drawing.Point(174, 8);
            this.btn_Reset_Session.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btn_Reset_Session.Name = "btn_Reset_Session";
            this.btn_Reset_Session.Size = new System.Drawing.Size(140, 42);
            this.btn_Reset_Session.TabIndex = 2;
            this.btn_Reset_Session.Text = " Reset";
            this.btn_Reset_Session.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Reset_Session.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Reset_Session.UseVisualStyleBackColor = true;
            this.btn_Reset_Session.Click += new System.EventHandler(this.btn_Reset_Session_Click);
            // 
            // btn_Reset_Quota
            // 
            this.btn_Reset_Quota.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_Reset_Quota.Image = global::PCTimeOut.Properties.Resources.reload_3_32;
            this.btn_Reset_Quota.Location = new System.Drawing.Point(174, 88);
            this.btn_Reset_Quota.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btn_Reset_Quota.Name = "btn_Reset_Quota";
            this.btn_Reset_Quota.Size = new System.Drawing.Size(140, 42);
            this.btn_Reset_Quota.TabIndex = 4;
            this.btn_Reset_Quota.Text = " Reset";
            this.btn_Reset_Quota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Reset_Quota.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Reset_Quota.UseVisualStyleBackColor = true;
            this.btn_Reset_Quota.Click += new System.EventHandler(this.btn_Reset_Quota_Click);
            // 
            // panel_overview
            // 
            this.panel_overview.Controls.Add(this.panel_overview_extras);
            this.panel_overview.Controls.Add(this.lbl_controlpanel);
            this.panel_overview.Controls.Add(this.lbl_timeleft_window);
            this.panel_overview.Controls.Add(this.panel_overview_bottom);
            this.panel_overview.Controls.Add(this.panel_overview_btns);
            this.panel_overview.Controls.Add(this.lbl_timeleft_quota);
            this.panel_overview.Controls.Add(this.lbl_timeleft_session);
            this.panel_overview.Controls.Add(this.pgrsbar_Session);
            this.panel_overview.Controls.Add(this.label2);
            this.panel_overview.Controls.Add(this.label4);
            this.panel_overview.Controls.Add(this.pgrsbar_Quota);
            this.panel_overview.Controls.Add(this.pgrsbar_Window);
            this.panel_overview.Controls.Add(this.label3);
            this.panel_overview.Location = new System.Drawing.Point(132, 90);
            this.panel_overview.Margin = new System.Windows.Forms.Padding(0);
            this.panel_overview.MinimumSize = new System.Drawing.Size(706, 329);
            this.panel_overview.Name = "panel_overview";
            this.panel_overview.Size = new System.Drawing.Size(706, 427);
            this.panel_overview.TabIndex = 2;
            // 
            // panel_overview_extras
            // 
            this.panel_overview_extras.Controls.Add(this.btn_TaskMngr);
            this.panel_overview_extras.Controls.Add(this.label1);
            this.panel_overview_extras.Controls.Add(this.btn_ProgramBlocker);
            this.panel_overview_extras.Controls.Add(this.lbl_ProgramBlocker);
            this.panel_overview_extras.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_overview_extras.Location = new System.Drawing.Point(0, 267);
            this.panel_overview_extras.Name = "panel_overview_extras";
            this.panel_overview_extras.Size = new System.Drawing.Size(706, 71);
            this.panel_overview_extras.TabIndex = 10;
            // 
            // btn_TaskMngr
            // 
            this.btn_TaskMngr.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_TaskMngr.Image = global::PCTimeOut.Properties.Resources.check_3_32;
            this.btn_TaskMngr.Location = new System.Drawing.Point(544, 13);
            this.btn_TaskMngr.Margin = new System.Windows.Forms.Padding(4, 3, 2, 3);
            this.btn_TaskMngr.Name = "btn_TaskMngr";
            this.btn_TaskMngr.Size = new System.Drawing.Size(140, 42);
            this.btn_TaskMngr.TabIndex = 13;
            this.btn_TaskMngr.Text = "Block";
            this.btn_TaskMngr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_TaskMngr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_TaskMngr.UseVisualStyleBackColor = true;
            this.btn_TaskMngr.Click += new System.EventHandler(this.btn_TaskMngr_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightGray;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(358, 14);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(172, 40);
            this.label1.TabIndex = 12;
            this.label1.Text = "Task Manager :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_ProgramBlocker
            // 
            this.btn_ProgramBlocker.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_ProgramBlocker.Image = global::PCTimeOut.Properties.Resources.check_3_32;
            this.btn_ProgramBlocker.Location = new System.Drawing.Point(196, 13);
            this.btn_ProgramBlocker.Margin = new System.Windows.Forms.Padding(4, 3, 2, 3);
            this.btn_ProgramBlocker.Name = "btn_ProgramBlocker";
            this.btn_ProgramBlocker.Size = new System.Drawing.Size(140, 42);
            this.btn_ProgramBlocker.TabIndex = 11;
            this.btn_ProgramBlocker.Text = "Enable";
            this.btn_ProgramBlocker.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ProgramBlocker.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_ProgramBlocker.UseVisualStyleBackColor = true;
            this.btn_ProgramBlocker.Click += new System.EventHandler(this.btn_ProgramBlocker_Click);
            // 
            // lbl_ProgramBlocker
            // 
            this.lbl_ProgramBlocker.BackColor = System.Drawing.Color.LightGray;
            this.lbl_ProgramBlocker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_ProgramBlocker.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_ProgramBlocker.Location = new System.Drawing.Point(11, 14);
            this.lbl_ProgramBlocker.Margin = new System.Windows.Forms.Padding(2, 0, 4, 0);
            this.lbl_ProgramBlocker.Name = "lbl_ProgramBlocker";
            this.lbl_ProgramBlocker.Size = new System.Drawing.Size(172, 40);
            this.lbl_ProgramBlocker.TabIndex = 10;
            this.lbl_ProgramBlocker.Text = "Program Blocker :";
            this.lbl_ProgramBlocker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_controlpanel
            // 
            this.lbl_controlpanel.BackColor = System.Drawing.Color.Crimson;
            this.lbl_controlpanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_controlpanel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_controlpanel.ForeColor = System.Drawing.Color.White;
            this.lbl_controlpanel.Location = new System.Drawing.Point(0, 0);
            this.lbl_controlpanel.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_controlpanel.Name = "lbl_controlpanel";
            this.lbl_controlpanel.Size = new System.Drawing.Size(706, 24);
            this.lbl_controlpanel.TabIndex = 0;
            this.lbl_controlpanel.Text = "Control Panel";
            this.lbl_controlpanel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_controlpanel.Click += new System.EventHandler(this.lbl_controlpanel_Click);
            // 
            // lbl_timeleft_window
            // 
            this.lbl_timeleft_window.AutoSize = true;
            this.lbl_timeleft_window.BackColor = System.Drawing.Color.Transparent;
            this.lbl_timeleft_window.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_timeleft_window.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_timeleft_window.Location = new System.Drawing.Point(130, 192);
            this.lbl_timeleft_window.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_timeleft_window.Name = "lbl_timeleft_window";
            this.lbl_timeleft_window.Size = new System.Drawing.Size(56, 15);
            this.lbl_timeleft_window.TabIndex = 0;
            this.lbl_timeleft_window.Text = "Disabled";
            // 
            // panel_overview_bottom
            // 
            this.panel_overview_bottom.Controls.Add(this.btn_viewlog);
            this.panel_overview_bottom.Controls.Add(this.rtb_log);
            this.panel_overview_bottom.Controls.Add(this.lbl_log);
            this.panel_overview_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_overview_bottom.Location = new System.Drawing.Point(0, 338);
            this.panel_overview_bottom.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel_overview_bottom.Name = "panel_overview_bottom";
            this.panel_overview_bottom.Size = new System.Drawing.Size(706, 89);
            this.panel_overview_bottom.TabIndex = 2;
            // 
            // btn_viewlog
            // 
            this.btn_viewlog.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_viewlog.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_viewlog.Image = global::PCTimeOut.Properties.Resources.log_48;
            this.btn_viewlog.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_viewlog.Location = new System.Drawing.Point(632, 19);
            this.btn_viewlog.Margin = new System.Windows.Forms.Padding(0);
            this.btn_viewlog.Name = "btn_viewlog";
            this.btn_viewlog.Size = new System.Drawing.Size(74, 70);
            this.btn_viewlog.TabIndex = 1;
            this.btn_viewlog.Text = "View Log";
            this.btn_viewlog.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_viewlog.UseVisualStyleBackColor = true;
            this.btn_viewlog.Click += new System.EventHandler(this.btn_viewlog_Click);
            // 
            // rtb_log
            // 
            this.rtb_log.BackColor = System.Drawing.Color.MediumTurquoise;
            this.rtb_log.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_log.BulletIndent = 1;
            this.rtb_log.Dock = System.Windows.Forms.DockStyle.Left;
            this.rtb_log.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb_log.Location = new System.Drawing.Point(0, 19);
            this.rtb_log.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_log.Name = "rtb_log";
            this.rtb_log.ReadOnly = true;
            this.rtb_log.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtb_log.ShortcutsEnabled = false;
            this.rtb_log.Size = new System.Drawing.Size(632, 70);
            this.rtb_log.TabIndex = 1;
            this.rtb_log.TabStop = false;
            this.rtb_log.Text = "";
            // 
            // lbl_log
            // 
            this.lbl_log.BackColor = System.Drawing.Color.Crimson;
            this.lbl_log.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_log.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_log.ForeColor = System.Drawing.Color.White;
            this.lbl_log.Location = new System.Drawing.Point(0, 0);
            this.lbl_log.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_log.Name = "lbl_log";
            this.lbl_log.Size = new System.Drawing.Size(706, 19);
            this.lbl_log.TabIndex = 0;
            this.lbl_log.Text = "Activity Log";
            this.lbl_log.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_timeleft_quota
            // 
            this.lbl_timeleft_quota.AutoSize = true;
            this.lbl_timeleft_quota.BackColor = System.Drawing.Color.Transparent;
            this.lbl_timeleft_quota.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_timeleft_quota.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_timeleft_quota.Location = new System.Drawing.Point(130, 113);
            this.lbl_timeleft_quota.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_timeleft_quota.Name = "lbl_timeleft_quota";
            this.lbl_timeleft_quota.Size = new System.Drawing.Size(56, 15);
            this.lbl_timeleft_quota.TabIndex = 0;
            this.lbl_timeleft_quota.Text = "Disabled";
            // 
            // lbl_timeleft_session
            // 
            this.lbl_timeleft_session.AutoSize = true;
            this.lbl_timeleft_session.BackColor = System.Drawing.Color.Transparent;
            this.lbl_timeleft_session.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_timeleft_session.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_timeleft_session.Location = new System.Drawing.Point(130, 34);
            this.lbl_timeleft_session.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_timeleft_session.Name = "lbl_timeleft_session";
            this.lbl_timeleft_session.Size = new System.Drawing.Size(56, 15);
            this.lbl_timeleft_session.TabIndex = 0;
            this.lbl_timeleft_session.Text = "Disabled";
            // 
            // pgrsbar_Session
            // 
            this.pgrsbar_Session.BackColor = System.Drawing.SystemColors.Control;
            this.pgrsbar_Session.ForeColor = System.Drawing.SystemColors.Control;
            this.pgrsbar_Session.Location = new System.Drawing.Point(14, 52);
            this.pgrsbar_Session.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pgrsbar_Session.MarqueeAnimationSpeed = 5000;
            this.pgrsbar_Session.Name = "pgrsbar_Session";
            this.pgrsbar_Session.Size = new System.Drawing.Size(322, 40);
            this.pgrsbar_Session.Step = 1;
            this.pgrsbar_Session.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(11, 34);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Session Time :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(11, 192);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "Access Window :";
            // 
            // pgrsbar_Quota
            // 
            this.pgrsbar_Quota.ForeColor = System.Drawing.SystemColors.Control;
            this.pgrsbar_Quota.Location = new System.Drawing.Point(14, 133);
            this.pgrsbar_Quota.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pgrsbar_Quota.MarqueeAnimationSpeed = 3000;
            this.pgrsbar_Quota.Name = "pgrsbar_Quota";
            this.pgrsbar_Quota.Size = new System.Drawing.Size(322, 40);
            this.pgrsbar_Quota.Step = 1;
            this.pgrsbar_Quota.TabIndex = 0;
            // 
            // pgrsbar_Window
            // 
            this.pgrsbar_Window.ForeColor = System.Drawing.SystemColors.Control;
            this.pgrsbar_Window.Location = new System.Drawing.Point(14, 213);
            this.pgrsbar_Window.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pgrsbar_Window.MarqueeAnimationSpeed = 3000;
            this.pgrsbar_Window.Name = "pgrsbar_Window";
            this.pgrsbar_Window.Size = new System.Drawing.Size(322, 40);
            this.pgrsbar_Window.Step = 1;
            this.pgrsbar_Window.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(11, 113);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Daily Quota Time :";
            // 
            // panel_top_right
            // 
            this.panel_top_right.BackColor = System.Drawing.Color.Transparent;
            this.panel_top_right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_top_right.Controls.Add(this.btn_About);
            this.panel_top_right.Controls.Add(this.btn_Donate);
            this.panel_top_right.Location = new System.Drawing.Point(575, 4);
            this.panel_top_right.Margin = new System.Windows.Forms.Padding(0);
            this.panel_top_right.Name = "panel_top_right";
            this.panel_top_right.Size = new System.Drawing.Size(278, 76);
            this.panel_top_right.TabIndex = 4;
            // 
            // btn_About
            // 
            this.btn_About.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_About.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_About.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btn_About.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_About.Image = global::PCTimeOut.Properties.Resources.info_icon48;
            this.btn_About.Location = new System.Drawing.Point(145, 10);
            this.btn_About.Margin = new System.Windows.Forms.Padding(1);
            this.btn_About.Name = "btn_About";
            this.btn_About.Size = new System.Drawing.Size(125, 61);
            this.btn_About.TabIndex = 2;
            this.btn_About.Text = "About";
            this.btn_About.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_About.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_About.UseVisualStyleBackColor = true;
            this.btn_About.Click += new System.EventHandler(this.btn_About_Click);
            // 
            // btn_Donate
            // 
            this.btn_Donate.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_Donate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_Donate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btn_Donate.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_Donate.Image = global::PCTimeOut.Properties.Resources.paypal_48;
            this.btn_Donate.Location = new System.Drawing.Point(12, 10);
            this.btn_Donate.Margin = new System.Windows.Forms.Padding(1);
            this.btn_Donate.Name = "btn_Donate";
            this.btn_Donate.Size = new System.Drawing.Size(125, 61);
            this.btn_Donate.TabIndex = 1;
            this.btn_Donate.Text = "Donate";
            this.btn_Donate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Donate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Donate.UseVisualStyleBackColor = true;
            this.btn_Donate.Click += new System.EventHandler(this.btn_Support_Click);
            // 
            // panel_bottom
            // 
            this.panel_bottom.BackColor = System.Drawing.Color.Azure;
            this.panel_bottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_bottom.Controls.Add(this.btn_Pause);
            this.panel_bottom.Controls.Add(this.btn_Close);
            this.panel_bottom.Controls.Add(this.btn_Hide);
            this.panel_bottom.Controls.Add(this.btn_Unlock);
            this.panel_bottom.Location = new System.Drawing.Point(-1, 526);
            this.panel_bottom.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(862, 82);
            this.panel_bottom.TabIndex = 3;
            // 
            // btn_Pause
            // 
            this.btn_Pause.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Pause.Image = global::PCTimeOut.Properties.Resources.pause_48;
            this.btn_Pause.Location = new System.Drawing.Point(446, 5);
            this.btn_Pause.Margin = new System.Windows.Forms.Padding(15, 2, 15, 2);
            this.btn_Pause.Name = "btn_Pause";
            this.btn_Pause.Size = new System.Drawing.Size(180, 64);
            this.btn_Pause.TabIndex = 3;
            this.btn_Pause.Text = "Pause";
            this.btn_Pause.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Pause.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Pause.UseVisualStyleBackColor = true;
            this.btn_Pause.Click += new System.EventHandler(this.btn_Pause_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("btn_Close.Image")));
            this.btn_Close.Location = new System.Drawing.Point(661, 5);
            this.btn_Close.Margin = new System.Windows.Forms.Padding(20, 2, 4, 2);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(180, 64);
            this.btn_Close.TabIndex = 4;
            this.btn_Close.Text = "Close";
            this.btn_Close.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_Hide
            // 
            this.btn_Hide.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Hide.Image = global::PCTimeOut.Properties.Resources.search_48;
            this.btn_Hide.Location = new System.Drawing.Point(228, 5);
            this.btn_Hide.Margin = new System.Windows.Forms.Padding(15, 2, 20, 2);
            this.btn_Hide.Name = "btn_Hide";
            this.btn_Hide.Size = new System.Drawing.Size(180, 64);
            this.btn_Hide.TabIndex = 2;
            this.btn_Hide.Text = "Hide";
            this.btn_Hide.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Hide.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Hide.UseVisualStyleBackColor = true;
            this.btn_Hide.Click += new System.EventHandler(this.btn_Hide_Click);
            // 
            // btn_Unlock
            // 
            this.btn_Unlock.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Unlock.Image = ((System.Drawing.Image)(resources.GetObject("btn_Unlock.Image")));
            this.btn_Unlock.Location = new System.Drawing.Point(13, 5);
            this.btn_Unlock.Margin = new System.Windows.Forms.Padding(4, 2, 20, 2);
            this.btn_Unlock.Name = "btn_Unlock";
            this.btn_Unlock.Size = new System.Drawing.Size(180, 64);
            this.btn_Unlock.TabIndex = 1;
            this.btn_Unlock.Text = "Unlock";
            this.btn_Unlock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Unlock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Unlock.UseVisualStyleBackColor = true;
            this.btn_Unlock.Click += new System.EventHandler(this.btn_Unlock_Click);
            // 
            // panel_top
            // 
            this.panel_top.BackColor = System.Drawing.Color.LavenderBlush;
            this.panel_top.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_top.Controls.Add(this.pic_ribbon);
            this.panel_top.Controls.Add(this.panel_top_right);
            this.panel_top.Controls.Add(this.pic_logo);
            this.panel_top.Location = new System.Drawing.Point(-1, -1);
            this.panel_top.Margin = new System.Windows.Forms.Padding(0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(862, 90);
            this.panel_top.TabIndex = 0;
            // 
            // pic_ribbon
            // 
            this.pic_ribbon.BackColor = System.Drawing.Color.Transparent;
            this.pic_ribbon.Image = global::PCTimeOut.Properties.Resources.logo_ribbon_small;
            this.pic_ribbon.Location = new System.Drawing.Point(129, 4);
            this.pic_ribbon.Margin = new System.Windows.Forms.Padding(0);
            this.pic_ribbon.Name = "pic_ribbon";
            this.pic_ribbon.Size = new System.Drawing.Size(446, 76);
            this.pic_ribbon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_ribbon.TabIndex = 19;
            this.pic_ribbon.TabStop = false;
            // 
            // pic_logo
            // 
            this.pic_logo.BackColor = System.Drawing.Color.Transparent;
            this.pic_logo.Image = global::PCTimeOut.Properties.Resources.logo_small_ex;
            this.pic_logo.Location = new System.Drawing.Point(1, 4);
            this.pic_logo.Margin = new System.Windows.Forms.Padding(0);
            this.pic_logo.Name = "pic_logo";
            this.pic_logo.Size = new System.Drawing.Size(128, 76);
            this.pic_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_logo.TabIndex = 20;
            this.pic_logo.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(854, 602);
            this.Controls.Add(this.panel_left);
            this.Controls.Add(this.panel_overview);
            this.Controls.Add(this.panel_Content);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_top);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = global::PCTimeOut.Properties.Resources.logo_icon;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(870, 640);
            this.MinimumSize = new System.Drawing.Size(870, 640);
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PC TimeOut";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.VisibleChanged += new System.EventHandler(this.Form1_VisibleChanged);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.notifyicon_contextMenu.ResumeLayout(false);
            this.panel_left.ResumeLayout(false);
            this.panel_overview_btns.ResumeLayout(false);
            this.panel_overview.ResumeLayout(false);
            this.panel_overview.PerformLayout();
            this.panel_overview_extras.ResumeLayout(false);
            this.panel_overview_bottom.ResumeLayout(false);
            this.panel_top_right.ResumeLayout(false);
            this.panel_bottom.ResumeLayout(false);
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_logo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.NotifyIcon notify_Icon;
        private System.Windows.Forms.RadioButton radio_General;
        private System.Windows.Forms.RadioButton radio_AccessWindow;
        private System.Windows.Forms.RadioButton radio_Quota;
        private System.Windows.Forms.RadioButton radio_Session;
        private System.Windows.Forms.RadioButton radio_SiteBlocker;
        private System.Windows.Forms.RadioButton radio_ProgramBlocker;
        private System.Windows.Forms.RadioButton radio_Options;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Panel panel_Content;
        private System.Windows.Forms.Panel panel_overview;
        private System.Windows.Forms.Button btn_Reset_Quota;
        private System.Windows.Forms.Button btn_Reset_Session;
        private System.Windows.Forms.Button btn_AccessWindow;
        private System.Windows.Forms.Button btn_Quota;
        private System.Windows.Forms.ProgressBar pgrsbar_Session;
        private System.Windows.Forms.Button btn_Session;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ProgressBar pgrsbar_Quota;
        private System.Windows.Forms.ProgressBar pgrsbar_Window;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel_overview_btns;
        private System.Windows.Forms.Button btn_Reset_All;
        private System.Windows.Forms.Button btn_Unlock;
        private System.Windows.Forms.Panel panel_left;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Panel panel_overview_bottom;
        internal System.Windows.Forms.Button btn_Hide;
        internal System.Windows.Forms.Button btn_Pause;
        private System.Windows.Forms.ContextMenuStrip notifyicon_contextMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem btn_close_ToolStripMenuItem;
        private System.Windows.Forms.Button btn_About;
        private System.Windows.Forms.PictureBox pic_ribbon;
        private System.Windows.Forms.PictureBox pic_logo;
        private System.Windows.Forms.Button btn_Donate;
        internal System.Windows.Forms.ToolStripMenuItem btn_restore_ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem btn_pause_ToolStripMenuItem;
        private System.Windows.Forms.Panel panel_top_right;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Label lbl_log;
        private System.Windows.Forms.RichTextBox rtb_log;
        private System.Windows.Forms.Label lbl_controlpanel;
        private System.Windows.Forms.Button btn_viewlog;
        private System.Windows.Forms.Panel panel_overview_extras;
        private System.Windows.Forms.Button btn_TaskMngr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_ProgramBlocker;
        private System.Windows.Forms.Label lbl_ProgramBlocker;
        private System.Windows.Forms.Label lbl_timeleft_session;
        private System.Windows.Forms.Label lbl_timeleft_quota;
        private System.Windows.Forms.Label lbl_timeleft_window;
    }
}
