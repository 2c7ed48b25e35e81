/*
 * Runs a command line through cmd.exe with no window and reads its standard output and error line
 * by line through asynchronous events. It then waits for the process to exit and shows the
 * collected output, any errors and any nonzero exit code in separate message boxes.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace _zennoTra.Classes
{
    internal class CMD
    {
        public string Command { get; set; }

        public void run(string command)
        {
            string output = "";
            string err = "";

            // /c makes cmd.exe exit once the command finishes, which lets WaitForExit return.
            ProcessStartInfo pinf = new ProcessStartInfo("cmd.exe", "/c " + command);
            pinf.CreateNoWindow = true;
            pinf.UseShellExecute = false;
            pinf.RedirectStandardError = true;
            pinf.RedirectStandardOutput = true;
            Process proc = Process.Start(pinf);
            proc.OutputDataReceived +=
                (object sender, DataReceivedEventArgs e) =>
                {
                    // The end of the stream comes as null data and adds no line.
                    if (e.Data != null)
                        output = output + Environment.NewLine + e.Data;
                };
            proc.BeginOutputReadLine();
            proc.ErrorDataReceived +=
                (object sender, DataReceivedEventArgs e) =>
                {
                    if (e.Data != null)
                        err = err + Environment.NewLine + e.Data;
                };
            proc.BeginErrorReadLine();
            // WaitForExit without a timeout also waits for the redirected streams to reach their
            // end, so both strings are complete before they are shown.
            proc.WaitForExit();

            if (output != "")
            {
                MessageBox.Show("Output>> " + output);
            }
            if (err != "")
            {
                MessageBox.Show("Error>> " + err);
            }
            if ((proc.ExitCode != 0))
            {
                MessageBox.Show(string.Format("Exit Code: {0}", proc.ExitCode));
            }


            proc.Close();
        }


    }

}
