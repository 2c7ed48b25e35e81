/*
 * Warns when a process named MicrosoftEdge is running; Cancel requests cancellation of the
 * background worker, and OK returns without checking again.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace _zennoTra.Classes.EdgeClassic
{
    class EdgeClassic
    {

        public static void CheckIfRunning(BackgroundWorker Backgroundworker1)
        {
            // This is an exact name match, unlike the substring match in EdgeClassicBackup, which
            // also catches other processes whose names contain MicrosoftEdge.
            Process[] proc = Process.GetProcessesByName("MicrosoftEdge");
            if (proc.Length > 0)
            {
                DialogResult dr = MessageBox.Show("Can't backup MS Edge (Classic) settings while it is running. Please close Edge then click Ok to continue.", "Edge (Classic) is open", MessageBoxButtons.OKCancel);
                if (dr == DialogResult.OK)
                {
                    //Don't do anything
                }
                else if (dr == DialogResult.Cancel)
                {
                    Backgroundworker1.CancelAsync();
                }

            }
        }
    }
}
