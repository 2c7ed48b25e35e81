/*
 * Appends error entries to a text log in a chosen folder and, after a run, offers to open it.
 * Create writes one entry and sets ThereWasAnError. Show checks that flag, may open the logs in
 * Notepad and always clears the flag, so each batch of errors is reported once. Messages from the
 * cloud file provider go to a separate file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace _zennoTra.Classes
{
    static class Logs // Logging failed files and errors
    {
        static private string DefaultLogFileName = "zennoTraErrorLog.txt";
        static private string OneDriveLogFileName = "zennoTraErrorLog - OneDrive errors.txt";
        /// <summary>
        /// Appended in parentheses to every message. Nothing here resets it, so each entry shows
        /// whatever value was last assigned.
        /// </summary>
        static public string FullDirectory_UsedInErrorDetails;
        static public bool ThereWasAnError = false;
        /// <summary>
        /// The destination folder; Form2 sets it each time a backup starts.
        /// </summary>
        public static string DefaultLogStoreDirectory = (Form2.aTextBoxDestinationDir_Static) ?? "";

        static public void Create(string LogFileStoreDirectory, string ErrorMessage, Exception errorDetails)
        {
            // errorDetails is dereferenced to choose the file, so a null argument throws before
            // anything is written.
            string FullLogFilePath;

            //Put onedrive errors in separate log file o they don't interrupt
            if (errorDetails.Message.Contains("The cloud file provider is not running"))
            {
                FullLogFilePath = LogFileStoreDirectory + @"\" + OneDriveLogFileName;
            }
            else
            {
                FullLogFilePath = LogFileStoreDirectory + @"\" + DefaultLogFileName;
            }


            // Creating the folder lets even the first error of a run be logged.
            if (!Directory.Exists(LogFileStoreDirectory))
            {
                Directory.CreateDirectory(LogFileStoreDirectory);
            }
            // true means append, so entries from earlier runs stay in the same file.
            using (StreamWriter writer = new StreamWriter(FullLogFilePath, true))
            {
                writer.WriteLine(Environment.NewLine + " ########################################################################### " + Environment.NewLine);
                writer.WriteLine("Date: " + DateTime.Now.ToString() + Environment.NewLine + "Message: " + ErrorMessage + " ( " + FullDirectory_UsedInErrorDetails + " )");
                writer.WriteLine(Environment.NewLine + " ########################################################################### " + Environment.NewLine);
                writer.WriteLine(Environment.NewLine + " --------------------------------------------------------------------------- " + Environment.NewLine);
            }


            ThereWasAnError = true;
        }

        static public void Show(string LogFileStoreDirectory, CheckBox aCheckboxShutdown)
        {
            // With the shutdown box ticked, no dialog blocks the run, but the flag is still reset
            // below.
            if (ThereWasAnError && !aCheckboxShutdown.Checked)
            {
                if (MessageBox.Show($"I ran into one or more errors and stored them in {LogFileStoreDirectory}. Would you like to view it now?", "There was an Error!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // These literals must match DefaultLogFileName and OneDriveLogFileName. Each
                    // existing file opens in its own Notepad window.
                    if (File.Exists(LogFileStoreDirectory + @"\zennoTraErrorLog.txt"))
                    {
                        string filePath = LogFileStoreDirectory + @"\zennoTraErrorLog.txt";
                        Process.Start("notepad.exe", filePath);
                    }
                    if (File.Exists(LogFileStoreDirectory + @"\zennoTraErrorLog - OneDrive errors.txt"))
                    {
                        string filePath2 = LogFileStoreDirectory + @"\zennoTraErrorLog - OneDrive errors.txt";
                        Process.Start("notepad.exe", filePath2);
                    }
                }
            }
            ThereWasAnError = false; //reset.
        }
    }
}
