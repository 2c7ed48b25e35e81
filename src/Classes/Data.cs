/*
 * Fills WinForms list boxes with a user profile's folders and files to be transferred, and writes
 * the user's choices back into Profile objects. Load either scans the source profile directory for
 * default folders, QuickBooks files, browser data, Outlook data files and Thunderbird data, or
 * replays the stored lists and browser flags of a profile already saved with data.
 * SaveStandardView copies list contents and checkbox states into the matching saved entry and sets
 * ContainsData, so the next Load takes the replay path. LoadExcludedList splits a chosen
 * directory's entries into excluded and available lists. The Chrome checkbox is passed in, while
 * the Firefox and both Edge checkboxes are reached through Globals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace _zennoTra.Classes
{
    public static class Data
    {
        /// <summary>
        /// Both lists are cleared first, so each call shows only the given profile's entries. On
        /// the scan path, entries are appended in a fixed order: default folders, QuickBooks files,
        /// browser checks, Outlook files, and the Thunderbird folder last.
        /// </summary>
        public static void Load(Profile SavedProfile, ListBox SelectedFolders, ListBox SelectedFiles, CheckBox OutlookProfiles, CheckBox ChromeCheckBox)
        {
            SelectedFolders.Items.Clear();
            SelectedFiles.Items.Clear();
            if(!SavedProfile.ContainsData)
            {
                GetDefaultFolders(SavedProfile.Src_Profile_Dir, SelectedFolders);
                FindQuickbooksData(SavedProfile.Src_Profile_Dir, SelectedFiles);
                FindWebBrowserData(SavedProfile, SelectedFolders, ChromeCheckBox);
                FindOutlookData(SavedProfile, SelectedFiles, OutlookProfiles);
                FindThunderbirdData(SavedProfile.Src_Profile_Dir, SelectedFolders);
            }
            else
            {
                IfExistsLoadSavedProfileData(SavedProfile, SelectedFolders, SelectedFiles, ChromeCheckBox);
            }
        }

        /// <summary>
        /// Looks up the saved entry whose source directory equals that of Form2.ActiveProfile; when
        /// FindProfile returns a negative index, nothing is saved.
        /// </summary>
        public static void SaveStandardView(List<Profile> savedProfiles, ListBox SelectedFolders, ListBox SelectedFiles, TextBox SourceDir, TextBox DestinationDir, CheckBox AdvancedRestore, CheckBox ChromeCheckBox, CheckBox FireFoxBox, CheckBox EdgeClassicBox, CheckBox EdgeBox)
        {
            int profileIndex = Utilities.FindProfile(savedProfiles, Form2.ActiveProfile.Src_Profile_Dir);
            if(profileIndex >= 0)
            {
                _SaveDataToProfile(profileIndex, savedProfiles, SelectedFolders, SelectedFiles, SourceDir, DestinationDir, AdvancedRestore, ChromeCheckBox, FireFoxBox, EdgeClassicBox, EdgeBox);
            }
        }

        /// <summary>
        /// Overwrites the chosen entry's browser flags and its folder and file lists with what the
        /// controls show. A name and destination are filled in only where they are missing, except
        /// that a root profile's destination is always reset to the destination box. Any exception
        /// is shown in a message box rather than rethrown, so a partly updated entry can remain.
        /// </summary>
        private static void _SaveDataToProfile(int ProfileIndex, List<Profile> savedProfiles, ListBox SelectedFolders, ListBox SelectedFiles, TextBox SourceDir, TextBox DestinationDir, CheckBox AdvancedRestore, CheckBox ChromeCheckBox, CheckBox FireFoxBox, CheckBox EdgeClassicBox, CheckBox EdgeBox)
        {
            try
            {
                savedProfiles[ProfileIndex].TransferChrome = ChromeCheckBox.Checked;
                savedProfiles[ProfileIndex].TransferFirefox = FireFoxBox.Checked;
                savedProfiles[ProfileIndex].TransferEdgeClassic = EdgeClassicBox.Checked;
                savedProfiles[ProfileIndex].TransferEdge = EdgeBox.Checked;
                if (SelectedFolders.Items != null)
                {
                    // Copies the list items as strings; setting ContainsData makes later Load
                    // calls replay these lists instead of rescanning the disk.
                    savedProfiles[ProfileIndex].Folders = SelectedFolders.Items.Cast<string>().ToList();
                    savedProfiles[ProfileIndex].ContainsData = true;
                }
                if (SelectedFiles.Items != null)
                {
                    savedProfiles[ProfileIndex].Files = SelectedFiles.Items.Cast<string>().ToList();
                    savedProfiles[ProfileIndex].ContainsData = true;
                }
                if(savedProfiles[ProfileIndex].Name == null)
                {
                    // The name is the source path with the source root and its separator removed:
                    // for example, source box "D:\Users" and profile "D:\Users\jsmith" give
                    // "jsmith".
                    savedProfiles[ProfileIndex].Name = savedProfiles[ProfileIndex].Src_Profile_Dir.Replace(SourceDir.Text + "\\", "");
                }
                if(savedProfiles[ProfileIndex].IsRoot)
                {
                    // A root profile maps straight onto the destination folder itself.
                    savedProfiles[ProfileIndex].Destination_Profile_Dir = DestinationDir.Text + "";
                }
                else if (savedProfiles[ProfileIndex].Destination_Profile_Dir == null)
                {
                    // Continuing the example, destination box "E:" gives "E:\Users\jsmith"; an
                    // existing destination is left as it is.
                    savedProfiles[ProfileIndex].Destination_Profile_Dir = DestinationDir.Text + "\\Users\\" + savedProfiles[ProfileIndex].Name;
                }
                if (AdvancedRestore.Checked)
                {
                    if(savedProfiles[ProfileIndex].IsRoot)
                    {
                        savedProfiles[ProfileIndex].Destination_Profile_Dir = DestinationDir.Text + "";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void AdvancedViewSave(List<Profile> savedProfiles)
        {
            if (savedProfiles.Count > 0)
            {
            }
        }

        private static void CreateNewProfile(List<Profile> savedProfiles)
        {
            
        }

        /// <summary>
        /// Adds ProfileDir\name for each entry of Filters.DefaultFoldersList that exists on disk,
        /// in list order; missing folders are skipped without notice.
        /// </summary>
        private static void GetDefaultFolders(string ProfileDir, ListBox SelectedFolders)
        {
            List<string> DefaultProfileFolders = Filters.DefaultFoldersList;
            for (int i = 0; i < DefaultProfileFolders.Count; i++)
            {
                DirectoryInfo folder = new DirectoryInfo(ProfileDir + "\\" + DefaultProfileFolders[i]);
                if (folder.Exists)
                {
                    SelectedFolders.Items.Add(ProfileDir + "\\" + DefaultProfileFolders[i]);
                }
            }
        }

        /// <summary>
        /// Searches only the top level of the profile directory for .qbw and .qbd files. The
        /// directory must exist, because GetFiles throws otherwise and the calls are not wrapped in
        /// a try block.
        /// </summary>
        private static void FindQuickbooksData(string ProfileDir, ListBox SelectedFiles)
        {
            DirectoryInfo profileInfo = new DirectoryInfo(ProfileDir);
            FileInfo[] qbwFiles = profileInfo.GetFiles("*.qbw");
            FileInfo[] qbdFiles = profileInfo.GetFiles("*.qbd");
            if (qbwFiles != null)
            {
                foreach (FileInfo file in qbwFiles)
                {
                    SelectedFiles.Items.Add(ProfileDir + "\\" + file.ToString());
                }
            }
            if (qbdFiles != null)
            {
                foreach (FileInfo file in qbdFiles)
                {
                    SelectedFiles.Items.Add(ProfileDir + "\\" + file.ToString());
                }
            }
        }

        /// <summary>
        /// Checks four fixed browser data locations under the profile. For each one found, it
        /// enables and ticks the matching checkbox and sets both the Contains and Transfer flags. A
        /// browser whose folder is absent leaves its checkbox and flags untouched, so their earlier
        /// values stay.
        /// </summary>
        private static void FindWebBrowserData(Profile SavedProfile, ListBox SelectedFolders, CheckBox ChromeCheckBox)
        {
            string ProfileDir = SavedProfile.Src_Profile_Dir;
            DirectoryInfo WebBrowserChromeDir = new DirectoryInfo(ProfileDir + "\\AppData\\Local\\Google\\Chrome\\User Data");
            if (WebBrowserChromeDir.Exists)
            {
                ChromeCheckBox.Enabled = true;
                ChromeCheckBox.Checked = true;
                SavedProfile.ContainsChrome = true;
                SavedProfile.TransferChrome = true;
            }
            DirectoryInfo WebBrowserFirefoxDir = new DirectoryInfo(ProfileDir + "\\AppData\\Roaming\\Mozilla\\Firefox");
            if (WebBrowserFirefoxDir.Exists)
            {
                Globals.gCheckboxFirefox.Enabled = true;
                Globals.gCheckboxFirefox.Checked = true;
                SavedProfile.ContainsFirefox = true;
                SavedProfile.TransferFirefox = true;
            }
            DirectoryInfo WebBrowserEdgeClassicDir = new DirectoryInfo(ProfileDir + "\\AppData\\Local\\Packages\\Microsoft.MicrosoftEdge_8wekyb3d8bbwe\\AC\\MicrosoftEdge\\User\\Default\\DataStore\\Data");
            if (WebBrowserEdgeClassicDir.Exists)
            {
                Globals.gCheckboxEdgeClassic.Enabled = true;
                Globals.gCheckboxEdgeClassic.Checked = true;
                SavedProfile.ContainsEdgeClassic = true;
                SavedProfile.TransferEdgeClassic = true;
            }
            DirectoryInfo WebBrowserEdgeDir = new DirectoryInfo(ProfileDir + "\\AppData\\Local\\Microsoft\\Edge\\User Data");
            if (WebBrowserEdgeDir.Exists)
            {
                Globals.gCheckboxEdge.Enabled = true;
                Globals.gCheckboxEdge.Checked = true;
                SavedProfile.ContainsEdge = true;
                SavedProfile.TransferEdge = true;
            }
        }

        /// <summary>
        /// Scans the Outlook folder under AppData\Local three times, for .pst, .ost and .nst files,
        /// adding each file's path to the selected files. A listing failure, such as a missing
        /// folder, is swallowed and leaves that array null, so nothing is added for that extension.
        /// </summary>
        private static void FindOutlookData(Profile Profile, ListBox SelectedFiles, CheckBox OutlookProfiles)
        {
            FileInfo[] pstFiles = null;
            try
            {
                DirectoryInfo pstDir = new DirectoryInfo(Profile.Src_Profile_Dir + "\\AppData\\Local\\Microsoft\\Outlook");
                pstFiles = pstDir.GetFiles("*.pst");
            }
            catch
            {

            }
            if (pstFiles != null)
            {
                // GetFiles returns an empty array, not null, when the folder exists but holds no
                // matches, so ContainsOutlook becomes true whenever the folder could be listed.
                // The checkbox is enabled only inside the loop, when at least one file is found.
                Profile.ContainsOutlook = true;
                foreach (FileInfo file in pstFiles)
                {
                    SelectedFiles.Items.Add(Profile.Src_Profile_Dir + "\\AppData\\Local\\Microsoft\\Outlook" + "\\" + file.ToString());
                    OutlookProfiles.Enabled = true;
                }
            }

            DirectoryInfo ostDir = new DirectoryInfo(Profile.Src_Profile_Dir + "\\AppData\\Local\\Microsoft\\Outlook");
            FileInfo[] ostFiles = null;
            
            try
            {
                ostFiles = ostDir.GetFiles("*.ost");
            }
            catch
            {

            }
            if (ostFiles != null)
            {
                Profile.ContainsOutlook = true;
                foreach (FileInfo file in ostFiles)
                {
                    SelectedFiles.Items.Add(Profile.Src_Profile_Dir + "\\AppData\\Local\\Microsoft\\Outlook" + "\\" + file.ToString());
                    OutlookProfiles.Enabled = true;
                }
            }

            DirectoryInfo nstDir = new DirectoryInfo(Profile.Src_Profile_Dir + "\\AppData\\Local\\Microsoft\\Outlook");
            FileInfo[] nstFiles = null;
            
            try
            {
                 nstFiles = nstDir.GetFiles("*.nst");
            }
            catch
            {

            }
            if (nstFiles != null)
            {
                Profile.ContainsOutlook = true;
                foreach (FileInfo file in nstFiles)
                {
                    SelectedFiles.Items.Add(Profile.Src_Profile_Dir + "\\AppData\\Local\\Microsoft\\Outlook" + "\\" + file.ToString());
                    OutlookProfiles.Enabled = true;
                }
            }



        }

        /// <summary>
        /// Adds the whole Thunderbird roaming folder as a single entry when it exists, rather than
        /// its individual files.
        /// </summary>
        private static void FindThunderbirdData(string ProfileDir, ListBox SelectedFolders)
        {
            DirectoryInfo thunderbirdDir = new DirectoryInfo(ProfileDir + "\\AppData\\Roaming\\Thunderbird");
            bool dirExists = thunderbirdDir.Exists;
            if (dirExists)
            {
                SelectedFolders.Items.Add(ProfileDir + "\\AppData\\Roaming\\Thunderbird");
            }
        }

        /// <summary>
        /// Appends the stored folders and files in their saved order; a null list adds nothing.
        /// Load has already cleared both boxes.
        /// </summary>
        private static void IfExistsLoadSavedProfileData(Profile profile, ListBox SelectedFolders, ListBox SelectedFiles, CheckBox ChromeCheckBox)
        {
            if (profile.Folders != null)
            {
                for (int i = 0; i < profile.Folders.Count; i++)
                {
                    SelectedFolders.Items.Add(profile.Folders[i]);
                }
            }
            if (profile.Files != null)
            {
                for (int i = 0; i < profile.Files.Count; i++)
                {
                    SelectedFiles.Items.Add(profile.Files[i]);
                }
            }
            // Every browser checkbox is restored, so none keeps the previous profile's state.
            ChromeCheckBox.Checked = profile.TransferChrome;
            Globals.gCheckboxFirefox.Checked = profile.TransferFirefox;
            Globals.gCheckboxEdgeClassic.Checked = profile.TransferEdgeClassic;
            Globals.gCheckboxEdge.Checked = profile.TransferEdge;
        }

        /// <summary>
        /// Lists the entries of the directory selected in the combo box and splits them into
        /// excluded ones, built from Filters, and available ones that are neither excluded nor
        /// already selected. Files are offered only when GetFilesAlso is set.
        /// </summary>
        public static void LoadExcludedList(bool GetFilesAlso, bool IsRootProfile, ListBox AvailableFolders, ListBox AvailableFiles, ListBox SelectedFolders, ListBox SelectedFiles, ComboBox comboboxProfiles, ListBox ExcludedFolders, ListBox ExcludedFiles)
        {
            string rootDir;
            rootDir = comboboxProfiles.SelectedItem.ToString();
            // A bare drive such as "C:" is turned into "C:\", so the listing covers the drive's
            // root rather than the current directory on that drive.
            if(rootDir.EndsWith(":"))
            {
                rootDir = rootDir + "\\";
            }
            string[] directories = Directory.GetDirectories(rootDir, "*");
            string[] files = Directory.GetFiles(rootDir, "*");
            AvailableFolders.Items.Clear();
            AvailableFiles.Items.Clear();
            ExcludedFolders.Items.Clear();
            ExcludedFiles.Items.Clear();
            for (int i = 0; i < Filters.ExcludedFoldersList.Count; i++)
            {
                // Excluded entries are full paths so they can be compared with the paths
                // GetDirectories returns. For example, selected item "C:" and filter "Windows"
                // give "C:\Windows", which matches the entry returned for "C:\".
                ExcludedFolders.Items.Add(comboboxProfiles.SelectedItem + "\\" + Filters.ExcludedFoldersList[i]);
            }
            for (int i = 0; i < Filters.ExcludedFilesList.Count; i++)
            {
                // File filters are appended to the selected item with no separator in between, so
                // any separator must come from the filter text itself.
                ExcludedFiles.Items.Add(comboboxProfiles.SelectedItem + Filters.ExcludedFilesList[i]);
            }
            for (int i = 0; i < directories.Length; i++)
            {
                // Items.Contains compares strings exactly, so a path that differs only in case or
                // by a trailing separator is not treated as excluded or selected.
                if (!ExcludedFolders.Items.Contains(directories[i]))
                {
                    if (!SelectedFolders.Items.Contains(directories[i]))
                    {
                        AvailableFolders.Items.Add(directories[i]);
                    }
                }
            }
            if (GetFilesAlso)
            {
                for (int i = 0; i < files.Length; i++)
                {
                    if (!ExcludedFiles.Items.Contains(files[i]))
                    {
                        if (!SelectedFiles.Items.Contains(files[i]))
                        {
                            AvailableFiles.Items.Add(files[i]);
                        }
                    }
                }
            }
        }
    }
}
