/*
 * Warns when a firefox process is running; choosing Cancel requests cancellation of the background
 * worker, and choosing OK returns without checking whether Firefox was closed.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace _zennoTra.Classes.Firefox
{
    class Firefox
    {
        public static void CheckIfRunning(BackgroundWorker Backgroundworker1)
        {
            Process[] proc = Process.GetProcessesByName("firefox");
            if (proc.Length > 0)
            {
                DialogResult dr = MessageBox.Show("Can't backup Firefox settings when Firefox is running. Please close Firefox then click Ok to continue.", "Firefox is open", MessageBoxButtons.OKCancel);
                if (dr == DialogResult.OK)
                {
                    //Don't do anything
                }
                else if (dr == DialogResult.Cancel)
                {
                    // Sets CancellationPending, which FirefoxBackup tests before each copy.
                    Backgroundworker1.CancelAsync();
                }

            }
        }
    }
}
