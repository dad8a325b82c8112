/*
 * Maps an integer code to a session action: 1 locks the workstation through user32, 2 logs off and
 * 3 shuts down by launching shutdown.exe after four seconds; any other code does nothing.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;
namespace PCTimeOut
{
    class Actions
    {
        /// <summary>
        /// Replaced on each logoff or shutdown call, so it only keeps the last launch's settings.
        /// </summary>
        ProcessStartInfo startInfo;
        [DllImport("user32.dll")]
        public static extern void LockWorkStation();
       public void Perform(int action)
	    {
		    //action = 0; do nothing;
		    switch (action)
		    {
			    case 1:
                    LockWorkStation();
                    break;
			    case 2:
                    startInfo = new ProcessStartInfo("shutdown.exe", "-l -t 4");
				    startInfo.CreateNoWindow = true;
				    startInfo.UseShellExecute = true;
				    Process.Start(startInfo);
				    break;
			    case 3:
                    startInfo = new ProcessStartInfo("shutdown.exe", "-s -t 4");
				    startInfo.CreateNoWindow = true;
				    startInfo.UseShellExecute = true;
				    Process.Start(startInfo);
				    break;
			    default:
			    break;
		    }
	    }
    }
}
