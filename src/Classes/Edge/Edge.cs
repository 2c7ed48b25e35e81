/*
 * Warns when an msedge process is running; Cancel asks the background worker to cancel, while OK
 * returns without checking again.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace _zennoTra.Classes.Edge
{
    class Edge
    {
        public static void CheckIfRunning(BackgroundWorker Backgroundworker1)
        {
            // GetProcessesByName takes the name without .exe, so this matches msedge.exe.
            Process[] proc = Process.GetProcessesByName("msedge");
            if (proc.Length > 0)
            {
                DialogResult dr = MessageBox.Show("Can't backup MS Edge while it is running. Please close MS Edge then click Ok to continue.", "MS Edge is open", MessageBoxButtons.OKCancel);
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
