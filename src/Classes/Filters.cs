/*
 * Holds shared static filter lists and uses them to fill the folder and file list boxes for a
 * chosen path. setupFilters fills the lists and must run before they are read; it appends, so a
 * second call adds duplicates. FoldersAndFilesForListBoxes lists the top-level entries of the
 * selected path and rebuilds the excluded list boxes by joining the exclusion names to that path.
 * It then offers every entry that is neither excluded nor already selected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace _zennoTra.Classes
{
    public class Filters
    {
        /// <summary>
        /// Folder names, not paths. defaultData.GetFolders joins each name to a profile path and
        /// preselects the folders that exist.
        /// </summary>
        public static List<string> DefaultFoldersList = new List<string>();
        /// <summary>
        /// Wildcard file patterns; these two are the same patterns that defaultData.Quickbooks
        /// searches for.
        /// </summary>
        public static List<string> DefaultFilesList = new List<string>();
        public static List<string> ExcludedFoldersList = new List<string>();
        public static List<string> ExcludedFilesList = new List<string>();
        /// <summary>
        /// Each entry begins with a backslash, so it can follow a parent path directly.
        /// </summary>
        public static List<string> ExcludedProfilesList = new List<string>();

        /// <summary>
        /// Create the default file and folder filters
        /// </summary>
        public static void setupFilters()
        {
            //Autocheck these folders
            DefaultFoldersList.Add("Desktop");
            DefaultFoldersList.Add("Contacts");
            DefaultFoldersList.Add("Documents");
            DefaultFoldersList.Add("Downloads");            
            DefaultFoldersList.Add("Favorites");
            DefaultFoldersList.Add("Music");
            DefaultFoldersList.Add("Pictures");
            DefaultFoldersList.Add("Saved Games");
            DefaultFoldersList.Add("Videos");
                DefaultFoldersList.Add("intuit");

            //Autocheck these files
            DefaultFilesList.Add("*.qbd");
            DefaultFilesList.Add("*.qbw");

            // exclusion filters
            try
            {
                ExcludedFoldersList.Add(".android");
                ExcludedFoldersList.Add(".BigNox");
                ExcludedFoldersList.Add(".nuget");
                ExcludedFoldersList.Add(".swt");
                ExcludedFoldersList.Add(".thumbnails");
                ExcludedFoldersList.Add(".VirtualBox");
                ExcludedFoldersList.Add("_Kingston SSD Toolbox_installation");
                ExcludedFoldersList.Add("3D Objects");
                ExcludedFoldersList.Add("AppData");
                ExcludedFoldersList.Add("Application Data");
                ExcludedFoldersList.Add("Cookies");
                ExcludedFoldersList.Add("desktop.ini");
                ExcludedFoldersList.Add("InstallAnywhere");
                ExcludedFoldersList.Add("Local Settings");
                ExcludedFoldersList.Add("My Documents");
                ExcludedFoldersList.Add("My Music");
                ExcludedFoldersList.Add("My Pictures");
                ExcludedFoldersList.Add("My Videos");
                ExcludedFoldersList.Add("NetHood");
                ExcludedFoldersList.Add("PrintHood");
                ExcludedFoldersList.Add("Recent");
                ExcludedFoldersList.Add("Searches");
                ExcludedFoldersList.Add("Start Menu");
                ExcludedFoldersList.Add("Templates");

                // These names match folders at a drive root, so choosing a drive such as "C:"
                // hides them as well.
                ExcludedFoldersList.Add("$Recycle.Bin");
                ExcludedFoldersList.Add("$WINDOWS.~BT");
                ExcludedFoldersList.Add("$Windows.~WS");
                ExcludedFoldersList.Add("AdwCleaner");
                ExcludedFoldersList.Add("AMD");
                ExcludedFoldersList.Add("Documents and Settings");
                ExcludedFoldersList.Add("ESD");
                ExcludedFoldersList.Add("OneDriveTemp");
                ExcludedFoldersList.Add("PatchTemp");
                ExcludedFoldersList.Add("PerfLogs");
                ExcludedFoldersList.Add("Program Files");
                ExcludedFoldersList.Add("Program Files (x86)");
                ExcludedFoldersList.Add("ProgramData");
                ExcludedFoldersList.Add("Recovery");
                ExcludedFoldersList.Add("SendTo");
                ExcludedFoldersList.Add("SWTOOLS");
                ExcludedFoldersList.Add("System Volume Information");
                ExcludedFoldersList.Add("Users");
                ExcludedFoldersList.Add("vmlogs");
                ExcludedFoldersList.Add("Windows");
                ExcludedFoldersList.Add("Windows.old");
            }
            catch
            {
            }
            
            // Exact file names, joined to the selected path and then compared with full file paths
            // in FoldersAndFilesForListBoxes.
            ExcludedFilesList.Add("bootmgr");
            ExcludedFilesList.Add("BOOTNXT");
            ExcludedFilesList.Add("desktop.ini");
            ExcludedFilesList.Add("hiberfil.sys");
            ExcludedFilesList.Add("inittk.ini");
            ExcludedFilesList.Add("inst.ini");
            ExcludedFilesList.Add("nircmd");
            ExcludedFilesList.Add("NTUSER.DAT");
            ExcludedFilesList.Add("ntuser.dat.LOG1");
            ExcludedFilesList.Add("ntuser.dat.LOG2");
            ExcludedFilesList.Add("ntuser.ini");
            ExcludedFilesList.Add("nuuid.ini");
            ExcludedFilesList.Add("pagefile.sys");
            ExcludedFilesList.Add("swapfile.sys");

            //Will also exclude subfolders of ProfileList
            ExcludedProfilesList.Add("\\All Users");
            ExcludedProfilesList.Add("\\Default User");
            ExcludedProfilesList.Add("\\Default");
            ExcludedProfilesList.Add("\\defaultuser0");
            ExcludedProfilesList.Add("\\Default.migrated");
            ExcludedProfilesList.Add("\\DefaultAppPool");
        }

        /// <summary>
        /// Get a list of all folders & files for the left-based listBox (Doesn't add already added folders)
        /// </summary>
        public static void FoldersAndFilesForListBoxes(bool GetFilesAlso, bool IsRootProfile, ListBox AvailableFolders, ListBox AvailableFiles,
                                                       ListBox SelectedFolders, ListBox SelectedFiles, ComboBox comboboxProfiles,
                                                       ListBox ExcludedFolders, ListBox ExcludedFiles)
        {
            // A null selection throws here, before the ?. checks further down are reached.
            var path = comboboxProfiles.SelectedItem.ToString();
            // A bare drive such as "D:" gets a backslash, because "D:" alone means the current
            // directory on that drive rather than its root.
            if (path.EndsWith(":"))
            {
                path += "\\";
            }
            //Get Profile's Folders
            string[] directories = Directory.GetDirectories(path, "*");
            //Get Profile's Files
            string[] FilePaths = System.IO.Directory.GetFiles(path, "*");

            //Clear the ListBoxes
            AvailableFolders.Items.Clear();
            // The available and excluded boxes are rebuilt on every call. The selected boxes are
            // kept and act as a filter.
            AvailableFiles.Items.Clear();
            ExcludedFolders.Items.Clear();
            ExcludedFiles.Items.Clear();
            //Add excluded folders
            for (int i = 0; i < ExcludedFoldersList.Count; i++)
            {
                // Joined with the unadjusted selection. For "D:" this gives "D:\Windows", the same
                // string GetDirectories returns for "D:\", so the Contains checks below still
                // match.
                ExcludedFolders.Items.Add(comboboxProfiles.SelectedItem?.ToString() + "\\" + ExcludedFoldersList[i]);
            }
            //Add excluded files
            for (int i = 0; i < ExcludedFilesList.Count; i++)
            {
                ExcludedFiles.Items.Add(comboboxProfiles.SelectedItem?.ToString() + "\\" + ExcludedFilesList[i]);
            }



            //Add folders
            for (int i = 0; i < directories.Length; i++)
            {
                // The comparison is exact, case-sensitive equality on full paths, so "...\appdata"
                // would not match an excluded "...\AppData". Folders already selected are left out
                // so that nothing is offered twice.
                if (!ExcludedFolders.Items.Contains(directories[i]) && (!SelectedFolders.Items.Contains(directories[i])))
                {
                    AvailableFolders.Items.Add(directories[i]);
                }

            }

            //Get the files if true
            if (GetFilesAlso == true)
            {
                for (int i = 0; i < FilePaths.Length; i++)
                {

                    if (!ExcludedFiles.Items.Contains(FilePaths[i]) && (!SelectedFiles.Items.Contains(FilePaths[i])))
                    {
                        AvailableFiles.Items.Add(FilePaths[i]);
                    }
                }
            }
        }



    }
}
