using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace _zennoTra.Classes
{
    /// <summary>
    /// Updates the program from the address set in App.config (UpdateAddress), which serves
    /// version.txt (the newest version, one line) and zennoTra.exe (that version's program file).
    /// </summary>
    internal static class Updates
    {
        internal static string Address = ConfigurationManager.AppSettings["UpdateAddress"];

        /// <summary>
        /// Removes the program file that an earlier update set aside.
        /// </summary>
        public static void Cleanup()
        {
            try
            {
                File.Delete(Application.ExecutablePath + ".old");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Offers a newer version and installs it. At start-up only a newer version is spoken of.
        /// </summary>
        public static void Check(bool atStartup)
        {
            Version current = Assembly.GetExecutingAssembly().GetName().Version;
            Version latest;
            try
            {
                latest = LatestVersion();
            }
            catch (Exception ex)
            {
                if (!atStartup)
                    MessageBox.Show("Could not check for updates: " + ex.Message, "Check for updates", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (latest > current)
            {
                if (MessageBox.Show($"Version {latest} is available (you have {current}). Would you like to update now?", "Update available", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        Install(Application.ExecutablePath);
                        Application.Restart();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("The update failed: " + ex.Message, "Check for updates", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else if (!atStartup)
            {
                MessageBox.Show($"You have the latest version ({current}).", "Check for updates");
            }
        }

        internal static Version LatestVersion()
        {
            using (WebClient client = new WebClient())
            {
                return new Version(client.DownloadString(Address + "version.txt").Trim());
            }
        }

        /// <summary>
        /// Downloads the new program file and puts it in place of programFile, which is set aside as
        /// programFile.old.
        /// </summary>
        internal static void Install(string programFile)
        {
            string newFile = programFile + ".new";
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(Address + Path.GetFileName(programFile), newFile);
            }
            File.Delete(programFile + ".old");
            File.Move(programFile, programFile + ".old");
            File.Move(newFile, programFile);
        }
    }
}
