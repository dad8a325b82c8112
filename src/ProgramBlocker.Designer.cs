namespace PCTimeOut
{
    partial class ProgramBlocker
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramBlocker));
            this.btn_TaskManagerDisable = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_CmdDisable = new System.Windows.Forms.Button();
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.lbl_max_apps = new System.Windows.Forms.Label();
            this.lbl_remove = new System.Windows.Forms.Label();
            this.lv_programlist = new System.Windows.Forms.ListView();
            this.c_file = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.btn_Remove = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_ClearAll = new System.Windows.Forms.Button();
            this.lbl_admin_status = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_TaskManagerDisable
            // 
            this.btn_TaskManagerDisable.BackColor = System.Drawing.Color.LightGray;
            this.btn_TaskManagerDisable.FlatAppearance.BorderSize = 0;
            this.btn_TaskManagerDisable.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_TaskManagerDisable.Location = new System.Drawing.Point(552, 74);
            this.btn_TaskManagerDisable.Name = "btn_TaskManagerDisable";
            this.btn_TaskManagerDisable.Size = new System.Drawing.Size(142, 39);
            this.btn_TaskManagerDisable.TabIndex = 0;
            this.btn_TaskManagerDisable.Text = "Block";
            this.btn_TaskManagerDisable.UseVisualStyleBackColor = false;
            this.btn_TaskManagerDisable.Click += new System.EventHandler(this.btn_TaskManagerDisable_Click);
            this.btn_TaskManagerDisable.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_TaskManagerDisable.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightCoral;
            this.label1.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(400, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 38);
            this.label1.TabIndex = 46;
            this.label1.Text = "Task Manager :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightCoral;
            this.label2.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(400, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(146, 38);
            this.label2.TabIndex = 48;
            this.label2.Text = "Command Prompt :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_CmdDisable
            // 
            this.btn_CmdDisable.BackColor = System.Drawing.Color.LightGray;
            this.btn_CmdDisable.FlatAppearance.BorderSize = 0;
            this.btn_CmdDisable.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_CmdDisable.Location = new System.Drawing.Point(552, 118);
            this.btn_CmdDisable.Name = "btn_CmdDisable";
            this.btn_CmdDisable.Size = new System.Drawing.Size(142, 39);
            this.btn_CmdDisable.TabIndex = 47;
            this.btn_CmdDisable.Text = "Block";
            this.btn_CmdDisable.UseVisualStyleBackColor = false;
            this.btn_CmdDisable.Click += new System.EventHandler(this.btn_CmdDisable_Click);
            this.btn_CmdDisable.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_CmdDisable.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // openFile
            // 
            this.openFile.Filter = "Program File|*.exe";
            this.openFile.InitialDirectory = "Desktop";
            this.openFile.Title = "Select a Program File";
            // 
            // lbl_max_apps
            // 
            this.lbl_max_apps.AutoSize = true;
            this.lbl_max_apps.BackColor = System.Drawing.Color.LightGray;
            this.lbl_max_apps.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_max_apps.Location = new System.Drawing.Point(15, 59);
            this.lbl_max_apps.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_max_apps.Name = "lbl_max_apps";
            this.lbl_max_apps.Size = new System.Drawing.Size(178, 15);
            this.lbl_max_apps.TabIndex = 49;
            this.lbl_max_apps.Text = "Blocked Programs : ( 30 max )";
            // 
            // lbl_remove
            // 
            this.lbl_remove.BackColor = System.Drawing.Color.LightGray;
            this.lbl_remove.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_remove.Location = new System.Drawing.Point(441, 257);
            this.lbl_remove.Name = "lbl_remove";
            this.lbl_remove.Size = new System.Drawing.Size(228, 13);
            this.lbl_remove.TabIndex = 52;
            this.lbl_remove.Text = "Select on the Left and Press Remove";
            // 
            // lv_programlist
            // 
            this.lv_programlist.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lv_programlist.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.lv_programlist.CausesValidation = false;
            this.lv_programlist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.c_file});
            this.lv_programlist.FullRowSelect = true;
            this.lv_programlist.GridLines = true;
            this.lv_programlist.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_programlist.LabelWrap = false;
            this.lv_programlist.LargeImageList = this.imageList1;
            this.lv_programlist.Location = new System.Drawing.Point(15, 77);
            this.lv_programlist.Margin = new System.Windows.Forms.Padding(0);
            this.lv_programlist.Name = "lv_programlist";
            this.lv_programlist.ShowItemToolTips = true;
            this.lv_programlist.Size = new System.Drawing.Size(364, 320);
            this.lv_programlist.SmallImageList = this.imageList1;
            this.lv_programlist.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lv_programlist.TabIndex = 0;
            this.lv_programlist.TileSize = new System.Drawing.Size(96, 48);
            this.lv_programlist.UseCompatibleStateImageBehavior = false;
            this.lv_programlist.View = System.Windows.Forms.View.Details;
            // 
            // c_file
            // 
            this.c_file.Text = "Programs";
            this.c_file.Width = 360;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "app_default_icon.png");
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Crimson;
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label5.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(0, 8);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(710, 35);
            this.label5.TabIndex = 54;
            this.label5.Text = "Program Blocker : Prevent non-system programs from running on the PC.";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.UseMnemonic = false;
            // 
            // btn_Remove
            // 
            this.btn_Remove.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_Remove.Image = ((System.Drawing.Image)(resources.GetObject("btn_Remove.Image")));
            this.btn_Remove.Location = new System.Drawing.Point(441, 273);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btn_Remove.Size = new System.Drawing.Size(228, 44);
            this.btn_Remove.TabIndex = 51;
            this.btn_Remove.Text = "Remove";
            this.btn_Remove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Remove.UseVisualStyleBackColor = true;
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_Add.Image = global::PCTimeOut.Properties.Resources.add_32;
            this.btn_Add.Location = new System.Drawing.Point(441, 188);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btn_Add.Size = new System.Drawing.Size(228, 44);
            this.btn_Add.TabIndex = 50;
            this.btn_Add.Text = "Add";
            this.btn_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_ClearAll
            // 
            this.btn_ClearAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_ClearAll.Image = global::PCTimeOut.Properties.Resources.reload_3_32;
            this.btn_ClearAll.Location = new System.Drawing.Point(441, 353);
            this.btn_ClearAll.Name = "btn_ClearAll";
            this.btn_ClearAll.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btn_ClearAll.Size = new System.Drawing.Size(228, 44);
            this.btn_ClearAll.TabIndex = 55;
            this.btn_ClearAll.Text = "Clear All";
            this.btn_ClearAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_ClearAll.UseVisualStyleBackColor = true;
            this.btn_ClearAll.Click += new System.EventHandler(this.btn_ClearAll_Click);
            // 
            // lbl_admin_status
            // 
            this.lbl_admin_status.BackColor = System.Drawing.Color.Crimson;
            this.lbl_admin_status.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_admin_status.ForeColor = System.Drawing.Color.White;
            this.lbl_admin_status.Location = new System.Drawing.Point(401, 59);
            this.lbl_admin_status.Name = "lbl_admin_status";
            this.lbl_admin_status.Size = new System.Drawing.Size(292, 14);
            this.lbl_admin_status.TabIndex = 56;
            this.lbl_admin_status.Text = "* Only Admins Can Change These Settings *";
            this.lbl_admin_status.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ProgramBlocker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 410);
            this.Controls.Add(this.lbl_admin_status);
            this.Controls.Add(this.btn_ClearAll);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lv_programlist);
            this.Controls.Add(this.lbl_remove);
            this.Controls.Add(this.btn_Remove);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.lbl_max_apps);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_CmdDisable);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_TaskManagerDisable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgramBlocker";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Program Blocker";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_TaskManagerDisable;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_CmdDisable;
        private System.Windows.Forms.OpenFileDialog openFile;
        private System.Windows.Forms.Label lbl_max_apps;
        private System.Windows.Forms.Label lbl_remove;
        private System.Windows.Forms.Button btn_Remove;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.ListView lv_programlist;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btn_ClearAll;
        private System.Windows.Forms.Label lbl_admin_status;
        private System.Windows.Forms.ColumnHeader c_file;
    }
}
