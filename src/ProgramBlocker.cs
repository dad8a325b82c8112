/*
 * Lets an administrator switch the per-user Task Manager and Command Prompt policy values in the
 * registry, and keeps a list of program names with their file paths. The form is built as a child
 * window (TopLevel off) and, on construction, reads both registry values to set the button
 * captions, cleans the saved lists and fills the list view. The names and paths live in two
 * parallel arrays, saved in application settings, where entry n of one always belongs with entry n
 * of the other. Add, Remove, Clear All and Update_List each change the list view, both arrays and
 * the saved settings together. Icons are cached as "<name>.bmp" files in an app_images folder
 * beside the executable, and success messages are passed to f_main.Log.
 */
using Microsoft.Win32;
using System;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Linq;               //for Array.Contains()
using System.Windows.Forms;

namespace PCTimeOut
{
    public partial class ProgramBlocker : Form
    {
        #region Initializers and Declarations
        /// <summary>
        /// Read once from the saved settings when the form is built; it decides whether the
        /// registry checks run, whether the list view is filled and whether bitmaps are deleted on
        /// removal.
        /// </summary>
        bool isAdmin = Properties.Settings.Default.Administrator_Privilages;
        /// <summary>
        /// True while the DisableTaskMgr value read or last written is 1; the click handler flips
        /// it before writing.
        /// </summary>
        internal bool task_mnger_disabled = false;
        /// <summary>
        /// Same role as task_mnger_disabled, for the DisableCMD value.
        /// </summary>
        bool cmd_toggle = false;
        /// <summary>
        /// Program names, index-paired with block_list_paths; Remove and Update_List locate entries
        /// by name here.
        /// </summary>
        internal string[] block_list;
        /// <summary>
        /// Paths for the names at the same index, shown as item tooltips.
        /// </summary>
        internal string[] block_list_paths;
        string app_path, app_name;
        /// <summary>
        /// Starts at the HKEY_CURRENT_USER root. TskMnger_Check opens its first key relative to
        /// this field, so it must run while the field still holds the root; every later method
        /// reopens from Registry.CurrentUser instead.
        /// </summary>
        RegistryKey regkey = Registry.CurrentUser;
        /// <summary>
        /// Scratch field reused by every registry method to hold the key path it is about to open.
        /// </summary>
        string subKey;
        /// <summary>
        /// Holds the last DWORD read in the startup checks.
        /// </summary>
        int keyValueInt;
        /// <summary>
        /// Taken once from Form1.Instance when the class is first used; used for logging and to
        /// hand over the updated name list after an Add.
        /// </summary>
        static Form1 f_main = Form1.Instance;

        /// <summary>
        /// Cap on the number of list view items, checked in btn_Add_Click and shown in the label
        /// text.
        /// </summary>
        static short max_apps = 30;
        /// <summary>
        /// Folder for the cached icon bitmaps; Startup_Check and btn_Add_Click assign it again with
        /// the same value.
        /// </summary>
        static string save_path = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\app_images";


        public ProgramBlocker()
        {
            InitializeComponent();
            // A form with TopLevel off can be added to another control's Controls collection and
            // shown inside it.
            this.TopLevel = false;
            // Runs after InitializeComponent because it changes button text and fills controls
            // that must already exist.
            Startup_Check();
        }
        #endregion

        #region Initial Checks
        private void Startup_Check()
        {
            // Returning here skips the registry checks and the list view, which stays empty for
            // non-admins. The saved lists are still loaded, so an Add keeps what they hold.
            if (!isAdmin)
            {
               btn_CmdDisable.Enabled = false;
               btn_TaskManagerDisable.Enabled = false;
               lbl_admin_status.Visible = true;
                Block_List_Check();
                return;
            }

            if (isAdmin)
            {
                // Must come before Cmd_Check, since it opens its key relative to regkey while
                // regkey is still the HKEY_CURRENT_USER root.
                TskMnger_Check();
                Cmd_Check();

                save_path = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\app_images";
                // The folder is created here so ListView_Update can look for bitmaps in it and
                // btn_Add_Click can save into it.
                if (!Directory.Exists(save_path)) { Directory.CreateDirectory(save_path); }

                // The list view is built from block_list, so the saved lists are loaded and
                // cleaned first.
                Block_List_Check();
                ListView_Update();

                // Builds the label from max_apps, so changing the cap also changes the text shown.
                lbl_max_apps.Text = string.Format(@"Blocked Programs : ( {0} max )", max_apps);
            }
            return;
        }
        /// <summary>
        /// Reads DisableTaskMgr from the per-user Policies\System key: 1 sets the caption to
        /// "Unblock" and the flag true, 0 sets "Block" and false, and a missing value or any other
        /// number leaves both as they were. When the System subkey does not exist it is created, so
        /// the click handler can later open it writable. Any exception ends the check with an error
        /// box.
        /// </summary>
        private void TskMnger_Check()
        {
            try
            {
                if (isAdmin)
                {
                    subKey = @"Software\Microsoft\Windows\CurrentVersion\Policies";
                    // Opened relative to regkey, which must still be the HKEY_CURRENT_USER root at
                    // this point.
                    regkey = regkey.OpenSubKey(subKey, true);

                    // The subkey name is matched ignoring case, so "system" or "SYSTEM" count as
                    // present.
                    if ((regkey.GetSubKeyNames()).Contains("System", StringComparer.OrdinalIgnoreCase))
                    {
                        subKey = @"Software\Microsoft\Windows\CurrentVersion\Policies\System";
                        regkey = Registry.CurrentUser.OpenSubKey(subKey, true);

                        if (regkey.GetValue("DisableTaskMgr") != null)
                        {
                            // The cast to int expects the value to be stored as a DWORD.
                            keyValueInt = (int)regkey.GetValue("DisableTaskMgr");

                            if (keyValueInt == 0)
                            {
                                btn_TaskManagerDisable.Text = "Block";
                                task_mnger_disabled = false;
                            }
                            else if (keyValueInt == 1)
                            {
                                btn_TaskManagerDisable.Text = "Unblock";
                                task_mnger_disabled = true;
                            }
                        }
                    }
                    else
                    {
                        subKey = @"Software\Microsoft\Windows\CurrentVersion\Policies\System";
                        // Only the key is created, no value is written, so the button keeps its
                        // designer text "Block".
                        regkey = Registry.CurrentUser.CreateSubKey(subKey, RegistryKeyPermissionCheck.ReadWriteSubTree);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Program Blocker does not have Administrative Priviliges. " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Follows the same steps as TskMnger_Check, for the DisableCMD value under
        /// Software\Policies\Microsoft\Windows, setting cmd_toggle and the Command Prompt button
        /// caption.
        /// </summary>
        private void Cmd_Check()
        {
            try
            {
                if (isAdmin)
                {
                    subKey = @"Software\Policies\Microsoft\Windows";
                    regkey = Registry.CurrentUser.OpenSubKey(subKey, true);

                    if ((regkey.GetSubKeyNames()).Contains("System", StringComparer.OrdinalIgnoreCase))
                    {
                        subKey = @"Software\Policies\Microsoft\Windows\System";
                        regkey = Registry.CurrentUser.OpenSubKey(subKey, true); // Can't be Opened as Read Only. So trying to open as writeable.

                        if (regkey.GetValue("DisableCMD") != null)
                        {
                            keyValueInt = (int)regkey.GetValue("DisableCMD");

                            if (keyValueInt == 0)
                            {
                                btn_CmdDisable.Text = "Block";
                                cmd_toggle = false;
                            }
                            else if (keyValueInt == 1)
                            {
                                btn_CmdDisable.Text = "Unblock";
                                cmd_toggle = true;
                            }
                        }
                    }
                    else
                    {
                        subKey = @"Software\Policies\Microsoft\Windows\System";
                        regkey = Registry.CurrentUser.CreateSubKey(subKey, RegistryKeyPermissionCheck.ReadWriteSubTree);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Program Blocker does not have Administrative Priviliges. " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Loads both arrays from settings and drops every null or empty name along with the path
        /// at the same index, then saves the compacted arrays back. For names ["a", "", "b"] and
        /// paths ["p", "", "q"] the result is ["a", "b"] and ["p", "q"]. When the saved names are
        /// null, both arrays become empty and nothing is saved.
        /// </summary>
        private void Block_List_Check()
        {
            block_list = Properties.Settings.Default.Blocked_Programs;
            block_list_paths = Properties.Settings.Default.Blocked_Program_Paths;
            if (block_list != null)
            {
                List<string> WorkingList = new List<string>();
                List<string> paths_workinglist = new List<string>();
                for (short n = 0; n < block_list.Length; n++)
                {
                    if (block_list[n] != null)
                    {
                        if (block_list[n] != string.Empty)
                        {
                            WorkingList.Add(block_list[n]);
                            // The path is taken by the same index n as the name, so the saved
                            // paths array has to be at least as long as the names array.
                            paths_workinglist.Add(block_list_paths[n]);
                        }
                    }
                }

                block_list = WorkingList.ToArray();
                block_list_paths = paths_workinglist.ToArray();
                // Saving the compacted arrays means the settings no longer hold the removed blank
                // slots.
                Properties.Settings.Default.Blocked_Programs = block_list;
                Properties.Settings.Default.Blocked_Program_Paths = block_list_paths;
                Properties.Settings.Default.Save();
                return;
            }
            else
            {
                block_list = new string[0];
                block_list_paths = new string[0];
                return;
            }
        }
        /// <summary>
        /// Adds one list view item for each non-empty name, using the cached bitmap as its icon
        /// when one exists and the default icon otherwise. If block_list is null it is reloaded
        /// once through Block_List_Check; the loop stops after that whether or not a list was
        /// found.
        /// </summary>
        private void ListView_Update()
        {
            bool reloaded = false; // prevent infinite loop
            do
            {
                if (block_list != null)
                {
                    // Counts every entry, skipped ones included, so it always equals the index
                    // into block_list_paths for the current name.
                    short count = 0;
                    foreach (string app in block_list)
                    {
                        if (app != null)
                        {
                            if (app != "")
                            {
                                // Firstly, if image exists for the app, add it directly and assign.
                                if (File.Exists(string.Format(@"{0}\{1}.bmp", save_path, app)))
                                {
                                    // Read through memory, so the file is not held open.
                                    Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(String.Format(@"{0}\{1}.bmp", save_path, app))));
                                    // The image is stored under the app name, so the ListViewItem
                                    // created next can select it by key.
                                    imageList1.Images.Add(app, img);

                                    // The second argument is the image key, which matches the key
                                    // just added to imageList1.
                                    ListViewItem item = new ListViewItem(app, app);
                                    item.UseItemStyleForSubItems = true;

                                    // The saved path becomes the tooltip, which the list view
                                    // shows because ShowItemToolTips is set.
                                    item.ToolTipText = block_list_paths[count];
                                    lv_programlist.Items.Add(item);

                                }
                                else // If image is missing, show a generic icon.
                                {
                                    // By Default Loads  app_default_icon
                                    int img_index = imageList1.Images.IndexOfKey("app_default_icon.png");
                                    // Items in this branch get the name and the default icon, but
                                    // no tooltip.
                                    lv_programlist.Items.Add(app, img_index);
                                }
                            }
                        }
                        // Incremented outside the null and empty checks so the index stays aligned
                        // with the paths array.
                        count++;
                    }
                }
                else
                {
                    // Block_List_Check sets block_list to an array on both of its branches, so
                    // this reload ends the loop.
                    Block_List_Check();

                    if (reloaded) // prevent infinite loop if the list is still null
                    {
                        break;
                    }

                    reloaded = true;
                }
            }
            while (block_list == null);

            return;
        }
        #endregion

        #region Event Handlers and Updaters
        /// <summary>
        /// Flips the flag, then writes DisableTaskMgr as a DWORD of 1 (blocked) or 0 (unblocked) to
        /// the per-user Policies\System key. On success it updates the caption and logs through
        /// f_main; on any exception the flag is flipped back so it still matches the registry, and
        /// the message is shown.
        /// </summary>
        internal void btn_TaskManagerDisable_Click(object sender, EventArgs e)
        {
            // The flag is flipped before the registry write, and flipped back when the write fails.
            task_mnger_disabled = !task_mnger_disabled;
            if (task_mnger_disabled)
            {
                try
                {
                    subKey = @"Software\Microsoft\Windows\CurrentVersion\Policies\System"; // Opened as Writable.
                    // If the key cannot be opened here, the exception lands in the catch below,
                    // which restores the flag.
                    regkey = Registry.CurrentUser.OpenSubKey(subKey, true);
                    regkey.SetValue("DisableTaskMgr", "1", RegistryValueKind.DWord);
                    regkey.Close();
                    btn_TaskManagerDisable.Text = "Unblock";
                    f_main.Log("[Success] : Task Manager was blocked.");
                }
                catch (Exception ex)
                {
                    task_mnger_disabled = !task_mnger_disabled;
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                try
                {
                    subKey = @"Software\Microsoft\Windows\CurrentVersion\Policies\System";
                    regkey = Registry.CurrentUser.OpenSubKey(subKey, true);
                    regkey.SetValue("DisableTaskMgr", "0", RegistryValueKind.DWord);
                    regkey.Close();
                    btn_TaskManagerDisable.Text = "Block";
                    f_main.Log("[Success] : Task Manager was Unblocked.");
                }
                catch (Exception ex)
                {
                    task_mnger_disabled = !task_mnger_disabled;
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Same flip, write and restore steps as the Task Manager handler, for DisableCMD under
        /// Software\Policies\Microsoft\Windows\System.
        /// </summary>
        private void btn_CmdDisable_Click(object sender, EventArgs e)
        {
            // Flipped first so the branch below picks the new state to write.
            cmd_toggle = !cmd_toggle;
            if (cmd_toggle)
            {
                try
                {
                    subKey = @"Software\Policies\Microsoft\Windows\System";
                    regkey = Registry.CurrentUser.OpenSubKey(subKey, true);
                    regkey.SetValue("DisableCMD", "1", RegistryValueKind.DWord);
                    regkey.Close();
                    btn_CmdDisable.Text = "Unblock";
                    f_main.Log("[Success] : Command Prompt was blocked.");
                }
                catch (Exception ex)
                {
                    cmd_toggle = !cmd_toggle;
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                try
                {
                    subKey = @"Software\Policies\Microsoft\Windows\System";
                    regkey = Registry.CurrentUser.OpenSubKey(subKey, true);
                    regkey.SetValue("DisableCMD", "0", RegistryValueKind.DWord);
                    regkey.Close();
                    btn_CmdDisable.Text = "Block";
                    f_main.Log("[Success] : Command Prompt was Unblocked.");
                }
                catch (Exception ex)
                {
                    cmd_toggle = !cmd_toggle;
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Asks for an .exe and takes its file name without extension as the entry name. It refuses
        /// names containing "pctimeout", paths containing "\Windows\", names already in block_list,
        /// and adds once the list view already holds max_apps items. Otherwise it saves the icon as
        /// a bitmap, adds the image and the item, appends name and path to both arrays, saves
        /// settings and passes the new names array to f_main.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            DialogResult result = openFile.ShowDialog();
            if (result == DialogResult.OK) // if dialog is not closed
            {
                if (openFile.FileName != "")
                {
                    if (openFile.FileName != null)
                    {
                        app_path = openFile.FileName;
                        app_name = Path.GetFileNameWithoutExtension(app_path);

                        // Lower-casing first catches "PCTimeOut" in any mix of upper and lower
                        // case.
                        if (!app_name.ToLower().Contains("pctimeout"))
                        {
                            // When either array is null, the else branch resets both arrays
                            // instead of adding.
                            if (block_list != null && block_list_paths != null)
                            {
                                // Don't allow to add if it's a system program (default path or containing the folder name "Windows" anywhere in the path).
                                if (!app_path.Contains(@"\Windows\"))
                                {
                                    // Contains compares exactly, case included, so "Game" and
                                    // "game" would count as different programs.
                                    if (block_list.Contains(app_name))
                                    {
                                        MessageBox.Show("That Program already exists in the list.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        // With 29 items the add goes ahead and makes 30; with 30
                                        // the limit message is shown instead.
                                        if (lv_programlist.Items.Count < max_apps)
                                        {
                                            // Create the Icon Image and save it in the program folder.
                                            Icon app_icon = Icon.ExtractAssociatedIcon(app_path);

                                            // Save the icon-converted-to-Bitmap for the app in the program save folder on disk.
                                            save_path = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\app_images";
                                            // A failed save only shows a message; the icon is
                                            // still added to the image list and the item to the
                                            // list view.
                                            try { app_icon.ToBitmap().Save(save_path + string.Format(@"\{0}.bmp", app_name)); }
                                            catch (Exception ex) { MessageBox.Show(ex.Message, "Error"); }

                                            // Add the ImageList for the ListView
                                            try { imageList1.Images.Add(app_name, app_icon); }
                                            catch (Exception ex) { MessageBox.Show(ex.Message, "Error"); }

                                            // Add the item with the ImageKey assigned.
                                            lv_programlist.BeginUpdate();
                                            // The image key equals app_name, the key used just
                                            // above when adding the icon.
                                            ListViewItem item = new ListViewItem(app_name, app_name);
                                            item.UseItemStyleForSubItems = true;

                                            item.ToolTipText = app_path;
                                            lv_programlist.Items.Add(item);
                                            // BeginUpdate and EndUpdate wrap the add, so the list
                                            // view repaints once instead of during the change.
                                            lv_programlist.EndUpdate();

                                            // Update the List and Save it.
                                            List<string> list_appname = new List<string>(); list_appname.AddRange(block_list); list_appname.Add(app_name);
                                            // Name and path are both appended at the end, keeping
                                            // index n of each array paired.
                                            block_list = list_appname.ToArray();

                                            List<string> list_apppath = new List<string>(); list_apppath.AddRange(block_list_paths); list_apppath.Add(app_path);
                                            block_list_paths = list_apppath.ToArray();

                                            Properties.Settings.Default.Blocked_Programs = block_list;
                                            Properties.Settings.Default.Blocked_Program_Paths = block_list_paths;
                                            Properties.Settings.Default.Save();

                                            // For Silent Update
                                            f_main.block_list = block_list;
                                        }
                                        else
                                        {
                                            // Asterisk gives an information-style box here rather
                                            // than the error icon used elsewhere.
                                            MessageBox.Show(string.Format("Max number of programs in the list must not exceed {0}.", max_apps), "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(this,"System Programs are not allowed to be added to the list to protect your computer from instability and corruption.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else
                            {
                                MessageBox.Show(this, "PCTimeOut was unable to add the entry to the list, as the list was found corrupt. PCTimeOut has refreshed the list. Try again please.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Both arrays are reset to max_apps null slots; Block_List_Check
                                // drops these null entries the next time the lists are loaded.
                                block_list = new string[max_apps];
                                block_list_paths = new string[max_apps];
                                Properties.Settings.Default.Blocked_Program_Paths = block_list_paths;
                                Properties.Settings.Default.Blocked_Programs = block_list;
                                Properties.Settings.Default.Save();

                                // Logged through the main form after the reset arrays are saved.
                                f_main.Log(@"[Success] - Restored the Program Block List from corruption.");
                            }
                        }
                        else
                        {
                            MessageBox.Show("You cannot add PC TimeOut to the block list. The consequence of such action would be too severe. :O", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds both arrays from what remains, names and paths both in array order, so each
        /// name keeps its path.
        /// </summary>
        private void btn_Remove_Click(object sender, EventArgs e)
        {
            // Nothing is removed unless at least one item is selected; otherwise the message below
            // is shown.
            if(lv_programlist.SelectedItems!= null && lv_programlist.SelectedItems.Count!=0) // Delete the selected item
            {
                foreach (ListViewItem item in lv_programlist.SelectedItems)
                {
                    // The list view sorts by name, so the item's slot in the arrays is found by its
                    // name, not by its place in the list.
                    int slot = Array.IndexOf(block_list, item.Text);
                    // Nulls mark the removed slots in both arrays; the rebuild below skips them.
                    block_list[slot] = null;
                    block_list_paths[slot] = null;
                    if (isAdmin)
                    {
                        // Cached bitmaps are deleted only for admins; for others the file stays in
                        // the folder.
                        if (File.Exists(save_path + string.Format(@"\{0}.bmp", item.Text)))
                        {
                            File.Delete(save_path + string.Format(@"\{0}.bmp", item.Text));
                        }
                    }
                    // The item leaves the list view so the count taken below excludes it.
                    item.Remove();
                }

                // Both new arrays are sized from the list view count, so the non-empty entries
                // left in each array must match it. For names ["a", "b", "c"] with "b" removed,
                // the names become ["a", null, "c"], the count is 2 and the result is ["a", "c"].
                short count = (short)lv_programlist.Items.Count;
                string[] new_list = new string[count];
                string[] new_paths = new string[count];
                short counter;

                // Take all the values from the arrays and recreate the list. 
                counter = 0;
                // Copies non-null, non-empty paths in array order, closing the gaps left by
                // removed slots.
                foreach (string path in block_list_paths)
                {
                    if (path != null)
                    {
                        if (path != string.Empty)
                        {
                            new_paths[counter] = path;
                            counter++;
                        }
                    }
                }
                block_list_paths = new_paths;

                counter = 0;
                // The Where filter keeps the same entries as the null and empty checks used for
                // paths above, so names and paths stay paired.
                foreach (string name in block_list.Where(entry => !string.IsNullOrEmpty(entry)))
                {
                    new_list[counter] = name;
                    counter++;
                }
                block_list = new_list;

                // Update the Settings File for persistence.
                Properties.Settings.Default.Blocked_Programs = block_list;
                Properties.Settings.Default.Blocked_Program_Paths = block_list_paths;
                // Saving here makes the removal persist into the next Block_List_Check.
                Properties.Settings.Default.Save();
            }
            else
            {
                MessageBox.Show("Please first select an item from the list to remove it.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Empties the list view and both arrays and saves the empty arrays; cached bitmaps in
        /// save_path stay on disk.
        /// </summary>
        private void btn_ClearAll_Click(object sender, EventArgs e)
        {
            lv_programlist.Items.Clear();
            block_list = new string[0];
            block_list_paths = new string[0];
            Properties.Settings.Default.Blocked_Programs = block_list;
            Properties.Settings.Default.Blocked_Program_Paths = block_list_paths;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// With the default "no_need" it only rebuilds, saves and returns the current list. Given a
        /// name, it first removes the item of that name, whatever its case, as process names come
        /// in their own case.
        /// </summary>
        internal string[] Update_List(string app_name = "no_need")
        {
            // Only a real name triggers the removal pass; the rebuild and save below run either
            // way.
            if (app_name != "no_need") // This will be executed for Silent Update which is called by the Main form.
            {
                foreach (ListViewItem item in lv_programlist.Items)
                {
                    // A case-insensitive match, so a name "notepad" removes an item shown as
                    // "Notepad".
                    if (string.Equals(item.Text, app_name, StringComparison.OrdinalIgnoreCase))
                    {
                        // The slot is looked up with item.Text, the case stored in block_list, so
                        // it is found even when app_name came in another case.
                        int slot = Array.IndexOf(block_list, item.Text);
                        block_list[slot] = null;
                        block_list_paths[slot] = null;
                        // Removed from the list view before the count is taken for the rebuild
                        // below.
                        item.Remove();

                        if (isAdmin)
                        {
                            // Bitmap deletion is limited to admins here as well, using the stored
                            // case of the name.
                            if (File.Exists(save_path + string.Format(@"\{0}.bmp", item.Text)))
                            {
                                File.Delete(save_path + string.Format(@"\{0}.bmp", item.Text));
                            }
                        }
                    }
                }
            }

            // Same rebuild as in btn_Remove_Click, names and paths both in array order.
            short count = (short)lv_programlist.Items.Count;
            // Sized from the list view count, as in btn_Remove_Click, so the remaining names and
            // paths must each number exactly that many.
            string[] new_list = new string[count];
            string[] new_paths = new string[count];
            short counter;

            // Take all the values from the arrays and recreate the list. 
            counter = 0;
            // Copies non-null, non-empty paths in array order, closing the gaps left by removed
            // slots.
            foreach (string path in block_list_paths)
            {
                if (path != null)
                {
                    if (path != string.Empty)
                    {
                        new_paths[counter] = path;
                        counter++;
                    }
                }
            }
            block_list_paths = new_paths;


            counter = 0;
            // The names are compacted with the same null and empty test, in the same order as the
            // paths.
            foreach (string name in block_list.Where(entry => !string.IsNullOrEmpty(entry)))
            {
                new_list[counter] = name;
                counter++;
            }
            block_list = new_list;

            // Update the Settings File for persistence.
            Properties.Settings.Default.Blocked_Programs = block_list;
            Properties.Settings.Default.Blocked_Program_Paths = block_list_paths;
            Properties.Settings.Default.Save();

            // The caller gets the compacted names array with no null slots.
            return block_list;
        }

        /// <summary>
        /// Shows a darker color while the pointer is over a button; the designer wires this only to
        /// the two Block buttons.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackColor = System.Drawing.Color.Silver;
        }
        /// <summary>
        /// Restores the LightGray those buttons are given in the designer.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackColor = System.Drawing.Color.LightGray;
        }
        #endregion

    }
}
