/*
 * End-to-end tests for the program blocker, the Task Manager and command prompt switches, and the
 * options page, each run inside Run after the settings are reset. A test starts the main form and
 * opens a page by its content id. It sets the answers for pickers and dialogs before the click
 * that shows them, then invokes handlers by name. It then checks the stored settings, the registry
 * values, the control text and the captured message boxes. Several tests stop and restart the main
 * form to show that values are read back at startup.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using PCTimeOut.Properties;
using Xunit;
using static PCTimeOut.Tests.Ui;

namespace PCTimeOut.Tests
{
    public class BlockerAndOptionsTests
    {
        /// <summary>
        /// Page ids used here: 1 is the General page, 6 the program blocker and 7 the options page.
        /// </summary>
        static T Page<T>(Form1 f, int id, string field) where T : Form
        {
            Call(f, "Load_Content", id);
            return Get<T>(f, field);
        }

        /// <summary>
        /// Each call makes its own GUID-named folder under the temp path, so two files with the
        /// same name, such as the second game.exe, get different paths.
        /// </summary>
        static string Temp_File(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            // An empty file is enough, since the tests use only its path and name.
            File.WriteAllText(path, "");
            return path;
        }

        [Fact]
        public void Program_blocker_page_adds_refuses_removes_and_clears_programs()
        {
            Run(() =>
            {
                Fresh_Settings();
                Form1 f = Start();
                ProgramBlocker page = Page<ProgramBlocker>(f, 6, "f_programblocker");
                var dialog = Get<OpenFileDialog>(page, "openFile");
                var list = Get<ListView>(page, "lv_programlist");
                string game = Temp_File("game.exe");

                // The file answer is set before the click that opens the picker.
                AnswerFile(dialog, game);
                Click(page, "btn_Add_Click");
                // The stored name is the file name without its extension, while the stored path is
                // the full temp path.
                Assert.Equal(new[] { "game" }, Settings.Default.Blocked_Programs);
                Assert.Equal(new[] { game }, Settings.Default.Blocked_Program_Paths);
                Assert.Equal("game", list.Items.Cast<ListViewItem>().Single().Text);

                // The same file name in another folder is refused, so the duplicate check goes by
                // name rather than by path.
                AnswerFile(dialog, Temp_File("game.exe"));
                Click(page, "btn_Add_Click");
                AnswerFile(dialog, Temp_File("PCTimeOut.exe"));
                Click(page, "btn_Add_Click");
                // Twenty-nine fillers plus game make 30 items, so the next Add is refused at the
                // limit of 30.
                for (int i = 1; i < 30; i++) list.Items.Add("filler" + i);
                AnswerFile(dialog, Temp_File("other.exe"));
                Click(page, "btn_Add_Click");
                Assert.Equal(3, MessageBoxes.Count);
                Assert.Contains("already exists", MessageBoxes[0]);
                Assert.Contains("cannot add PC TimeOut", MessageBoxes[1]);
                Assert.Contains("must not exceed 30", MessageBoxes[2]);
                // None of the three refused adds reached the settings.
                Assert.Equal(new[] { "game" }, Settings.Default.Blocked_Programs);

                // The fillers exist only in the list view, so they are dropped before a removal
                // that is checked against the settings.
                foreach (ListViewItem filler in list.Items.Cast<ListViewItem>().Where(i => i.Text.StartsWith("filler")).ToList()) filler.Remove();
                list.Items[0].Selected = true;
                Click(page, "btn_Remove_Click");
                Assert.Empty(Settings.Default.Blocked_Programs);
                Assert.Empty(list.Items);

                AnswerFile(dialog, game);
                Click(page, "btn_Add_Click");
                Click(page, "btn_ClearAll_Click");
                Assert.Empty(Settings.Default.Blocked_Programs);
                Assert.Empty(Settings.Default.Blocked_Program_Paths);

                // The list is sorted by name: removing the first one shown keeps the other's
                // name and path, and after a restart each program has its saved icon again.
                string zeta = Temp_File("zeta.exe"), alpha = Temp_File("alpha.exe"), mid = Temp_File("mid.exe");
                // Added in the order zeta, alpha, mid. Item 0 of the sorted list is alpha, so
                // removing it leaves the settings in their added order, zeta then mid.
                foreach (string program in new[] { zeta, alpha, mid }) { AnswerFile(dialog, program); Click(page, "btn_Add_Click"); }
                list.Items[0].Selected = true;
                Click(page, "btn_Remove_Click");
                Assert.Equal(new[] { "zeta", "mid" }, Settings.Default.Blocked_Programs);
                Assert.Equal(new[] { zeta, mid }, Settings.Default.Blocked_Program_Paths);
                Stop(f);
                f = Start();
                page = Page<ProgramBlocker>(f, 6, "f_programblocker");
                list = Get<ListView>(page, "lv_programlist");
                // After the restart, each item's ImageKey is its program name, listed in sorted
                // order: mid before zeta.
                Assert.Equal(new[] { "mid", "zeta" }, list.Items.Cast<ListViewItem>().Select(i => i.ImageKey));

                // Two selected at once are both removed, and the one left keeps its path.
                AnswerFile(Get<OpenFileDialog>(page, "openFile"), alpha);
                Click(page, "btn_Add_Click");
                // Selects alpha and zeta together, so one press removes two items.
                foreach (ListViewItem item in list.Items.Cast<ListViewItem>().Where(i => i.Text != "mid")) item.Selected = true;
                Click(page, "btn_Remove_Click");
                Assert.Equal(new[] { "mid" }, Settings.Default.Blocked_Programs);
                Assert.Equal(new[] { mid }, Settings.Default.Blocked_Program_Paths);

                // Without administrator rights, an Add keeps the programs saved before.
                Stop(f);
                Settings.Default.Administrator_Privilages = false;
                page = new ProgramBlocker();
                AnswerFile(Get<OpenFileDialog>(page, "openFile"), zeta);
                Click(page, "btn_Add_Click");
                // The earlier mid stays first and zeta is appended after it.
                Assert.Equal(new[] { "mid", "zeta" }, Settings.Default.Blocked_Programs);
                page.Dispose();
            });
        }

        [Fact]
        public void Program_blocker_closes_a_listed_program_that_is_running()
        {
            Run(() =>
            {
                Fresh_Settings();
                Form1 f = Start();
                // The process runs for 60 seconds unless it is closed, so an exit within the
                // 3-second wait below can only come from the blocker.
                Process sleeper = Process.Start("sleep", "60");
                // block_list is set directly on the form, so only the process names matter here.
                f.block_list = new[] { "sleep" };
                Click(f, "btn_ProgramBlocker_Click");
                Assert.True(Settings.Default.ProgramBlocker_Enabled);
                // Waits up to 3000 ms, ending early once the process has exited.
                Pump(3000, () => sleeper.HasExited);
                Assert.True(sleeper.HasExited);
                Assert.Contains(MessageBoxes, m => m.Contains("[ sleep ] was detected and closed"));

                // Its own name is never searched for; it is taken off the list instead.
                f.block_list = new[] { "PCTimeOut" };
                Pump(1500);
                Assert.DoesNotContain("PCTimeOut", f.block_list);
                // A second press turns blocking off again, as the setting shows.
                Click(f, "btn_ProgramBlocker_Click");
                Assert.False(Settings.Default.ProgramBlocker_Enabled);
            });
        }

        /// <summary>
        /// Returns null when the key is missing, so a missing key and a missing value read the
        /// same.
        /// </summary>
        static object Policy(string key, string value)
        {
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(key))
                return k == null ? null : k.GetValue(value);
        }

        [Fact]
        public void Task_manager_and_command_prompt_are_blocked_and_unblocked_in_the_registry()
        {
            Run(() =>
            {
                Fresh_Settings();
                Form1 f = Start();
                // Both are per-user policy keys, read back through Policy after each press.
                const string task = @"Software\Microsoft\Windows\CurrentVersion\Policies\System";
                const string cmd = @"Software\Policies\Microsoft\Windows\System";
                Click(f, "btn_TaskMngr_Click");
                // DWORD values come back boxed as int, so they compare equal to the literals 1 and
                // 0.
                Assert.Equal(1, Policy(task, "DisableTaskMgr"));
                Assert.Equal("Unblock", Get<Button>(f, "btn_TaskMngr").Text);

                // An unblock on the blocker page shows on the General page, whose button then blocks.
                ProgramBlocker page = Page<ProgramBlocker>(f, 6, "f_programblocker");
                // Unblocking writes 0 instead of deleting the value, since Policy reads 0 and not
                // null.
                Click(page, "btn_TaskManagerDisable_Click");
                Assert.Equal(0, Policy(task, "DisableTaskMgr"));
                // Reloading page 1 makes the General button show the unblocked state, as Block.
                Call(f, "Load_Content", 1);
                Assert.Equal("Block", Get<Button>(f, "btn_TaskMngr").Text);
                Click(f, "btn_TaskMngr_Click");
                Assert.Equal(1, Policy(task, "DisableTaskMgr"));
                Assert.Equal("Unblock", Get<Button>(f, "btn_TaskMngr").Text);
                Click(f, "btn_TaskMngr_Click");
                Assert.Equal(0, Policy(task, "DisableTaskMgr"));

                Click(page, "btn_CmdDisable_Click");
                Assert.Equal(1, Policy(cmd, "DisableCMD"));
                Click(page, "btn_CmdDisable_Click");
                Assert.Equal(0, Policy(cmd, "DisableCMD"));
                Click(page, "btn_TaskManagerDisable_Click");
                Assert.Equal(1, Policy(task, "DisableTaskMgr"));

                // Both blocks are read back at the next start, and one press unblocks each.
                Click(page, "btn_CmdDisable_Click");
                Stop(f);
                f = Start();
                page = Page<ProgramBlocker>(f, 6, "f_programblocker");
                // Unblock on both buttons shows that each block was read from the registry at
                // start.
                Assert.Equal("Unblock", Get<Button>(f, "btn_TaskMngr").Text);
                Assert.Equal("Unblock", Get<Button>(page, "btn_CmdDisable").Text);
                Click(page, "btn_TaskManagerDisable_Click");
                Click(page, "btn_CmdDisable_Click");
                Assert.Equal(0, Policy(task, "DisableTaskMgr"));
                Assert.Equal(0, Policy(cmd, "DisableCMD"));
            });
        }

        [Fact]
        public void Options_change_the_password_warn_time_and_verification_time()
        {
            Run(() =>
            {
                Fresh_Settings();
                Form1 f = Start();
                Options page = Page<Options>(f, 7, "f_options");
                // The answers for the NewPassword dialog are set before the click that opens it.
                When<NewPassword>(n =>
                {
                    Get<TextBox>(n, "txtbx_Pass").Text = "next";
                    Get<TextBox>(n, "txtbx_Pass_Verify").Text = "next";
                    Click(n, "btn_CreateNewPass_Click");
                });
                Click(page, "btn_ChangePass_Click");
                byte[] changed = Settings.Default.Password;
                // The stored password no longer matches the bytes of the test password Pass in the
                // default encoding.
                Assert.NotEqual(Encoding.Default.GetBytes(Pass), changed);
                When<NewPassword>(n => Click(n, "btn_NewPass_Cancel_Click"));
                Click(page, "btn_ChangePass_Click");
                // Cancelling the dialog leaves the first change in place.
                Assert.Equal(changed, Settings.Default.Password);
                Assert.Contains("Your password has changed", MessageBoxes[0]);
                Assert.Contains("Password was not changed", MessageBoxes[1]);

                // The largest warn time the box takes, and a verification time over 100, are
                // saved as shown and shown again after a restart.
                var warn = Get<NumericUpDown>(page, "Warn_Time");
                warn.Value = warn.Maximum;
                Click(page, "btn_Warn_Change_Click");
                // The box is in minutes and the setting in seconds: a maximum of 60, for example,
                // is stored as 3600.
                Assert.Equal((int)warn.Maximum * 60, Settings.Default.Warn_Time);
                Get<NumericUpDown>(page, "VerificationTimer").Value = 200;
                Click(page, "btn_VerificationTimer_Click");
                Assert.Equal(200, Settings.Default.PassVerification_Time);
                Stop(f);
                // Restarted without unlocking, the options page still shows both saved values.
                page = Page<Options>(Start(unlock: false), 7, "f_options");
                Assert.Equal(warn.Maximum, Get<NumericUpDown>(page, "Warn_Time").Value);
                Assert.Equal(200m, Get<NumericUpDown>(page, "VerificationTimer").Value);
            });
        }

        [Fact]
        public void Options_set_and_clear_the_lock_screen_image()
        {
            Run(() =>
            {
                Fresh_Settings();
                Form1 f = Start();
                Options page = Page<Options>(f, 7, "f_options");
                // ChangeExtension only builds a new path next to the empty file; the bitmap is
                // then saved there as a real PNG.
                string png = Path.ChangeExtension(Temp_File("picture"), ".png");
                using (var bmp = new Bitmap(8, 8)) bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);

                AnswerFile(Get<OpenFileDialog>(page, "open_CustomImage"), png);
                Click(page, "btn_lockscreenimage_Click");
                Assert.Equal(png, Settings.Default.Custom_Image);
                Assert.Equal(png, Get<PictureBox>(page, "imgbox_CustomImage").ImageLocation);
                Assert.Contains("Image was set", MessageBoxes[0]);

                // A cancelled picker, on a page opened later, keeps the image.
                var again = new Options();
                // Presses the picker's own cancel button once a form whose type is named
                // DialogForm appears.
                When<Form>(d => Get<Button>(Get<OpenFileDialog>(again, "open_CustomImage"), "cancelButton").PerformClick(), d => d.GetType().Name == "DialogForm");
                Click(again, "btn_lockscreenimage_Click");
                Assert.Equal(png, Settings.Default.Custom_Image);

                Click(page, "btn_lockscreen_img_clear_Click");
                // Clearing sets the setting to null, not to an empty string.
                Assert.Null(Settings.Default.Custom_Image);
            });
        }

        [Fact]
        public void Options_turn_auto_start_on_and_off_in_the_run_key()
        {
            Run(() =>
            {
                Fresh_Settings();
                Form1 f = Start();
                Options page = Page<Options>(f, 7, "f_options");
                // The per-user Run key, read with the same Policy helper.
                const string run = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
                Click(page, "btn_startup_Click");
                // Only the presence of the value is checked, not the command it holds.
                Assert.NotNull(Policy(run, "PCTimeOut"));
                Assert.True(Settings.Default.Auto_Start);
                Assert.Equal("Enabled", Get<Label>(page, "lbl_startup_status").Text);
                Click(page, "btn_startup_Click");
                Assert.Null(Policy(run, "PCTimeOut"));
                Assert.False(Settings.Default.Auto_Start);
            });
        }

        [Fact]
        public void Check_for_updates_records_a_newer_version_that_the_header_then_offers()
        {
            Run(() =>
            {
                Fresh_Settings();
                Form1 f = Start();
                Options page = Page<Options>(f, 7, "f_options");
                Click(page, "btn_CheckforUpdates_Click");
                // The check finishes after the click returns, so the test waits up to 5 seconds
                // for its message box.
                Pump(5000, () => MessageBoxes.Any());
                Assert.True(Settings.Default.Updates);
                Assert.Equal("2.5.0.0", Settings.Default.Updates_Version);
                Assert.Contains("New Update is Available", MessageBoxes.Single());
                Stop(f);

                f = Start();
                Assert.Equal("An Updated Version [ 2.5 ] is Available! Click here to download it!", Get<Label>(f, "lbl_controlpanel").Text);
            });
        }
    }
}
