/*
 * Entry point that makes sure only one elevated-or-fallback copy of the app shows its form. A
 * non-admin start relaunches itself through UAC with the same arguments and exits; if that
 * relaunch fails, it continues without elevation. The surviving copy waits up to the -t delay for
 * a machine-wide named mutex, saves whether it runs as administrator to user settings, then runs
 * Form1 while holding the mutex.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Security.Principal;
using System.Windows.Forms;

namespace PCTimeOut
{
    static class Program
    {
        #region Variables
        /// <summary>
        /// First GuidAttribute of the executing assembly, used as the mutex name so every copy of
        /// this build contends for the same mutex.
        /// </summary>
        private static string appGuid =
            ((System.Runtime.InteropServices.GuidAttribute)System.Reflection.Assembly.
                GetExecutingAssembly().GetCustomAttributes(typeof(System.Runtime.
                InteropServices.GuidAttribute), false).GetValue(0)).Value;
        #endregion

        #region Single Instance
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Default wait in milliseconds for the mutex; e.g. "-t 5000" raises it to five
            // seconds.
            UInt16 delay_time = 1000;
            if (args.Length > 0)
            {
                if (args.Contains("-t"))
                {
                    try
                    {
                        // The wait is read from the argument after -t; a missing, non-numeric
                        // or out-of-range value falls back to 1000 ms.
                        delay_time = Convert.ToUInt16(args[Array.IndexOf(args, "-t") + 1]);
                    }

                    catch
                    {
                        delay_time = 1000;
                    }
                }
            }
            bool is_Admin = (new WindowsPrincipal(WindowsIdentity.GetCurrent()).
                IsInRole(WindowsBuiltInRole.Administrator));
            if (!is_Admin)
            {
                try
                {
                    // The "runas" verb asks Windows for elevation and only works with
                    // UseShellExecute set to true.
                    ProcessStartInfo psi = new ProcessStartInfo
                    {
                        Verb = "runas",
                        FileName = Application.ExecutablePath,
                        Arguments = string.Join(" ", args),
                        UseShellExecute = true
                    };
                    // Main then returns, so only the elevated copy, started with the same
                    // arguments, continues.
                    Process.Start(psi);
                }

                catch
                {
                    // Reached when the elevated start fails, such as a declined UAC prompt; this
                    // copy carries on unelevated with the wait it was given.
                    MessageBox.Show("PC TimeOut does not have Administrator Privilages. " +
                        "Some features will be disabled.", "Warning", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    SingleInstance(is_Admin, delay_time);
                }
            }

            else
            {
                SingleInstance(is_Admin, delay_time);
            }
        }

        private static void SingleInstance(bool is_Admin, UInt16 delay_time = 1000)
        {
            // Not initially owned, so ownership comes only from the WaitOne below.
            using (Mutex mutex = new Mutex(false, appGuid))
            {
                bool has_Handle = false;
                try
                {
                    try
                    {
                        // Waiting up to delay_time ms gives an exiting instance time to release
                        // the mutex; false means another copy still holds it.
                        has_Handle = mutex.WaitOne(delay_time, false);
                    }
                    catch (AbandonedMutexException)
                    {
                        // An abandoned mutex is handed to this thread anyway, so has_Handle is set
                        // for the finally block to release it before the rethrow reaches the outer
                        // catch.
                        has_Handle = true;
                        throw;
                    }
                    if (!has_Handle)
                    {
                        MessageBox.Show("An instance of this program is already running.",
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    GC.Collect();
                    if (is_Admin)
                    {
                        // The admin flag is stored and saved to user settings before the form is
                        // created.
                        Properties.Settings.Default.Administrator_Privilages = true;
                        Properties.Settings.Default.Save();
                    }
                    else
                    {
                        Properties.Settings.Default.Administrator_Privilages = false;
                        Properties.Settings.Default.Save();
                    }
                    // Blocks until the form closes, so the mutex stays held for the app's whole
                    // lifetime.
                    Application.Run(new Form1());
                }

                catch (AbandonedMutexException)
                {
                    MessageBox.Show("Abandoned Mutex. Please Restart your PC to fix this.",
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                finally
                {
                    // Release only when owned, because ReleaseMutex from a thread that doesn't own
                    // the mutex throws.
                    if (has_Handle)
                    {
                        mutex.ReleaseMutex();
                    }
                }
            }
        }

        #endregion
    }
}
