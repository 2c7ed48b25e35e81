/*
 * Looks inside one profile folder for commonly kept data and preselects it. This covers the
 * default folders, top-level *.qbw and *.qbd files, .pst files, four browser folders and a mail
 * folder. For each kind it checks the disk and either adds full paths to the selected list boxes
 * or enables and ticks a browser check box and sets the matching Contains and Transfer flags on
 * the Profile. load.DefaultProfileData calls these in turn for a profile without saved data. None
 * of these methods clears the list boxes, so the caller does that.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace _zennoTra.Classes.ProfileManagement
{
    class defaultData
    {
        /// <summary>
        /// Add default folders to the SelectedFolders list box.
        /// </summary>
        public static void GetFolders(string ProfileDir, ListBox SelectedFolders)
        {
            // Reads the shared list, so Filters.setupFilters must already have filled it; an empty
            // list adds nothing.
            List<string> DefaultFoldersList = Filters.DefaultFoldersList;
            for (int i = 0; i < DefaultFoldersList.Count; i++)
            {
                DirectoryInfo myDirectory = new DirectoryInfo(ProfileDir + "\\" + DefaultFoldersList[i]);
                bool directoryExists = myDirectory.Exists;
                if (directoryExists)
                {
                    // Example: ProfileDir C:\Users\a and the entry Documents give
                    // C:\Users\a\Documents, which is added only if that folder exists.
                    SelectedFolders.Items.Add(ProfileDir + "\\" + DefaultFoldersList[i]);
                }
            }
        }

        public static void Quickbooks(string ProfileDir, ListBox SelectedFiles)
        {
            var CurrentDir = new DirectoryInfo(ProfileDir);
            // GetFiles searches only the top level of ProfileDir, not its subfolders, and throws
            // if ProfileDir does not exist.
            FileInfo[] Files_qbw = CurrentDir.GetFiles("*.qbw");
            FileInfo[] Files_qbd = CurrentDir.GetFiles("*.qbd");

            if (Files_qbw != null)
            {
                foreach (FileInfo qbw in Files_qbw)
                {
                    // Files are added without checking whether the list box already holds them.
                    SelectedFiles.Items.Add(ProfileDir + "\\" + qbw.Name);
                }
            }

            if (Files_qbd != null)
            {
                foreach (FileInfo qbd in Files_qbd)
                {
                    SelectedFiles.Items.Add(ProfileDir + "\\" + qbd.Name);
                }
            }
        }

        public static void WebBrowsers(Profile SavedProfile, ListBox SelectedFolders, CheckBox ChromeCheckBox, CheckBox FireFoxCheckBox, CheckBox EdgeClassicCheckBox, CheckBox EdgeCheckBox)
        {
            var ProfileDir = SavedProfile.Src_Profile_Dir;
            //CHECK FOR CHROME
            DirectoryInfo myChromeDirectory = new DirectoryInfo(ProfileDir + @"\AppData\Local\Google\Chrome\User Data");
            bool Chromeexists = myChromeDirectory.Exists;
            // Each browser is only ever switched on here; a missing browser folder leaves its
            // check box and flags as they were.
            if (Chromeexists)
            {
                ChromeCheckBox.Enabled = true;
                ChromeCheckBox.Checked = true;
                SavedProfile.ContainsChrome = true;
                SavedProfile.TransferChrome = true;
            }
            //CHECK FOR FIREFOX
            DirectoryInfo myFirefoxDirectory = new DirectoryInfo(ProfileDir + @"\AppData\Roaming\Mozilla\Firefox");
            bool Firefoxexists = myFirefoxDirectory.Exists;
            if (Firefoxexists)
            {
                FireFoxCheckBox.Enabled = true;
                FireFoxCheckBox.Checked = true;
                SavedProfile.ContainsFirefox = true;
                SavedProfile.TransferFirefox = true;
            }
            //CHECK FOR EDGE-CLASSIC
            DirectoryInfo myEdgeClassicDirectory = new DirectoryInfo(ProfileDir + @"\AppData\Local\Packages\Microsoft.MicrosoftEdge_8wekyb3d8bbwe\AC\MicrosoftEdge\User\Default\DataStore\Data");
            bool EdgeClassicexists = myEdgeClassicDirectory.Exists;
            if (EdgeClassicexists)
            {
                EdgeClassicCheckBox.Enabled = true;
                EdgeClassicCheckBox.Checked = true;
                SavedProfile.ContainsEdgeClassic = true;
                SavedProfile.TransferEdgeClassic = true;
            }
            //CHECK FOR EDGE
            DirectoryInfo myEdgeDirectory = new DirectoryInfo(ProfileDir + @"\AppData\Local\Microsoft\Edge\User Data");
            bool Edgeexists = myEdgeDirectory.Exists;
            if (Edgeexists)
            {
                EdgeCheckBox.Enabled = true;
                EdgeCheckBox.Checked = true;
                SavedProfile.ContainsEdge = true;
                SavedProfile.TransferEdge = true;
            }
        }

        public static void Outlook(Profile Profile, ListBox SelectedFiles)
        {
            FileInfo[] Files_pst = null;
            // Any failure while listing the folder, such as the folder not existing, leaves
            // Files_pst null and skips the block below.
            try
            {
                var CurrentDir = new DirectoryInfo(Profile.Src_Profile_Dir + @"\AppData\Local\Microsoft\Outlook");
                Files_pst = CurrentDir.GetFiles("*.pst");
            }
            catch
            {
            }

            if (Files_pst != null)
            {
                // Set whenever the listing succeeded, even if it found no .pst files.
                Profile.ContainsOutlook = true;
                foreach (FileInfo file in Files_pst)
                {
                    SelectedFiles.Items.Add(Profile.Src_Profile_Dir + @"\AppData\Local\Microsoft\Outlook\" + file.Name);
                }
            }
        }

        public static void Thunderbird(string ProfileDir, ListBox SelectedFolders)
        {
            //CHECK FOR Thunderbird
            DirectoryInfo myDirectory = new DirectoryInfo(ProfileDir + @"\AppData\Roaming\Thunderbird");
            bool directoryExists = myDirectory.Exists;
            if (directoryExists)
            {
                // The whole folder is added as a single entry rather than as its contents.
                SelectedFolders.Items.Add(ProfileDir + @"\AppData\Roaming\Thunderbird");
            }
        }
    }
}
