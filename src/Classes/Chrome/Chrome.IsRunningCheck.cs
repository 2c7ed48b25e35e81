/*
 * Before a Chrome settings backup, warns the user if any Chrome process is running and asks the
 * given background worker to cancel when they pick Cancel.
 */
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;

namespace _zennoTra.Classes.Chrome
{
    partial class Chrome
    {

        public static void IsRunningCheck(BackgroundWorker Backgroundworker1)
        {
            // if chrome is running, show msg
            Process[] chromeProcesses = Process.GetProcessesByName("chrome");
            if (chromeProcesses.Length > 0)
            {
                var result = MessageBox.Show("Can't backup Chrome settings when Google Chrome is running. Please close Google Chrome then click Ok to continue.", "Google Chrome is open", MessageBoxButtons.OKCancel);
                // OK returns without checking the processes again, so the caller carries on.
                if (result == DialogResult.OK)
                {

                }

                else if (result == DialogResult.Cancel)
                {
                    // This only sets CancellationPending, and the worker's own code must check
                    // that flag to stop.
                    Backgroundworker1.CancelAsync();
                }
            }

        }
    }
}
