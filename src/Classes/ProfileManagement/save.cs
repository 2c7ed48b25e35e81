/*
 * Writes the current form choices into the saved profile whose Src_Profile_Dir matches
 * Form2.ActiveProfile, found through Utilities.FindProfile. StandardView copies the four browser
 * check boxes, the selected folder and file lists, and a default name. All of this runs inside one
 * try block that shows any error in a message box. BrowserStatusChanged updates just one transfer
 * flag, chosen by the check box's Name. Both methods return without change when no saved profile
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace _zennoTra.Classes.ProfileManagement
{
    class save
    {
        //Used to save the selected files and folders list by the user in a profile before them moving to another profile
        public static void StandardView(List<Profile> savedProfiles, ListBox SelectedFolders, ListBox SelectedFiles, TextBox SourceDir, TextBox DestinationDir, CheckBox AdvancedRestore, CheckBox ChromeCheckBox, CheckBox FireFoxCheckBox, CheckBox EdgeClassicCheckBox, CheckBox EdgeCheckBox)
        {
            int ProfileIndex = Utilities.FindProfile(savedProfiles, Form2.ActiveProfile.Src_Profile_Dir);
            // A negative index means no match; BrowserStatusChanged tests for -1 specifically.
            if (ProfileIndex >= 0)
            {
                _DataToProfile(ProfileIndex, savedProfiles, SelectedFolders, SelectedFiles, SourceDir, DestinationDir, AdvancedRestore, ChromeCheckBox, FireFoxCheckBox, EdgeClassicCheckBox, EdgeCheckBox);
            }
        }

        private static void _DataToProfile(int ProfileIndex, List<Profile> savedProfiles, ListBox SelectedFolders, ListBox SelectedFiles, TextBox SourceDir, TextBox DestinationDir, CheckBox AdvancedRestore, CheckBox ChromeCheckBox, CheckBox FireFoxCheckBox, CheckBox EdgeClassicCheckBox, CheckBox EdgeCheckBox)
        {
            try
            {
          
                // These four flags are set first, so they stay changed even if a later step
                // throws.
                savedProfiles[ProfileIndex].TransferChrome = ChromeCheckBox.Checked;
                savedProfiles[ProfileIndex].TransferFirefox = FireFoxCheckBox.Checked;
                savedProfiles[ProfileIndex].TransferEdgeClassic = EdgeClassicCheckBox.Checked;
                savedProfiles[ProfileIndex].TransferEdge = EdgeCheckBox.Checked;

                // ContainsData becomes true whenever Items is non-null, even when the list is
                // empty.
                if (SelectedFolders.Items != null)
                {
                    // Cast<string> throws if an item is not a string; the catch below then reports
                    // it, after the flags are already stored.
                    savedProfiles[ProfileIndex].Folders = SelectedFolders.Items.Cast<string>().ToList();
                    savedProfiles[ProfileIndex].ContainsData = true;
                }

                if (SelectedFiles.Items != null)
                {
                    savedProfiles[ProfileIndex].Files = SelectedFiles.Items.Cast<string>().ToList();
                    savedProfiles[ProfileIndex].ContainsData = true;
                }

                if (savedProfiles[ProfileIndex].Name == null)
                {
                     // A profile with no name takes it from its source path minus the source folder
                     // and a backslash. For example, "D:\Users" with "D:\Users\Ann" gives "Ann".
                     savedProfiles[ProfileIndex].Name = savedProfiles[ProfileIndex].Src_Profile_Dir.Replace(SourceDir.Text + "\\", "");
                }

            }
            catch(Exception ex)
            {
                // Errors are shown to the user and not rethrown, so the caller cannot tell that
                // the save was partial.
                MessageBox.Show(ex.Message);
            }
        }

        public static void BrowserStatusChanged(List<Profile> savedProfiles, CheckBox BrowserCheckBox)
        {
            int ProfileIndex = Utilities.FindProfile(savedProfiles, Form2.ActiveProfile.Src_Profile_Dir);

            if (ProfileIndex == -1)
                return;

            // Chrome and Firefox match by a substring of the control name, Edge and Edge Classic
            // only by exact name; a box that matches none changes nothing.
            if (BrowserCheckBox.Name.Contains("Chrome"))
            {
                savedProfiles[ProfileIndex].TransferChrome = BrowserCheckBox.Checked;
            }
            else if (BrowserCheckBox.Name.Contains("Firefox"))
            {
                savedProfiles[ProfileIndex].TransferFirefox = BrowserCheckBox.Checked;
            }
            else if (BrowserCheckBox.Name == "aCheckBoxEdge")
            {
                savedProfiles[ProfileIndex].TransferEdge = BrowserCheckBox.Checked;
            }
            else if (BrowserCheckBox.Name == "aCheckBoxEdgeClassic")
            {
                savedProfiles[ProfileIndex].TransferEdgeClassic = BrowserCheckBox.Checked;
            }
        }

        public static void AdvancedViewSave(List<Profile> savedProfiles)
        {
        }

        private static void CreateNewProfile(List<Profile> savedProfiles)
        {

        }
    }
}
