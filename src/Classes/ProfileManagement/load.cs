/*
 * Fills the selected folders and files list boxes and the four browser check boxes for a Profile,
 * from one of two sources. DefaultProfileData clears everything and, only when the profile has no
 * saved data, has defaultData detect the data on disk. ProfileData clears the list boxes and, only
 * when saved data exists, copies back the stored lists and Transfer flags. Profile only clears the
 * two list boxes.
 */
using System.Windows.Forms;

namespace _zennoTra.Classes.ProfileManagement
{
    class load
    {
        public static void Profile(Profile SavedProfile, ListBox SelectedFolders, ListBox SelectedFiles, CheckBox OutlookProfiles, CheckBox ChromeCheckBox, CheckBox FirefoxCheckBox, CheckBox EdgeClassicCheckBox, CheckBox EdgeCheckBox)
        {

            SelectedFolders.Items.Clear();
            SelectedFiles.Items.Clear();

        }
        /// <summary>
        /// Add default file and folder filters to SelectedFolders and SelectedFiles list boxes.
        /// </summary>
        public static void DefaultProfileData(Profile SavedProfile, ListBox SelectedFolders, ListBox SelectedFiles, CheckBox ChromeCheckBox, CheckBox FirefoxCheckBox, CheckBox EdgeClassicCheckBox, CheckBox EdgeCheckBox)
        {
            SelectedFolders.Items.Clear();
            SelectedFiles.Items.Clear();

            // Unticked first because defaultData.WebBrowsers only ticks boxes for browsers it
            // finds; otherwise a box ticked for another profile would stay ticked.
            ChromeCheckBox.Checked = false;
            FirefoxCheckBox.Checked = false;
            EdgeClassicCheckBox.Checked = false;
            EdgeCheckBox.Checked = false;

            // When ContainsData is true, everything stays empty and unticked here; ProfileData is
            // the method that restores saved entries.
            if (!SavedProfile.ContainsData)
            {
                defaultData.GetFolders(SavedProfile.Src_Profile_Dir, SelectedFolders);
                defaultData.Quickbooks(SavedProfile.Src_Profile_Dir, SelectedFiles);
                defaultData.WebBrowsers(SavedProfile, SelectedFolders, ChromeCheckBox, FirefoxCheckBox, EdgeClassicCheckBox, EdgeCheckBox);
                defaultData.Outlook(SavedProfile, SelectedFiles);
                defaultData.Thunderbird(SavedProfile.Src_Profile_Dir, SelectedFolders);
            }
        }

        public static void ProfileData(Profile SavedProfile, ListBox SelectedFolders, ListBox SelectedFiles, CheckBox ChromeCheckBox, CheckBox FirefoxCheckBox, CheckBox EdgeClassicCheckBox, CheckBox EdgeCheckBox)
        {
            SelectedFolders.Items.Clear();
            SelectedFiles.Items.Clear();

            if (SavedProfile.ContainsData)
            {
                // Null lists are skipped, so a saved profile may hold only folders or only files.
                if (SavedProfile.Folders != null)
                {
                    for (int i = 0; i < SavedProfile.Folders.Count; i++)
                    {
                        SelectedFolders.Items.Add(SavedProfile.Folders[i]);
                    }
                }

                if (SavedProfile.Files != null)
                {
                    for (int i = 0; i < SavedProfile.Files.Count; i++)
                    {
                        SelectedFiles.Items.Add(SavedProfile.Files[i]);
                    }
                }

                // When ContainsData is false, the check boxes keep whatever state they already
                // had.
                ChromeCheckBox.Checked = SavedProfile.TransferChrome;
                FirefoxCheckBox.Checked = SavedProfile.TransferFirefox;
                EdgeClassicCheckBox.Checked = SavedProfile.TransferEdgeClassic;
                EdgeCheckBox.Checked = SavedProfile.TransferEdge;
            }
        }
    }
}
