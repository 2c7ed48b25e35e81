/*
 * Warns when any process named chrome is running and offers OK or Cancel; Cancel requests
 * cancellation of the passed background worker, while OK returns without checking whether Chrome
 * was actually closed.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace _zennoTra.Classes.Chrome
{
    partial class Chrome
    {

        /// <summary>
        /// The check uses the name "chrome", because GetProcessesByName expects a name without
        /// ".exe".
        /// </summary>
        public static void CheckIfRunning(BackgroundWorker Backgroundworker1)
        {
            if (Process.GetProcessesByName("chrome").Length > 0)
            {
                DialogResult dr = MessageBox.Show("Can't transfer Chrome settings when Google Chrome is running. Please close Google Chrome then click Ok to continue.", "Google Chrome is open", MessageBoxButtons.OKCancel);
                if (dr == DialogResult.OK)
                {
                    //Don't do anything
                }
                else if (dr == DialogResult.Cancel)
                {
                    // This only raises CancellationPending; the backup routines that test that
                    // flag are what stop the copying.
                    Backgroundworker1.CancelAsync();
                }
     
            }
        }
    }
}
