/*
 * Runs the main window of a profile backup tool. The user names a source Users folder and a
 * destination, moves profile folders into a selected list, then picks folders and files for each
 * profile, and a background worker copies them. Choices for each profile live in SavedProfiles. An
 * entry is created the first time a profile is picked in the combo box, and save.StandardView is
 * called after every list move. A backup runs on backgroundWorker1 in a fixed order: reset the
 * counters, sum the bytes, map each source path to a destination path in PrepareDataForCopy, then
 * copy through SendDataToCopy, DirectoryCopy and FileCopy, which add to CopiedData. The worker
 * sets the shared fields WorkingProfile, WorkingFolder, WorkingFile and CopiedData, and UI timers
 * poll them to draw the status labels, percentage and remaining time.
 */
using System;
using System.IO;
using System.Media;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.ComponentModel;
using _zennoTra.Classes;
using _zennoTra.Classes.Chrome;
using _zennoTra.Classes.Firefox;
using _zennoTra.Classes.EdgeClassic;
using _zennoTra.Classes.Edge;
using _zennoTra.Classes.ProfileManagement;
using _zennoTra.Forms;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;
using ListView = System.Windows.Forms.ListView;
using ZetaLongPaths;
using Task = System.Threading.Tasks.Task;

namespace _zennoTra
{
    public partial class Form2 : Form
    {
        #region _Code_

        #region Form2 Constructor

        /// <summary>
        /// Holds one Profile per source folder that has been picked in the profile combo box,
        /// either by the user or by the tree loader calling the combo box handlers. Each entry
        /// carries that profile's chosen folders, files and browser flags, and later its
        /// destination paths. Entries are found by source folder through Utilities.FindProfile and
        /// are not removed when a profile is moved back out of the selected list. The worker
        /// therefore checks membership in aListBoxSelectedProfiles again before estimating or
        /// copying.
        /// </summary>
        List<Profile> SavedProfiles = new List<Profile>();

        /// <summary>
        /// Root of the source drive, as returned by Utilities.getRootOfDirectory for the typed
        /// Users path. It is offered to the user as an extra pseudo-profile. In a standard restore,
        /// PrepareDataForCopy replaces this text with the destination path.
        /// </summary>
        public string SourceRootDirectory;
        public string ProdukeyStoreLoc;

        /// <summary>
        /// The Profile most recently picked in the combo box. Being static, it can be read through
        /// the type name without a Form2 reference.
        /// </summary>
        public static Profile ActiveProfile;

        /// <summary>
        /// Both dialogs live as long as the form, so the SelectedPath from the last pick stays on
        /// each instance between clicks.
        /// </summary>
        FolderBrowserDialog OldDataFolder = new FolderBrowserDialog();
        FolderBrowserDialog BackupFolder = new FolderBrowserDialog();
        /// <summary>
        /// Direct subfolders of the source path from the last Load Profiles. It is null until then,
        /// and aComboBoxProfiles_Click uses that null to tell the user to load profiles first. The
        /// combo box only offers entries of this array plus the drive root.
        /// </summary>
        string[] dirs = null;
        /// <summary>
        /// Restarted when a backup starts. The remaining-time timer divides its elapsed
        /// milliseconds by the megabytes copied so far.
        /// </summary>
        Stopwatch sw = new Stopwatch();

        /// <summary>
        /// Running byte total of files copied by FileCopy in the current run. It is reset at the
        /// start of backgroundWorker1_DoWork and read on the UI thread by timer2 and the
        /// remaining-time timer.
        /// </summary>
        public long CopiedData = 0;
        /// <summary>
        /// Byte total of the selected data, summed once per run before any copying starts. It is
        /// the denominator for both the percentage and the remaining-time estimate.
        /// </summary>
        public long DataSizeTotalBytesForProgressBar;
        private int Progress = 0;
        /// <summary>
        /// Last computed percentage. When the division in timer2 throws, for instance while the
        /// total is still zero, the previous value is kept.
        /// </summary>
        public int PercentComplete;
        /// <summary>
        /// Kept apart from DataSizeTotalBytesForProgressBar, so pressing Estimate does not change
        /// the total a running backup divides by.
        /// </summary>
        public long DataSizeTotalBytesForEstimate = 0;
        /// <summary>
        /// Formatted size text written by DisplayEstimatedDataSize on the estimator worker.
        /// TimerForDataEstimator_Tick copies it into the label once that worker is idle.
        /// </summary>
        private string DataSizeToDisplay;

        /// <summary>
        /// WorkingProfile, WorkingFolder and WorkingFile are status strings the worker sets while
        /// it runs. timer2 copies them into aButtonBackupNow, aLabelStatus and aLabelStatusFiles.
        /// </summary>
        public string WorkingProfile;
        public string WorkingFolder;
        public string WorkingFile;
        /// <summary>
        /// Rebuilt from aListBoxSelectedProfiles each time Customize is pressed, and handed to
        /// CustomRestore_Form.
        /// </summary>
        public List<string> SelectedProfiles = new List<string>();
        /// <summary>
        /// Advanced-restore destinations, one full profile path per selected profile, kept in the
        /// same order as aListBoxSelectedProfiles. It is filled in aButtonCustomizeRestore_Click
        /// and read by position in PrepareDataForCopy.
        /// </summary>
        public List<string> CustomRestoreList = new List<string>();

        private string aTextBoxSourceDir_Static;
        /// <summary>
        /// The destination text as it stood when the backup started. PrepareDataForCopy reads it on
        /// the worker thread, and it is also given to Logs.DefaultLogStoreDirectory.
        /// </summary>
        public static string aTextBoxDestinationDir_Static;
        public string CurrentLoggedInProfile;
        /// <summary>
        /// Shared by all four folder and file list boxes. It is set on Control key-down and cleared
        /// on Control key-up, and every key-down passes it to Utilities_ListBox.SelectAll.
        /// </summary>
        private bool ctrlPressed = false;
        private List<CheckBox> WebBrowsers = new List<CheckBox>();

        public Form2()
        {
            InitializeComponent();
            Classes.Updates.Cleanup();
            advancedViewToolStripMenuItem.ToolTipText = $"Opens a directory tree for each profile so that you can make a more granular selection.\nNote: This takes longer.\nwhen loading will take a moment to build the directory tree.";

            // Both timers run for the whole life of the form. With no Interval set, they tick at
            // the Timer default of 100 ms.
            timer1.Start();
            timer2.Start();

            // ApplicationData resolves to the roaming application folder. On Windows 6 and later
            // its parent is the AppData folder, for example C:\Users\Name\AppData\Roaming gives
            // C:\Users\Name\AppData. On older versions the parent is already the profile folder.
            CurrentLoggedInProfile = Directory.GetParent(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)).FullName;

            if (Environment.OSVersion.Version.Major >= 6)
            {
                // Windows 6 and later have the extra AppData level, so one more parent step
                // reaches C:\Users\Name.
                CurrentLoggedInProfile = Directory.GetParent(CurrentLoggedInProfile).ToString();

            }


            // Replaces the designer title with the version of the entry assembly.
            Text = $"zennoTra v.{Assembly.GetEntryAssembly().GetName().Version}";

            Classes.Filters.setupFilters();

            // Because the bar runs from 0 to 100, timer2 can assign a percentage straight to
            // Value, clamping anything above 100 first.
            progressBar1.Minimum = 0;
            progressBar1.Maximum = 100;

            WebBrowsers.Add(aCheckBoxChromeData);
            WebBrowsers.Add(aCheckBoxFirefox);
            WebBrowsers.Add(aCheckBoxEdge);
            WebBrowsers.Add(aCheckBoxEdgeClassic);

            // The controls are handed over by reference, so other classes act on these very list
            // boxes and check boxes. The two string fields pass their current values, which are
            // null at this point.
            Classes.Globals.gWorkingFolder = WorkingFolder;
            Classes.Globals.gWorkingFile = WorkingFile;
            Classes.Globals.gListBoxAvailableFolders = aListBoxAvailableFolders;
            Classes.Globals.gListBoxSelectedFolders = aListBoxSelectedFolders;
            Classes.Globals.gListBoxAvailableFiles = aListBoxAvailableFiles;
            Classes.Globals.gListBoxSelectedFiles = aListBoxSelectedFiles;
            Classes.Globals.gCheckboxFirefox = aCheckBoxFirefox;
            Classes.Globals.gCheckboxEdgeClassic = aCheckBoxEdgeClassic;
            Classes.Globals.gCheckboxEdge = aCheckBoxEdge;

            Classes.Updates.Check(true);
        }

        #endregion Form2 Constructor

        #region Start

        private void aTextBoxOldData_Leave(object sender, EventArgs e)
        {
            if (aTextBoxSourceDir.Text != "")
            {
                if (aTextBoxSourceDir.Text.EndsWith("\\"))
                {
                    aTextBoxSourceDir.Text = aTextBoxSourceDir.Text.Remove(aTextBoxSourceDir.Text.Length - 1);
                }

                if (!aTextBoxSourceDir.Text.ToLower().EndsWith(@"\users"))
                {
                    aTextBoxSourceDir.ForeColor = Color.Red;
                    aLabelOldDataLocation.Text = "Data source must end in '\\Users'";
                    aLabelOldDataLocation.ForeColor = Color.Red;
                }
                else
                {
                    aTextBoxSourceDir.ForeColor = Color.Black;
                    aLabelOldDataLocation.Text = @"Choose data source: (Example: 'C:\Users' or 'D:\Users'. 'C:\Windows.old\Users' is also acceptable)";
                    aLabelOldDataLocation.ForeColor = Color.Black;
                }
            }
        }

        private void aButtonBrowse1_Click(object sender, EventArgs e)
        {
            if (OldDataFolder.ShowDialog() == DialogResult.OK)
            {
                aTextBoxSourceDir.Text = OldDataFolder.SelectedPath;
            }

            // Validation runs whenever the box holds text, whether or not the dialog was accepted.
            // A cancelled dialog therefore still rechecks a typed path.
            if (aTextBoxSourceDir.Text != "")
            {
                ValidateData.Textbox_SourceDir(aTextBoxSourceDir, aLabelOldDataLocation);
            }
        }

        private void aTextBoxSourceDir_Leave(object sender, EventArgs e)
        {
            // ValidateData sets the colours and label text. Its bool result is not used here.
            ValidateData.Textbox_SourceDir(aTextBoxSourceDir, aLabelOldDataLocation);
        }

        private void aButtonBrowse2_Click(object sender, EventArgs e)
        {
            if (BackupFolder.ShowDialog() == DialogResult.OK)
            {
                aTextBoxDestinationDir.Text = BackupFolder.SelectedPath;
            }

            // Unlike the source Browse button, this validates the destination even when the box is
            // empty or the dialog was cancelled.
            ValidateData.Textbox_DestinationDir(aTextBoxDestinationDir, aLabelBackupStoreLocation);
        }

        private void aTextBoxDestinationDir_Leave(object sender, EventArgs e)
        {

        }

        #endregion Start

        /// <summary>
        /// Handler for the Load Profiles button. It rebuilds every profile, folder and file list
        /// from scratch, so choices shown in the lists are dropped. SavedProfiles keeps its entries
        /// and their stored data, so reopening a profile in the combo box brings its folder and
        /// file lists back.
        /// </summary>
        private void aButtonRefreshList_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns before any list is touched when the source path fails validation.
                if (!ValidateData.Textbox_SourceDir(aTextBoxSourceDir, aLabelOldDataLocation))
                {
                    return;
                }

                if (aTextBoxSourceDir.Text != "")
                {

                    SourceRootDirectory = Utilities.getRootOfDirectory(aTextBoxSourceDir.Text);
                    // Only direct children of the typed Users folder are listed. If the folder is
                    // missing, the DirectoryNotFoundException is caught below and shown as a plain
                    // warning.
                    dirs = Directory.GetDirectories(aTextBoxSourceDir.Text, "*");
                    // The selected list is cleared first. As a result, the Contains checks on it
                    // below never match, and every folder not in the exclusion list lands in the
                    // available list.
                    aListBoxSelectedProfiles.Items.Clear();
                    aComboBoxProfiles.Items.Clear();
                    aListBoxAvailableFolders.Items.Clear();
                    aListBoxSelectedFolders.Items.Clear();
                    aListBoxAvailableFiles.Items.Clear();
                    aListBoxSelectedFiles.Items.Clear();
                    aListBoxAvailableProfiles.Items.Clear();
                    aListBoxExcludedProfiles.Items.Clear();

                    // Example: a typed C:\Users and a filter entry \X give C:\Users\X. That only
                    // equals a GetDirectories entry if the filter entry begins with a separator
                    // and the typed path has none at its end.
                    for (int i = 0; i < Filters.ExcludedProfilesList.Count; i++)
                    {
                        // Exclusion works by exact string equality against the entries returned by
                        // GetDirectories above. Each filter entry, appended to the typed source
                        // path, must therefore reproduce that path character for character,
                        // including case and separators.
                        aListBoxExcludedProfiles.Items.Add(aTextBoxSourceDir.Text + Filters.ExcludedProfilesList[i]);
                    }

                    // Each directory is offered at most once, because the list was just cleared.
                    // Excluded folders never appear.
                    for (int i = 0; i < dirs.Length; i++)
                    {
                        if (!aListBoxSelectedProfiles.Items.Contains(dirs[i]) && !aListBoxExcludedProfiles.Items.Contains(dirs[i]))
                        {
                            aListBoxAvailableProfiles.Items.Add(dirs[i]);
                        }
                    }

                    // The root of the source drive is offered as an extra pseudo-profile, so data
                    // outside the Users folders can be chosen. Profiles built from it get IsRoot =
                    // true in aComboBoxProfiles_SelectionChangeCommitted.
                    if (!aListBoxSelectedProfiles.Items.Contains(SourceRootDirectory))
                    {
                        // Added after the real profiles, but timer1 keeps the list sorted, so its
                        // place on screen follows the sort order rather than this insertion order.
                        aListBoxAvailableProfiles.Items.Add(SourceRootDirectory);
                    }
                }
            }
            catch (DirectoryNotFoundException)
            {
                // DirectoryNotFoundException covers a typed path that passed validation but does
                // not exist on disk.
                MessageBox.Show("Data source does not exist!", "Data Source Error!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception exc)
            {
                // Any other failure while listing, such as access denied on the Users folder, is
                // shown in full.
                MessageBox.Show(exc.ToString());
            }

        }

        private void aListBoxAvailableProfiles_DoubleClick(object sender, EventArgs e)
        {
            // SelectedItem is the first of a multi-selection, so a double-click moves only that
            // one item.
            if (aListBoxAvailableProfiles.SelectedItem != null)
            {
                // The item is added to the target list before it is removed from the source, while
                // SelectedItem still refers to it. Remove by value drops the first equal entry.
                aListBoxSelectedProfiles.Items.Add(aListBoxAvailableProfiles.SelectedItem);
                aListBoxAvailableProfiles.Items.Remove(aListBoxAvailableProfiles.SelectedItem);
            }
        }

        /// <summary>
        /// Moves one profile back to the available list. If that profile is the one shown in the
        /// combo box, the combo box and all four folder and file lists are wiped first, so its
        /// lists do not stay on screen. Its SavedProfiles entry is kept.
        /// </summary>
        private void aListBoxSelectedProfiles_DoubleClick(object sender, EventArgs e)
        {
            if (aListBoxSelectedProfiles.SelectedItem != null)
            {
                // The SelectedIndex test guards SelectedItem against null before ToString is
                // called on it.
                if (aComboBoxProfiles.SelectedIndex >= 0 && aComboBoxProfiles.SelectedItem.ToString() == aListBoxSelectedProfiles.SelectedItem.ToString())
                {
                    aComboBoxProfiles.Items.Clear();
                    aListBoxAvailableFiles.Items.Clear();
                    aListBoxAvailableFolders.Items.Clear();
                    aListBoxSelectedFiles.Items.Clear();
                    aListBoxSelectedFolders.Items.Clear();

                }

                aListBoxAvailableProfiles.Items.Add(aListBoxSelectedProfiles.SelectedItem);
                aListBoxSelectedProfiles.Items.Remove(aListBoxSelectedProfiles.SelectedItem);
            }
        }

        private void aButtonSelectProfile_Click(object sender, EventArgs e)
        {
            // Same one-item move as the double-click handler. With several items selected, only
            // the first selected one moves.
            if (aListBoxAvailableProfiles.SelectedItem != null)
            {
                aListBoxSelectedProfiles.Items.Add(aListBoxAvailableProfiles.SelectedItem);
                aListBoxAvailableProfiles.Items.Remove(aListBoxAvailableProfiles.SelectedItem);
            }
        }

        private void aButtonRemoveProfile_Click(object sender, EventArgs e)
        {
            // Moves the first selected item back. Unlike the double-click handler, it does not
            // clear the combo box or the folder and file lists when that profile is the one shown.
            if (aListBoxSelectedProfiles.SelectedItem != null)
            {
                aListBoxAvailableProfiles.Items.Add(aListBoxSelectedProfiles.SelectedItem);
                aListBoxSelectedProfiles.Items.Remove(aListBoxSelectedProfiles.SelectedItem);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Refills the combo box on every click. Folders from dirs that are in the selected list
        /// are added in dirs order, then the drive root if it is selected, then Sorted orders them
        /// alphabetically.
        /// </summary>
        private void aComboBoxProfiles_Click(object sender, EventArgs e)
        {
            aComboBoxProfiles.Items.Clear();
            // A null dirs means Load Profiles has not run since the form opened, so there is
            // nothing to offer.
            if (dirs == null)
            {
                MessageBox.Show("You must first choose a Data Source path and click 'Load Profiles'");
            }
            else
            {
                for (int i = 0; i < dirs.Length; i++)
                {
                    if (aListBoxSelectedProfiles.Items.Contains(dirs[i]))
                    {
                        aComboBoxProfiles.Items.Add(dirs[i]);
                    }
                }

                if (aListBoxSelectedProfiles.Items.Contains(SourceRootDirectory))
                {
                    aComboBoxProfiles.Items.Add(SourceRootDirectory);
                }

                // Setting Sorted after filling sorts the items already present, and it stays true
                // for later refills.
                aComboBoxProfiles.Sorted = true;
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for user picks, not for code that sets SelectedItem.
        /// AButtonLoadData_Click therefore calls this handler directly after selecting an item.
        /// </summary>
        private void aComboBoxProfiles_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (aComboBoxProfiles.SelectedItem != null)
            {
                // A result of -1 means this source folder has no Profile yet.
                int GetProfileIndex = Utilities.FindProfile(SavedProfiles, aComboBoxProfiles.SelectedItem.ToString());

                if (GetProfileIndex == -1)
                {
                    // First visit to this profile: load.DefaultProfileData fills the default
                    // selections and browser boxes, Filters fills the available lists, the profile
                    // is added to SavedProfiles, and save.StandardView runs.
                    Profile TempProfile = new Profile();
                    TempProfile.Src_Profile_Dir = aComboBoxProfiles.SelectedItem.ToString();
                    // IsRoot marks the drive-root pseudo-profile. It is an exact string comparison
                    // with SourceRootDirectory.
                    TempProfile.IsRoot = TempProfile.Src_Profile_Dir == SourceRootDirectory;
                    ActiveProfile = TempProfile;

                    Classes.ProfileManagement.load.DefaultProfileData(TempProfile, aListBoxSelectedFolders, aListBoxSelectedFiles, aCheckBoxChromeData, aCheckBoxFirefox, aCheckBoxEdgeClassic, aCheckBoxEdge);
                    Classes.Filters.FoldersAndFilesForListBoxes(true, TempProfile.IsRoot,
                        aListBoxAvailableFolders, aListBoxAvailableFiles, aListBoxSelectedFolders, aListBoxSelectedFiles, aComboBoxProfiles, aListBoxExcludedFolders, aListBoxExcludedFiles);

                    SavedProfiles.Add(TempProfile);

                    Classes.ProfileManagement.save.StandardView(SavedProfiles, aListBoxSelectedFolders, aListBoxSelectedFiles, aTextBoxSourceDir, aTextBoxDestinationDir, aCheckBoxAdvancedRestore, aCheckBoxChromeData, aCheckBoxFirefox, aCheckBoxEdgeClassic, aCheckBoxEdge);
                    // The new profile was appended, so its index is the last one. That index feeds
                    // the reload below.
                    GetProfileIndex = SavedProfiles.Count - 1;

                }

                // New and known profiles both go through the reload below. A new profile is
                // therefore loaded twice in a row: first its defaults, then its stored data.
                try
                {
                    ActiveProfile = SavedProfiles[GetProfileIndex];

                    Classes.ProfileManagement.load.ProfileData(ActiveProfile, aListBoxSelectedFolders, aListBoxSelectedFiles, aCheckBoxChromeData, aCheckBoxFirefox, aCheckBoxEdgeClassic, aCheckBoxEdge);

                    Classes.Filters.FoldersAndFilesForListBoxes(true, SavedProfiles[GetProfileIndex].IsRoot,
                    aListBoxAvailableFolders, aListBoxAvailableFiles, aListBoxSelectedFolders, aListBoxSelectedFiles,
                    aComboBoxProfiles, aListBoxExcludedFolders, aListBoxExcludedFiles);

                    // Checked restores the stored choice. Enabled follows whether the profile
                    // holds that browser's data, so boxes for absent browsers stay grey. Each
                    // assignment to Checked raises the box's CheckStateChanged handler.
                    aCheckBoxChromeData.Checked = ActiveProfile.TransferChrome;
                    aCheckBoxChromeData.Enabled = ActiveProfile.ContainsChrome;

                    aCheckBoxFirefox.Checked = ActiveProfile.TransferFirefox;
                    aCheckBoxFirefox.Enabled = ActiveProfile.ContainsFirefox;

                    aCheckBoxEdge.Checked = ActiveProfile.TransferEdge;
                    aCheckBoxEdge.Enabled = ActiveProfile.ContainsEdge;

                    aCheckBoxEdgeClassic.Checked = ActiveProfile.TransferEdgeClassic;
                    aCheckBoxEdgeClassic.Enabled = ActiveProfile.ContainsEdgeClassic;
                }

                catch
                {
                    // Any failure in the reload, including an index that does not exist, ends up
                    // here and leaves the lists as they were.
                    MessageBox.Show("Error while re-loading selected profile");
                }
            }
        }

        #region TreeView

        #endregion TreeView

        #region ListBoxsys

        private void aButtonFoldersRight_Click(object sender, EventArgs e)
        {
            // Every folder and file move handler below calls save.StandardView right after
            // Utilities_ListBox.MoveSelectedItems. Each passes the lists as they stand after the
            // move, together with the path boxes and restore and browser check boxes.
            Utilities_ListBox.MoveSelectedItems(aListBoxAvailableFolders, aListBoxSelectedFolders);
            Classes.ProfileManagement.save.StandardView(SavedProfiles, aListBoxSelectedFolders, aListBoxSelectedFiles, aTextBoxSourceDir, aTextBoxDestinationDir, aCheckBoxAdvancedRestore, aCheckBoxChromeData, aCheckBoxFirefox, aCheckBoxEdgeClassic, aCheckBoxEdge);
        }

        private void aButtonFoldersLeft_Click(object sender, EventArgs e)
        {
            Utilities_ListBox.MoveSelectedItems(aListBoxSelectedFolders, aListBoxAvailableFolders);
            Classes.ProfileManagement.save.StandardView(SavedProfiles, aListBoxSelectedFolders, aListBoxSelectedFiles, aTextBoxSourceDir, aTextBoxDestinationDir, aCheckBoxAdvancedRestore, aCheckBoxChromeData, aCheckBoxFirefox, aCheckBoxEdgeClassic, aCheckBoxEdge);
        }

        private void AListBoxAvailableFolders_DoubleClick_1(object sender, EventArgs e)
        {
            Utilities_ListBox.MoveSelectedItems(aListBoxAvailableFolders, aListBoxSelectedFolders);
            Classes.ProfileManagement.save.StandardView(SavedProfiles, aListBoxSelectedFolders, aListBoxSelectedFiles, aTextBoxSourceDir, aTextBoxDestinationDir, aCheckBoxAdvancedRestore, aCheckBoxChromeData, aCheckBoxFirefox, aCheckBoxEdgeClassic, aCheckBoxEdge);
        }

        private void AListBoxSelectedFolders_DoubleClick_1(object sender, EventArgs e)
        {
            Utilities_ListBox.MoveSelectedItems(aListBoxSelectedFolders, aListBoxAvailableFolders);
            Classes.ProfileManagement.save.StandardView(SavedProfiles, aListBoxSelectedFolders, aListBoxSelectedFiles, aTextBoxSourceDir, aTextBoxDestinationDir, aCheckBoxAdvancedRestore, aCheckBoxChromeData, aCheckBoxFirefox, aCheckBoxEdgeClassic, aCheckBoxEdge);
        }

        private void aListBoxAvailableFolders_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves the selected folders to the selected list. The key is still passed on to
            // SelectAll afterwards.
            if (e.KeyCode == Keys.Return)
                aButtonFoldersRight_Click(sender, e);

            if (e.KeyCode == Keys.ControlKey)
                ctrlPressed = true;

            // SelectAll receives the Control state as updated by this key-down. Which key
            // combination it acts on is decided inside SelectAll.
            Utilities_ListBox.SelectAll(aListBoxAvailableFolders, e, ctrlPressed);
        }

        private void aListBoxAvailableFolders_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Control key-up clears the flag; other key-ups leave it as it is.
            if (e.KeyCode != Keys.ControlKey) return;
            ctrlPressed = false;
        }

        private void aListBoxSelectedFolders_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete moves the selected folders back to the available list.
            if (e.KeyCode == Keys.Delete)
                aButtonFoldersLeft_Click(sender, e);

            if (e.KeyCode == Keys.ControlKey)
                ctrlPressed = true;

            Utilities_ListBox.SelectAll(aListBoxSelectedFolders, e, ctrlPressed);
        }

        private void aListBoxSelectedFolders_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.ControlKey) return;
            ctrlPressed = false;
        }

        private void aButtonFilesRight_Click(object sender, EventArgs e)
        {
            // The file moves mirror the folder moves, with the same save after each one.
            Utilities_ListBox.MoveSelectedItems(aListBoxAvailableFiles, aListBoxSelectedFiles);
            Classes.ProfileManagement.save.StandardView(SavedProfiles, aListBoxSelectedFolders, aListBoxSelectedFiles, aTextBoxSourceDir, aTextBoxDestinationDir, aCheckBoxAdvancedRestore, aCheckBoxChromeData, aCheckBoxFirefox, aCheckBoxEdgeClassic, aCheckBoxEdge);
        }

        private void aButtonFilesLeft_Click(object sender, EventArgs e)
        {
            Utilities_ListBox.MoveSelectedItems(aListBoxSelectedFiles, aListBoxAvailableFiles);
            Classes.ProfileManagement.save.StandardView(SavedProfiles, aListBoxSelectedFolders, aListBoxSelectedFiles, aTextBoxSourceDir, aTextBoxDestinationDir, aCheckBoxAdvancedRestore, aCheckBoxChromeData, aCheckBoxFirefox, aCheckBoxEdgeClassic, aCheckBoxEdge);
        }

        private void AListBoxAvailableFiles_DoubleClick_1(object sender, EventArgs e)
        {
            Utilities_ListBox.MoveSelectedItems(aListBoxAvailableFiles, aListBoxSelectedFiles);
            Classes.ProfileManagement.save.StandardView(SavedProfiles, aListBoxSelectedFolders, aListBoxSelectedFiles, aTextBoxSourceDir, aTextBoxDestinationDir, aCheckBoxAdvancedRestore, aCheckBoxChromeData, aCheckBoxFirefox, aCheckBoxEdgeClassic, aCheckBoxEdge);
        }

        private void AListBoxSelectedFiles_DoubleClick_1(object sender, EventArgs e)
        {
            Utilities_ListBox.MoveSelectedItems(aListBoxSelectedFiles, aListBoxAvailableFiles);
            Classes.ProfileManagement.save.StandardView(SavedProfiles, aListBoxSelectedFolders, aListBoxSelectedFiles, aTextBoxSourceDir, aTextBoxDestinationDir, aCheckBoxAdvancedRestore, aCheckBoxChromeData, aCheckBoxFirefox, aCheckBoxEdgeClassic, aCheckBoxEdge);
        }

        private void aListBoxAvailableFiles_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves the selected files to the selected list.
            if (e.KeyCode == Keys.Return)
                aButtonFilesRight_Click(sender, e);

            if (e.KeyCode == Keys.ControlKey)
                ctrlPressed = true;

            Utilities_ListBox.SelectAll(aListBoxAvailableFiles, e, ctrlPressed);
        }

        private void aListBoxAvailableFiles_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.ControlKey) return;
            ctrlPressed = false;
        }

        private void aListBoxSelectedFiles_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete moves the selected files back to the available list.
            if (e.KeyCode == Keys.Delete)
                aButtonFilesLeft_Click(sender, e);

            if (e.KeyCode == Keys.ControlKey)
                ctrlPressed = true;

            Utilities_ListBox.SelectAll(aListBoxSelectedFiles, e, ctrlPressed);
        }

        private void aListBoxSelectedFiles_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.ControlKey) return;
            ctrlPressed = false;
        }

        #endregion ListBoxsys

        #region BackupNow

        /// <summary>
        /// Runs every check before deciding, so all failing fields are flagged at once. On success
        /// it assigns destinations, starts backgroundWorker1 and locks the inputs.
        /// </summary>
        private void aButtonBackupNow_Click(object sender, EventArgs e)
        {
            var ValidationResult = true;

            // ValidateData marks the source and destination boxes itself. This method only records
            // whether each check passed.
            if (!ValidateData.Textbox_SourceDir(aTextBoxSourceDir, aLabelOldDataLocation)){ValidationResult = false;}
            if (!ValidateData.Textbox_DestinationDir(aTextBoxDestinationDir, aLabelBackupStoreLocation)) { ValidationResult = false; }
            // In list view, every selected profile needs a SavedProfiles entry, meaning it has
            // been picked in the combo box at least once. Example: three selected profiles of
            // which only two were ever picked gives 3 != 2, and the combo box gets a red border.
            if (aListBoxSelectedProfiles.Items.Count != SavedProfiles.Count(p => aListBoxSelectedProfiles.Items.Contains(p.Src_Profile_Dir)) && !advancedViewToolStripMenuItem.Checked)
            {
                aPanelaComboboxProfilesRedBorder.Visible = true;
                ValidationResult = false;

            }
            else if (advancedViewToolStripMenuItem.Checked)
            {
                // In tree view, the tree must have been loaded with Load Directory Tree.
                if (aTreeViewData.Nodes.Count <= 0)
                {
                    MessageBox.Show($"There are no folders selected. Click the \"Load Directory Tree\" button and be sure there is at least one file checked.");
                    ValidationResult = false;

                }
            }


            if (aCheckBoxAdvancedRestore.Checked)
            {
                // Advanced restore needs exactly one custom destination per selected profile.
                // Example: two selected profiles with one mapping fails and outlines the Customize
                // button in red.
                if (CustomRestoreList == null || CustomRestoreList.Count == 0 || aListBoxSelectedProfiles.Items.Count != CustomRestoreList.Count)
                {
                    aPanelCusRestoreButtonRedBorder.Visible = true;
                    ValidationResult = false;
                }
            }

            if (!ValidationResult) return;

            // Sets state 1 on the progress bar; RunWorkerCompleted sets state 2 after a cancel or
            // error.
            EditProgressBarColor.SetState(progressBar1, 1);

            // Takes a copy of both paths for the worker to read. Errors logged during the run go
            // under the destination.
            aTextBoxDestinationDir_Static = aTextBoxDestinationDir.Text;
            aTextBoxSourceDir_Static = aTextBoxSourceDir.Text;
            Logs.DefaultLogStoreDirectory = aTextBoxDestinationDir_Static;

            // The stopwatch starts before the worker, so the size-estimation phase counts toward
            // elapsed time in the remaining-time estimate.
            sw.Restart();
            aTimer3EstimateTimeRemaining.Start();
            aPictureboxDestinationDirError.Visible = false;
            aPictureBoxSourceDirError.Visible = false;
            aPanelCusRestoreButtonRedBorder.Visible = false;
            aPanelaComboboxProfilesRedBorder.Visible = false;
            // Clears the red error markers left by an earlier failed attempt.
            aButtonLoadData.ForeColor = Color.Gainsboro;

            if (ValidationResult == true)
            {
                // Every saved profile gets a destination, whether selected or not. The worker
                // filters by the selected list later.
                foreach (Profile SelectedProfile in SavedProfiles)
                {

                    Classes.ProfileManagement.setProfileDestination.Now(SelectedProfile, aTextBoxDestinationDir, aCheckBoxAdvancedRestore);
                }

                backgroundWorker1.WorkerReportsProgress = true;
                backgroundWorker1.WorkerSupportsCancellation = true;
                aButtonCancel.Enabled = true;

                // RunWorkerAsync throws if the worker is still busy. The Backup button is disabled
                // by UserInput right after, so it cannot be pressed again during a run.
                backgroundWorker1.RunWorkerAsync();

                UserInput(false);
            }


        }

        private void TestButton_Click(object sender, EventArgs e)
        {

        }


        private void Test2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on a worker thread in four steps. It resets the counters and per-profile
        /// destination lists, rebuilds each profile's Folders from its tree in tree view, sums the
        /// bytes, then maps paths and copies every selected profile that holds data.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Paired with PowerHelper.ResetSystemDefault in RunWorkerCompleted, which runs for
            // both a finished and a cancelled run.
            PowerHelper.ForceSystemAwake();
            PercentComplete = 0;
            CopiedData = 0;
            DataSizeTotalBytesForProgressBar = 0;//need to reset these before estimating

            foreach (Profile SelectedProfile in SavedProfiles)
            {
                // Cleared because PrepareDataForCopy appends to these lists. Without this step, a
                // second run would keep the first run's entries in front.
                SelectedProfile.FoldersWithDestinationDirs.Clear();
                SelectedProfile.FilesWithDestinationDirs.Clear();
            }

            //
            //Create TreeView List of folders/files
            //
            if (advancedViewToolStripMenuItem.Checked)
            {


                foreach (Profile SelectedProfile in SavedProfiles)
                {
                    // In tree view, Folders is replaced by the list built from the profile's tree.
                    // AButtonLoadData_Click stored that tree on the profile.
                    SelectedProfile.Folders = Classes.TreeViewUtilities.DirectoryTreeToListString(SelectedProfile.ProfileTreeNode);
                }
            }



            //
            //Estimate Size of Data
            //
            try
            {
                // Shown on the Backup button by timer2 while the sizes are being summed.
                WorkingProfile = "Estimating Data Size. . .";

                foreach (Profile SelectedProfile in SavedProfiles)
                {
                    // A profile adds zero unless it is in the selected list and holds data.
                    DataSizeTotalBytesForProgressBar += Run_GetDataSizeEstimate_PerProfile(SelectedProfile);
                }



            }

            catch (ArgumentNullException)
            {

            }
            catch (Exception exc)
            {
                // Shown from the worker thread, so the worker waits here until the dialog is
                // closed.
                MessageBox.Show(exc.ToString());
            }

            //
            //END Estimate Size of Data
            //
            PrepareDataForCopy();

            // Uses the same selected-and-has-data filter as the size estimate.
            foreach (Profile SelectedProfile in SavedProfiles)
            {

                if (SelectedProfile.ContainsData && aListBoxSelectedProfiles.Items.Contains(SelectedProfile.Src_Profile_Dir))
                {
                    SendDataToCopy(SelectedProfile);
                }
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Stores the reported percentage. The bar itself is driven by timer2.
            Progress = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {


            // The Cancel button is disabled by aButtonCancel_Click before CancelAsync. Its Enabled
            // state therefore tells a normal finish apart from a user cancel; a finish with a
            // worker error is no complete transfer either.
            if (aButtonCancel.Enabled && e.Error == null)
            {
                // Runs on the UI thread, so controls are set directly here.
                progressBar1.Value = 100;
                progressBar1.Update();
                aLabelStatus.Text = "Transfer Complete!";
                aLabelPercentage.Text = "(100%)";
                aButtonCancel.Enabled = false;
                UserInput(true);
                aTimer3EstimateTimeRemaining.Stop();
                aLabelTimeRemaining.Text = "";

                PowerHelper.ResetSystemDefault();
                if (aCheckboxShutdown.Checked)
                {
                    // The shutdown command powers the machine off after five seconds. Because the
                    // shutdown box is checked, the error-log prompt below is skipped.
                    Process.Start("shutdown", "/s /t 5");
                    Application.Exit();
                }

                if (aCheckboxPlaySound.Checked)
                {
                    try
                    {
                        // The sound comes from an embedded resource. A failure to play is ignored.
                        SoundPlayer player = new SoundPlayer(_zennoTra.Properties.Resources.Ring10);
                        player.Play();
                    }
                    catch { }
                }
            }
            else
            {

                // A set e.Error means DoWork threw out of its body. Otherwise the run was
                // cancelled through the Cancel button.
                aLabelStatus.Text = e.Error == null ? "Transfer Cancelled!" : "Transfer Failed! " + e.Error.Message;
                aButtonCancel.Enabled = false;
                UserInput(true);
                PowerHelper.ResetSystemDefault();
                aTimer3EstimateTimeRemaining.Stop();
                EditProgressBarColor.SetState(progressBar1, 2);
            }
            // Logs.ThereWasAnError is a shared flag set while copying. It is reset below after
            // the prompt so the next run starts clean.
            if (Logs.ThereWasAnError && !aCheckboxShutdown.Checked)
            {
                // Offers to open the error logs under the destination. Each of the two files is
                // opened in Notepad only if it exists.
                if (MessageBox.Show("I ran into one or more errors and stored them in " + $"{aTextBoxDestinationDir.Text}" + $@"\zennoTraErrorLog.txt. Would you like to view it now?", "There was an Error!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    if (File.Exists(aTextBoxDestinationDir.Text + @"\zennoTraErrorLog.txt") == true)
                    {
                        string file = aTextBoxDestinationDir.Text + @"\zennoTraErrorLog.txt";
                        Process.Start("notepad.exe", file);
                    }

                    if (File.Exists(aTextBoxDestinationDir.Text + @"\zennoTraErrorLog - OneDrive errors.txt") == true)
                    {
                        string file = aTextBoxDestinationDir.Text + @"\zennoTraErrorLog - OneDrive errors.txt";
                        Process.Start("notepad.exe", file);
                    }



                }
            }
            Logs.ThereWasAnError = false;

        }

        /// <summary>
        /// Fills FoldersWithDestinationDirs and FilesWithDestinationDirs in the same order as
        /// Folders and Files. SendDataToCopy pairs the lists by index, so the order must match.
        /// </summary>
        public void PrepareDataForCopy()
        {
            //
            //Creates Destination Directories for both Folder and Files
            //
            foreach (Profile SelectedProfile in SavedProfiles)
            {
                // Profiles without a Name, or with neither list set, get no destination paths.
                if (SelectedProfile.Name != null && (SelectedProfile.Folders != null || SelectedProfile.Files != null))
                {
                    if (!aCheckBoxAdvancedRestore.Checked)
                    {
                        //STANDARD RESTORE: Create Folder List
                        foreach (string Folder in SelectedProfile.Folders)
                        {
                            // Utilities.RemoveWindows_old runs first. String.Replace then swaps
                            // every occurrence of the root text for the destination path, not just
                            // the leading one.
                            string o = Utilities.RemoveWindows_old(SourceRootDirectory, Folder);
                            SelectedProfile.FoldersWithDestinationDirs.Add(o.Replace(SourceRootDirectory, aTextBoxDestinationDir_Static));
                        }

                        //END - Create Folder List

                        //STANDARD RESTORE: Create Files List
                        foreach (string File in SelectedProfile.Files)
                        {
                            // Files are mapped exactly like folders.
                            string o = Utilities.RemoveWindows_old(SourceRootDirectory, File);
                            SelectedProfile.FilesWithDestinationDirs.Add(o.Replace(SourceRootDirectory, aTextBoxDestinationDir_Static));
                        }
                        //END - Create Files List
                    }
                    else //Advanced Restore
                    {
                        int i;

                        bool isSelected = false;
                        // Confirms that the profile is still in the selected list. A profile moved
                        // back out has no entry in CustomRestoreList.
                        foreach (string stringSelectedProfile in aListBoxSelectedProfiles.Items)
                        {
                            if (stringSelectedProfile == SelectedProfile.Src_Profile_Dir)
                            {
                                isSelected = true;
                            }
                        }
                        // The count test guarantees that the position found below is a valid index
                        // into CustomRestoreList.
                        if (CustomRestoreList.Count == aListBoxSelectedProfiles.Items.Count && isSelected)
                        {
                            i = -1;
                            // This finds the profile's position in the selected list by its
                            // source folder, and that position indexes CustomRestoreList. The two
                            // lists must therefore be in the same order.
                            foreach (string item in aListBoxSelectedProfiles.Items)
                            {
                                i++;
                                if (item == SelectedProfile.Src_Profile_Dir)
                                    break;
                            }

                            SelectedProfile.Custom_Destination_Profile_Dir = CustomRestoreList[i] ?? "";
                            // Name_CustomRestore is the destination with '<destination>\Users\'
                            // removed. For example, E:\Backup\Users\NewName gives NewName. A root
                            // entry without that prefix stays whole.
                            SelectedProfile.Name_CustomRestore = CustomRestoreList[i].Replace(aTextBoxDestinationDir_Static + @"\Users\", "");
                        }




                        //ADVANCED RESTORE: Create Folder List
                        SelectedProfile.FoldersWithDestinationDirs.Clear();
                        SelectedProfile.FilesWithDestinationDirs.Clear();

                        foreach (string Folder in SelectedProfile.Folders)
                        {

                            // Advanced restore swaps the profile's source folder for its custom
                            // destination. Example: source D:\Users\Old, destination E:\Users\New
                            // and folder D:\Users\Old\Desktop give E:\Users\New\Desktop.
                            SelectedProfile.FoldersWithDestinationDirs.Add(Folder.Replace(SelectedProfile.Src_Profile_Dir ?? "", SelectedProfile.Custom_Destination_Profile_Dir ?? ""));


                        }

                        //END - Create Folder List

                        //ADVANCED RESTORE: Create Files List
                        foreach (string File in SelectedProfile.Files)
                        {

                            // Files are mapped with the same swap as folders.
                            SelectedProfile.FilesWithDestinationDirs.Add(File.Replace(SelectedProfile.Src_Profile_Dir ?? "", SelectedProfile.Custom_Destination_Profile_Dir ?? ""));
                        }
                        //END - Create Files List

                    }
                }
            }



            //
            //Example - Before: C:\Users\MyName |After: C:\BACKUP\Users\MyName
        }

        /// <summary>
        /// Copies one profile on the worker thread: folders first, then loose files, then the data
        /// of each browser whose transfer flag is set. CancellationPending is checked before each
        /// item, so a cancel takes effect at the next folder or file.
        /// </summary>
        public void SendDataToCopy(Profile Profile)
        {

            WorkingProfile = $"Copying '{Profile.Name}'";

            // Folders[i] is copied to FoldersWithDestinationDirs[i]. PrepareDataForCopy must have
            // filled that list in the same order.
            for (int i = 0; i < Profile.Folders.Count; i++)
            {
                if (!backgroundWorker1.CancellationPending)
                {
                    // timer2 shows this value in aLabelStatus, with '\...' appended to mark that
                    // the whole folder is being copied.
                    WorkingFolder = Profile.Folders[i] + "\\...";

                    DirectoryCopy(Profile.Folders[i], Profile.FoldersWithDestinationDirs[i], true);
                }
            }

            //
            // Copy Files i.e. Desktop Files
            //
            string _backupStoreLocation;

            _backupStoreLocation = "";

            try
            {
                //ADVANCED RESTORE APPEND: Declare Each Profiles' Custom Destination Dir
                if (aCheckBoxAdvancedRestore.Checked)
                {
                    // Files and browser data go under the profile's custom or standard
                    // destination. FileCopy receives this as the folder it creates if missing.
                    _backupStoreLocation = Profile.Custom_Destination_Profile_Dir;
                }
                else //STANDARD RESTORE APPEND: Declare Each Profiles' Destination Dir
                {
                    _backupStoreLocation = Profile.Destination_Profile_Dir;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(String.Format("Something went wrong with the custom profile option. \n\n {0}", exc));
            }

            for (int i = 0; i < Profile.Files.Count; i++)
            {
                if (!backgroundWorker1.CancellationPending)
                {
                    WorkingFile = Profile.Files[i];
                    // FileCopy joins the mapped destination onto _backupStoreLocation with
                    // Path.Combine. The mapped destination is an absolute path, so Path.Combine
                    // returns it unchanged.
                    FileCopy(Profile.Files[i], Profile.FilesWithDestinationDirs[i], _backupStoreLocation);
                }
            }

            if (Profile.TransferChrome && !backgroundWorker1.CancellationPending)
            {
                WorkingProfile = $"Copying '{Profile.Name}' (Google Chrome)";
                // The browser helpers receive this form's DirectoryCopy and FileCopy as delegates,
                // so copies made through them add to CopiedData and log errors in the same way.
                Chrome.CheckIfRunning(backgroundWorker1);
                ChromeBackup.Now(Profile, backgroundWorker1, _backupStoreLocation, new ChromeBackup.DelDirectoryCopy(DirectoryCopy), new ChromeBackup.DelFileCopy(FileCopy));
            }

            if (Profile.TransferFirefox && !backgroundWorker1.CancellationPending)
            {
                WorkingProfile = $"Copying '{Profile.Name}' (FireFox)";
                Firefox.CheckIfRunning(backgroundWorker1);
                FirefoxBackup.Now(Profile, backgroundWorker1, _backupStoreLocation, new FirefoxBackup.DelDirectoryCopy(DirectoryCopy), new FirefoxBackup.DelFileCopy(FileCopy));
            }

            if (Profile.TransferEdgeClassic && !backgroundWorker1.CancellationPending)
            {
                WorkingProfile = $"Copying '{Profile.Name}' (Edge Classic)";
                EdgeClassic.CheckIfRunning(backgroundWorker1);
                // The Edge Classic helper receives only the directory copier.
                EdgeClassicBackup.Now(Profile, backgroundWorker1, _backupStoreLocation, new EdgeClassicBackup.DelDirectoryCopy(DirectoryCopy));
            }

            if (Profile.TransferEdge && !backgroundWorker1.CancellationPending)
            {
                WorkingProfile = $"Copying '{Profile.Name}' (MS Edge)";
                Edge.CheckIfRunning(backgroundWorker1);
                EdgeBackup.Now(Profile, backgroundWorker1, _backupStoreLocation, new EdgeBackup.DelDirectoryCopy(DirectoryCopy), new EdgeBackup.DelFileCopy(FileCopy));
            }
        }

        /// <summary>
        /// Copies recursively: first the files of this folder, then each subfolder into destDirName
        /// plus the subfolder's name. An error is logged and ends the copy at that level. Sibling
        /// folders higher up carry on, because each recursive call has its own try block.
        /// </summary>
        private void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            DirectoryInfo sourceInfo = new DirectoryInfo(sourceDirName);
            try
            {
                // Subfolders are listed up front. For a missing source this call throws
                // DirectoryNotFoundException, an IOException, which is handled by the IOException
                // branch below.
                DirectoryInfo[] subDirs = sourceInfo.GetDirectories();

                if (!sourceInfo.Exists)
                {
                    throw new DirectoryNotFoundException(
                        "Source directory does not exist or could not be found: " + sourceDirName);
                }

                if (!Directory.Exists(destDirName))
                {
                    // The destination folder is created through ZetaLongPaths rather than
                    // System.IO.
                    ZlpDirectoryInfo TempDirInfo = new ZlpDirectoryInfo(destDirName);
                    TempDirInfo.Create();
                }

                FileInfo[] fileInfo = sourceInfo.GetFiles();
                foreach (FileInfo file in fileInfo)
                {
                    Logs.FullDirectory_UsedInErrorDetails = file.FullName;
                    if (!backgroundWorker1.CancellationPending)
                    {
                        // file.Name becomes the target name and destDirName the folder; FileCopy
                        // combines the two.
                        FileCopy(Path.Combine(file.DirectoryName, file.Name), file.Name, destDirName);
                    }
                    else
                    {
                        // Once cancellation is pending, the remaining files are skipped. Calling
                        // CancelAsync again only sets the flag that is already set.
                        backgroundWorker1.CancelAsync();
                    }
                }


                if (copySubDirs)
                {

                    foreach (DirectoryInfo subdir in subDirs)
                    {
                        // Example: destDirName E:\B\Docs and subfolder Work give E:\B\Docs\Work.
                        string temppath = Path.Combine(destDirName, subdir.Name);

                        //temppath is the temporary changing path when copying up/down the chain
                        DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                    }
                }
            }
            catch (UnauthorizedAccessException UnauthorizedAccessEx)
            {
                //These folders were skipped because they contain  Windows protected symbolic links. This is a windows protection 
                //that is granted during installation of windows, no way to fix this at this point except a fresh reinstall.
                if (UnauthorizedAccessEx.Message.ToLowerInvariant().Contains("my music"))
                {
                }

                if (UnauthorizedAccessEx.Message.ToLowerInvariant().Contains("my pictures"))
                {
                }

                if (UnauthorizedAccessEx.Message.ToLowerInvariant().Contains("my videos"))
                {
                }

                //
                // Because the 'appdata' is a system folder we don't need to inform the user that it was not copied
                //
                if (UnauthorizedAccessEx.Message.ToLowerInvariant().Contains(@"\onedrive\"))
                {

                    string Errormessage = $"Some files from OneDrive were not able to be transferred." +
                        $"Probably because they are not stored locally.";

                    // Only access errors whose message names a OneDrive folder are logged. Other
                    // access errors are dropped without a log entry.
                    Logs.Create(Logs.DefaultLogStoreDirectory, Errormessage, UnauthorizedAccessEx);
                }
            }
            catch (PathTooLongException PathTooLongException)
            {
                string ErrorMessage = "File name/path is too long ";
                // Path-length errors are logged, and the rest of this folder level is skipped.
                Logs.Create(Logs.DefaultLogStoreDirectory, ErrorMessage, PathTooLongException);
            }
            catch (IOException IOException)
            {
                string Errormessage = "Some files from OneDrive were not able to be transferred." +
                    "Probably because they are not stored locally.";
                // The log entry includes the exception's own message after the fixed text.
                Logs.Create(Logs.DefaultLogStoreDirectory, Errormessage + " " + IOException.Message, IOException);
            }

            catch (Exception ex)
            {
                string FilePathError = "While working on this file: ";

                // Any other failure is logged with the stage name and the exception.
                Logs.Create(Logs.DefaultLogStoreDirectory, $"Error in the '{nameof(DirectoryCopy)}' stage: " + ex.Message + Environment.NewLine + FilePathError + " ", ex);
            }
        }

        /// <summary>
        /// Copies one file with overwrite and adds its length to CopiedData when the copy succeeds.
        /// DestFolderName is created if missing. FileNotFoundException is dropped without logging;
        /// every other error is logged.
        /// </summary>
        private void FileCopy(string SourceDir_FileName, string DestFileName, string DestFolderName)
        {

            try
            {
                // The null test is the one that prevents Create on null, because
                // Directory.Exists(null) returns false.
                if (!Directory.Exists(DestFolderName) && DestFolderName != null)
                {
                    ZlpDirectoryInfo TempDInfo = new ZlpDirectoryInfo(DestFolderName);
                    TempDInfo.Create();
                }

                // For Outlook Copy Overload Exception
                if (DestFileName.Contains(@"Local\Microsoft\Outlook"))
                {
                    // When the destination name contains Local\Microsoft\Outlook, the
                    // AppData\Local\Microsoft\Outlook subfolder under DestFolderName is created
                    // before the copy.
                    var extraPath = DestFolderName + @"\AppData\Local\Microsoft\Outlook";
                    if (!Directory.Exists(extraPath))
                    {
                        Directory.CreateDirectory(extraPath);
                    }

                }

                ZlpFileInfo TempFileInfo = new ZlpFileInfo(SourceDir_FileName);

                // Path.Combine returns DestFileName alone when it is rooted, as with the mapped
                // paths from SendDataToCopy. A bare name, as from DirectoryCopy, is joined onto
                // DestFolderName.
                var fullDestFileName = Path.Combine(DestFolderName, DestFileName);

                // timer2 shows this text as the current file.
                WorkingFile = TempFileInfo.ToString();

                //This is the backup 
                TempFileInfo.CopyTo(fullDestFileName, true);


                // Counted only after CopyTo succeeds, so failed files never advance the bar.
                CopiedData += TempFileInfo.Length;
            }
            catch (FileNotFoundException FileNotFoundException)
            {
                if (FileNotFoundException.Message.Contains(@"Firefox\installs.ini"))
                {
                }
            }
            catch (Exception ex)
            {
                string FilePathError = "While working on this file: ";

                // The log text carries both the message and the full exception text.
                Logs.Create(Logs.DefaultLogStoreDirectory, $"Error in the '{nameof(FileCopy)}' stage: " + ex.Message + Environment.NewLine + FilePathError + " \n\n " + ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Byte count of a folder, recursive when calcSubDirs is true. An error stops counting at
        /// that level, which returns what it had summed; parent levels are unaffected. Example: two
        /// files of 10 and 20 bytes plus a subfolder holding 5 give 35.
        /// </summary>
        public long GetDataSizeEstimate(string sourceDirName, bool calcSubDirs)
        {
            long DirDataSize = 0;
            DirectoryInfo sourceInfo = new DirectoryInfo(sourceDirName);

            try
            {
                DirectoryInfo[] subDirs = sourceInfo.GetDirectories();

                if (!sourceInfo.Exists)
                    throw new DirectoryNotFoundException(
                        "Source directory does not exist or could not be found: " + sourceDirName);

                FileInfo[] sourceInfoFiles = sourceInfo.GetFiles();

                // A pending cancel skips this folder's own files. The walk into subfolders still
                // goes on, each of them adding zero.
                if (!backgroundWorker1.CancellationPending)
                {
                    foreach (FileInfo file in sourceInfoFiles)
                    {
                        DirDataSize += file.Length;
                    }
                }

                if (calcSubDirs)
                {
                    foreach (DirectoryInfo subDir in subDirs)
                    {
                        DirDataSize += GetDataSizeEstimate(subDir.FullName, calcSubDirs);
                    }
                }
            }

            catch { }

            return DirDataSize;
        }

        /// <summary>
        /// Size of a single file, or 0 if it cannot be read or the worker is cancelling. For a
        /// missing file, FileInfo.Length throws FileNotFoundException, which the last catch
        /// swallows.
        /// </summary>
        private long GetDataSizeEstimateOfFile(string sourceFileName)
        {
            long FileDataSize = 0;

            try
            {
                FileInfo sourceInfo = new FileInfo(sourceFileName);

                if (!backgroundWorker1.CancellationPending)
                {
                    FileDataSize += sourceInfo.Length;
                }
            }
            catch (UnauthorizedAccessException UnauthorizedAccessEx)
            {
                //These folders were skipped because they contain  Windows protected symbolic links. This is a windows protection 
                //that is granted during installation of windows, no way to fix this at this point except a fresh reinstall.
                if (UnauthorizedAccessEx.Message.ToLowerInvariant().Contains("my music"))
                {
                }

                if (UnauthorizedAccessEx.Message.ToLowerInvariant().Contains("my pictures"))
                {
                }

                if (UnauthorizedAccessEx.Message.ToLowerInvariant().Contains("my videos"))
                {
                }
            }
            catch { }

            return FileDataSize;
        }

        /// <summary>
        /// Only profiles in the selected list that have data are counted, matching the filter used
        /// in backgroundWorker1_DoWork for copying.
        /// </summary>
        public long Run_GetDataSizeEstimate_PerProfile(Profile profile) //used for calculating progress bar
        {
            long DataSize = 0;

            try
            {
                if (profile.Src_Profile_Dir != null)
                {
                    // A null Src_Profile_Dir, an unselected profile or a profile without data adds
                    // 0.
                    if (aListBoxSelectedProfiles.Items.Contains(profile.Src_Profile_Dir) && profile.ContainsData)
                    {
                        foreach (string OrgFolder in profile.Folders)
                        {
                            // Folders are walked recursively; files are sized one by one.
                            DataSize += GetDataSizeEstimate(OrgFolder, true);
                        }

                        foreach (string OrgFile in profile.Files)
                        {
                            DataSize += GetDataSizeEstimateOfFile(OrgFile);
                        }
                    }


                }

            }
            catch (UnauthorizedAccessException UnauthorizedAccessEx)
            {
                //These folders were skipped because they contain  Windows protected symbolic links. This is a windows protection 
                //that is granted during installation of windows, no way to fix this at this point except a fresh reinstall.
                if (UnauthorizedAccessEx.Message.ToLowerInvariant().Contains("my music"))
                {
                }

                if (UnauthorizedAccessEx.Message.ToLowerInvariant().Contains("my pictures"))
                {
                }

                if (UnauthorizedAccessEx.Message.ToLowerInvariant().Contains("my videos"))
                {
                }
            }
            catch (Exception exc)
            {
                // Other errors, such as a null Folders or Files list, are shown to the user and
                // the partial sum is returned.
                MessageBox.Show(exc.ToString());
            }

            return DataSize;
        }

        private void aButtonEstimateSelectedDataSize_Click(object sender, EventArgs e)
        {
            // The button stays disabled until TimerForDataEstimator sees the worker idle, so
            // RunWorkerAsync is not called on a busy estimator.
            aButtonEstimateSelectedDataSize.Enabled = false;
            TimerForDataEstimator.Start();
            backgroundWorkerDataEstimator.RunWorkerAsync();
        }

        private void backgroundWorkerDataEstimator_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reset so a repeated estimate starts from zero instead of adding to the last one.
            DataSizeTotalBytesForEstimate = 0;//need to reset this before estimating

            foreach (Profile SelectedProfile in SavedProfiles)
            {
                DataSizeTotalBytesForEstimate += Run_GetDataSizeEstimate_PerProfile(SelectedProfile);
            }

            // Only the formatted text this call leaves in DataSizeToDisplay is used. The timer
            // shows it once the worker has ended.
            DisplayEstimatedDataSize(DataSizeTotalBytesForEstimate);
        }

        /// <summary>
        /// Picks the unit by stepping up while the value exceeds 1024: bytes, then KB, MB and GB,
        /// each shown with two decimals. Example: 1,572,864 bytes gives kb 1536 and mb 1.5, shown
        /// as '1.50 MB'.
        /// </summary>
        public decimal DisplayEstimatedDataSize(long EstimatedBytes)
        {
            decimal kb = 0;
            decimal mb = 0;
            decimal gb = 0;
            decimal myReturn = 0;

            try
            {

                kb = Convert.ToDecimal(EstimatedBytes) / 1024.0m;
                mb = kb / 1024.0m;
                gb = mb / 1024.0m;


                // The thresholds are strict, so exactly 1024 bytes is shown as '1024.00 Bytes'.
                if (EstimatedBytes > 1024)
                {
                    if (kb > 1024)
                    {
                        if (mb > 1024)
                        {
                            // GB is the largest unit, so very large totals are shown as thousands
                            // of GB.
                            DataSizeToDisplay = gb.ToString("0.00") + " GB";
                            myReturn = gb;
                        }
                        else
                        {
                            DataSizeToDisplay = mb.ToString("0.00") + " MB";
                            myReturn = mb;
                        }
                    }
                    else
                    {
                        DataSizeToDisplay = kb.ToString("0.00") + " KB";
                        myReturn = kb;
                    }
                }
                else
                {
                    DataSizeToDisplay = EstimatedBytes.ToString("0.00") + " Bytes";
                    myReturn = EstimatedBytes;
                }

            }
            catch (NotSupportedException)
            {
                MessageBox.Show("Directory Path is not supported. Please fill in the Source data field properly.");
            }
            catch (ArgumentException)
            {
                MessageBox.Show("Directory Path is not supported. Please fill in the Source data field properly.");
            }

            // The returned number is in whichever unit was chosen, not bytes. The caller,
            // backgroundWorkerDataEstimator_DoWork, ignores it and only the DataSizeToDisplay text
            // is used.
            return myReturn;

        }

        private void label8_Click(object sender, EventArgs e)
        {
            MessageBox.Show("These profiles are excluded because they are symbolic links and not real profiles.");

        }

        private void ExcludedFoldersListHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("These folders are excluded because they are symbolic links and not real folders.");

        }

        #endregion BackupNow

        #region TimersandBtns

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Keeps all six lists sorted. Once Sorted is true a ListBox inserts new items in
            // order, so later ticks change nothing unless Sorted was turned off somewhere.
            aListBoxAvailableProfiles.Sorted = true;
            aListBoxSelectedProfiles.Sorted = true;
            aListBoxAvailableFolders.Sorted = true;
            aListBoxSelectedFolders.Sorted = true;
            aListBoxAvailableFiles.Sorted = true;
            aListBoxSelectedFiles.Sorted = true;
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Copies the worker's shared strings into the labels on each tick while a backup runs.
            if (backgroundWorker1.IsBusy == true)
            {




                aLabelStatusFiles.Text = WorkingFile;
                aLabelStatus.Text = WorkingFolder;
                aButtonBackupNow.Text = WorkingProfile;
                toolStripStatusLabel1.Text = "Busy . . .";


                try
                {
                    // percent = 100 / total × copied. For example, a total of 2,000 bytes with 500
                    // copied gives 25. With a zero total the decimal division throws, and the
                    // catch keeps the previous PercentComplete.
                    decimal percent = 100.0m / DataSizeTotalBytesForProgressBar * CopiedData;
                    PercentComplete = Convert.ToInt32(Math.Round(percent));
                }
                catch { }

                if (PercentComplete >= 0)
                {
                    if (PercentComplete <= 100)
                    {
                        progressBar1.Value = PercentComplete;
                        aLabelPercentage.Text = "(" + PercentComplete.ToString() + "%)";
                    }

                    // Values above 100 are shown as 100. They occur when browser data copied
                    // through FileCopy adds bytes the estimate never counted, or when files grow
                    // during the run.
                    if (PercentComplete > 100)
                    {
                        progressBar1.Value = 100;
                        aLabelPercentage.Text = "(100%)";
                    }
                }
            }
            else
            {
                // aLabelStatus is not reset when idle, so 'Transfer Complete!' or the cancel text
                // from RunWorkerCompleted stays visible.
                aLabelStatusFiles.Text = "";
                aButtonBackupNow.Text = "Backup Data Now!";
                toolStripStatusLabel1.Text = "Ready!";
            }
        }

        /// <summary>
        /// Remaining time is the milliseconds per whole megabyte copied so far, times the whole
        /// megabytes left. Example: 60,000 ms for 30 MB gives 2,000 ms per MB; with 90 MB left that
        /// is 180,000 ms, shown as 00:03:00.
        /// </summary>
        private void aTimer3EstimateTimeRemaining_Tick(object sender, EventArgs e)
        {
            long elapsed_time = sw.ElapsedMilliseconds;
            long bytesRemaining = DataSizeTotalBytesForProgressBar - CopiedData;
            long kbSofar = CopiedData / 1024;
            long mbSofar = kbSofar / 1024;
            long mbRemaining = bytesRemaining / 1024 / 1024;
            // Until a whole megabyte has been copied, mbSofar is 0 and the label keeps its
            // previous text.
            if (mbSofar > 0)
            {
                long factor = elapsed_time / mbSofar;
                long totalTimeMS = factor * mbRemaining; // remaining download time in milliseconds
                long totalTimeSec = totalTimeMS / 1000;

                TimeSpan t = TimeSpan.FromSeconds(totalTimeSec);
                aLabelTimeRemaining.Text = t.ToString();
            }
        }

        private void TimerForDataEstimator_Tick(object sender, EventArgs e)
        {
            // Polls the estimator worker. Once it is idle, the result is shown, the timer stops
            // and the button is enabled again.
            if (backgroundWorkerDataEstimator.IsBusy == true)
            {
                aLabelSelectedDataSizeData.Text = "Estimating Data Size...";
            }
            else
            {
                aLabelSelectedDataSizeData.Text = DataSizeToDisplay;
                TimerForDataEstimator.Stop();
                aButtonEstimateSelectedDataSize.Enabled = true;
            }
        }

        #endregion TimersandBtns

        private void aButtonCancel_Click(object sender, EventArgs e)
        {
            // Disabling the button first is what tells RunWorkerCompleted the run was cancelled.
            // CancelAsync only sets CancellationPending, which the copy loops check between items.
            aButtonCancel.Enabled = false;
            backgroundWorker1.CancelAsync();
        }

        public void ToolTipMessage(Control ControlName, string Message, int LocationX, int LocationY) //not in use
        {
            ToolTip TT = new ToolTip();
            TT.IsBalloon = true;
            TT.SetToolTip(ControlName, Message);
        }

        private void aLabelSourceDataHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show(@"The source directory must end with the '\Users' folder that contains the profiles to backup/transfer.");
        }

        private void aLabelDataDestinationHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show(@"The destination directory is completly customizable. Just type in or choose where you would like the 'Users' directory to be stored.");
        }

        private void label7_Click_1(object sender, EventArgs e)
        {
            MessageBox.Show("(Most Common option) " + Environment.NewLine + "Select this if you are restoring data from an external drive to the drive you are currently running windows on." +
            Environment.NewLine + "Or you can select this if you are backing up from an external drive to a different external drive");
        }

        private void label8_Click_1(object sender, EventArgs e)
        {
            MessageBox.Show("(Less Common option) " + Environment.NewLine + "Select this if you are backing up the data from the drive you are currently running Windows on to an external drive");
        }

        private void aLabelStatusFiles_MouseHover(object sender, EventArgs e)
        {
            // While a backup runs, hovering shows the full current file path. The label itself may
            // cut it off, since its size is capped at 600 by 22.
            if (backgroundWorker1.IsBusy)
            {
                aToolTip1.SetToolTip(aLabelStatusFiles, WorkingFile ?? "");
            }
            else
            {
                aToolTip1.SetToolTip(aLabelStatusFiles, "");
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm aboutForm = new AboutForm();
            aboutForm.Show();
        }

        private void howDoIUseThisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("You can use this program to (Option 1:) backup files from your current Windows installation to an external drive or (Option 2:) pull files from a Windows installation located on an external drive and restore them to the current Windows installation. " + Environment.NewLine + Environment.NewLine +
                @"Option 1 - Backup current installation to an external drive: " + Environment.NewLine + @"In the 'data source' text field type the location of the 'Users' folder (Example: 'C:\Users') " + Environment.NewLine +
                @"In the 'data destination' text field type or browse to the desired destination (Example: 'D:\Backup'" + Environment.NewLine + Environment.NewLine +
                "Option 2 - Restore from an external drive to current Windows installation: " + Environment.NewLine + @"In the 'data source' text field type the location of the 'Users' folder (Example: 'D:\Users')" + Environment.NewLine + @"In the 'data destination' text field type or browse to C:");
        }

        /// <summary>
        /// Profile.AdvancedRestore is static, so the setting applies to all profiles at once.
        /// </summary>
        private void ACheckBoxAdvancedRestore_CheckStateChanged_1(object sender, EventArgs e)
        {
            if (aCheckBoxAdvancedRestore.Checked)
            {
                aButtonCustomizeRestore.Enabled = true;
                Profile.AdvancedRestore = true;
            }
            else
            {

                aButtonCustomizeRestore.Enabled = false;

                Profile.AdvancedRestore = false;
            }
        }

        private void aButtonCustomizeRestore_Click(object sender, EventArgs e)
        {
            // SelectedProfiles is rebuilt in the selected list's order, which is the order
            // CustomRestoreList must follow.
            SelectedProfiles.Clear();

            foreach (string selectedItem in aListBoxSelectedProfiles.Items)
            {
                if (selectedItem != null) { SelectedProfiles.Add(selectedItem); }
            }


            using (CustomRestore_Form _CustomRestore_Form = new CustomRestore_Form(SelectedProfiles, aTextBoxSourceDir.Text, aTextBoxDestinationDir.Text, CustomRestoreList))
            {
                // ShowDialog blocks until the custom restore form closes. The form is disposed
                // when the using block ends.
                var result = _CustomRestore_Form.ShowDialog();

                if (result == DialogResult.OK)
                {
                    if (_CustomRestore_Form.ReturnValue1 != null)
                    {
                        // The returned list replaces the previous mapping completely. Its order
                        // must follow the selected profiles for the lookup in PrepareDataForCopy to pair
                        // them correctly.
                        CustomRestoreList.Clear();
                        //Go through Returned Name and check if it contains '(ROOT)' which mean that the root of the selected SRC profile needs to be appended with so that the file/folders get Root restore.
                        foreach (string returnValue in _CustomRestore_Form.ReturnValue1)
                        {

                            // An entry ending in ' (Root)' is already a full path, so the suffix
                            // is dropped and the path kept. Any other entry is a profile name
                            // placed under <destination>\Users\. Example: destination E:\Backup
                            // and 'NewName' give E:\Backup\Users\NewName.
                            if (returnValue.EndsWith(" (Root)"))
                            {
                                CustomRestoreList.Add(returnValue.Replace(" (Root)", ""));
                            }

                            else
                            {
                                CustomRestoreList.Add(aTextBoxDestinationDir.Text + @"\Users\" + returnValue);
                            }

                        }


                    }
                    else
                    {
                        MessageBox.Show("No profile destinations changed");
                    }

                    // Re_Launch asks for a fresh start. The mapping is discarded and the click is
                    // repeated, which opens a new dialog inside this handler's call.
                    if (_CustomRestore_Form.Re_Launch == true)
                    {
                        _CustomRestore_Form.Re_Launch = false;
                        CustomRestoreList.Clear();
                        aButtonCustomizeRestore.PerformClick();
                    }
                }
            }
        }
        #region AdvancedDirectoryTree

        /// <summary>
        /// Builds one directory tree per selected profile on the UI thread and stores it on that
        /// Profile. backgroundWorker1_DoWork later turns the stored tree into the profile's Folders
        /// list.
        /// </summary>
        private void AButtonLoadData_Click(object sender, EventArgs e)
        {

            Cursor.Current = Cursors.AppStarting;
            //Doing this async causes issues.
            aTreeViewData.CheckBoxes = true;
            // The tree is cleared and rebuilt, so reloading drops any checks the user made.
            aTreeViewData.Nodes.Clear();

            foreach (string listItem in aListBoxSelectedProfiles.Items)
            {

                DirectoryInfo profileDir = new DirectoryInfo(listItem);
                // A profile never chosen in the (hidden) combo box is created and saved as a choice
                // there does, so that the worker finds it with its browser settings.
                if (Utilities.FindProfile(SavedProfiles, listItem) == -1)
                {
                    // The combo box is refilled first because assigning SelectedItem only takes
                    // effect for an item already in Items.
                    aComboBoxProfiles_Click(sender, e);
                    aComboBoxProfiles.SelectedItem = listItem;
                    aComboBoxProfiles_SelectionChangeCommitted(sender, e);
                }
                // Looked up again, because the calls above may have appended a new entry to
                // SavedProfiles.
                Profile TempProfile = SavedProfiles[Utilities.FindProfile(SavedProfiles, listItem)];

                TreeNode RootNode = new TreeNode();
                // The built tree is nested under a holder node kept on the Profile. CopyTo
                // collects the holder's child nodes into an array for AddRange.
                RootNode.Nodes.Add(Utilities.CreateDirectoryTree(profileDir, aListBoxLogs));
                TempProfile.ProfileTreeNode = RootNode;
                TreeNode[] tn = new TreeNode[RootNode.Nodes.Count];

                RootNode.Nodes.CopyTo(tn, 0);
                
                aTreeViewData.Nodes.AddRange(tn);
                
            }


            foreach (TreeNode aNode in aTreeViewData.Nodes)
            {
                // Utilities.SelectDefaultNodes runs on each top node after every profile's tree
                // has been added.
                Utilities.SelectDefaultNodes(aNode, true);
            }
        }

        private void aTreeViewData_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only user actions cascade. Checks set by code arrive with TreeViewAction.Unknown, so
            // the children set by SelectAllChildNodes do not start the cascade again.
            if (e.Action != TreeViewAction.Unknown)
            {
                if (e.Node.Nodes.Count > 0)
                {
                    Utilities.SelectAllChildNodes(e.Node, e.Node.Checked);
                }
            }
        }

        private void AdvancedFileExplorerToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            aListBoxAvailableFolders.Visible = !advancedViewToolStripMenuItem.Checked;
            aListBoxAvailableFiles.Visible = !advancedViewToolStripMenuItem.Checked;
            aListBoxSelectedFolders.Visible = !advancedViewToolStripMenuItem.Checked;
            aListBoxSelectedFiles.Visible = !advancedViewToolStripMenuItem.Checked;
            aButtonFoldersLeft.Visible = !advancedViewToolStripMenuItem.Checked;
            aButtonFoldersRight.Visible = !advancedViewToolStripMenuItem.Checked;
            aButtonFilesLeft.Visible = !advancedViewToolStripMenuItem.Checked;
            aButtonFilesRight.Visible = !advancedViewToolStripMenuItem.Checked;
            aLabelSelectedFolders.Visible = !advancedViewToolStripMenuItem.Checked;
            aLabelSelectedFiles.Visible = !advancedViewToolStripMenuItem.Checked;
            aLabelAvailableFiles.Visible = !advancedViewToolStripMenuItem.Checked;
            aComboBoxProfiles.Visible = !advancedViewToolStripMenuItem.Checked;
            aLabelSelectFilesFolders.Visible = !advancedViewToolStripMenuItem.Checked;
            aLabelSelectFilesFoldersHelp.Visible = !advancedViewToolStripMenuItem.Checked;

            if (!advancedViewToolStripMenuItem.Checked)
            {
                Settings.DirectoryTreeViewEnabled = false;
                aLabelAvailableFolders.Text = "Available Folders";
                aLabelAvailableFiles.Text = "Available Files:";
            }

            aTreeViewData.Visible = advancedViewToolStripMenuItem.Checked;
            aListBoxLogs.Visible = advancedViewToolStripMenuItem.Checked;
            aLabelDirectoryTreeLog.Visible = advancedViewToolStripMenuItem.Checked;
            aButtonLoadData.Visible = advancedViewToolStripMenuItem.Checked;

            if (advancedViewToolStripMenuItem.Checked)
            {
                Settings.DirectoryTreeViewEnabled = true;
                aLabelAvailableFolders.Text = "Directory Tree View:";
            }
        }

        /// <summary>
        /// With CheckOnClick, Checked has already flipped when Click fires, so the value read here
        /// is the new state. Checked shows the tree, log and Load Directory Tree button and hides
        /// the list-box controls; unchecked does the reverse.
        /// </summary>
        private void AdvancedViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            aListBoxAvailableFolders.Visible = !advancedViewToolStripMenuItem.Checked;
            aListBoxAvailableFiles.Visible = !advancedViewToolStripMenuItem.Checked;
            aListBoxSelectedFolders.Visible = !advancedViewToolStripMenuItem.Checked;
            aListBoxSelectedFiles.Visible = !advancedViewToolStripMenuItem.Checked;
            aButtonFoldersLeft.Visible = !advancedViewToolStripMenuItem.Checked;
            aButtonFoldersRight.Visible = !advancedViewToolStripMenuItem.Checked;
            aButtonFilesLeft.Visible = !advancedViewToolStripMenuItem.Checked;
            aButtonFilesRight.Visible = !advancedViewToolStripMenuItem.Checked;
            aLabelSelectedFolders.Visible = !advancedViewToolStripMenuItem.Checked;
            aLabelSelectedFiles.Visible = !advancedViewToolStripMenuItem.Checked;
            aLabelAvailableFiles.Visible = !advancedViewToolStripMenuItem.Checked;
            aComboBoxProfiles.Visible = !advancedViewToolStripMenuItem.Checked;
            aLabelSelectFilesFolders.Visible = !advancedViewToolStripMenuItem.Checked;
            aLabelSelectFilesFoldersHelp.Visible = !advancedViewToolStripMenuItem.Checked;

            if (!advancedViewToolStripMenuItem.Checked)
            {
                Settings.DirectoryTreeViewEnabled = false;
                aLabelAvailableFolders.Text = "Available Folders";
                aLabelAvailableFiles.Text = "Available Files:";
            }

            aTreeViewData.Visible = advancedViewToolStripMenuItem.Checked;
            aListBoxLogs.Visible = advancedViewToolStripMenuItem.Checked;
            aLabelDirectoryTreeLog.Visible = advancedViewToolStripMenuItem.Checked;
            aButtonLoadData.Visible = advancedViewToolStripMenuItem.Checked;

            if (advancedViewToolStripMenuItem.Checked)
            {
                Settings.DirectoryTreeViewEnabled = true;
                aLabelAvailableFolders.Text = "Directory Tree View:";
            }
        }
        #endregion AdvancedDirectoryTree
        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Updates.Check(false);
        }

        private void clearEverythingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Everything is cleared by restarting the whole application, so all unsaved selections
            // are lost.
            Application.Restart();
        }

        private void aCheckBoxChromeData_CheckStateChanged(object sender, EventArgs e)
        {
            // CheckStateChanged fires for changes made by code as well, including the Checked
            // assignments in aComboBoxProfiles_SelectionChangeCommitted, so those also reach
            // save.BrowserStatusChanged.
            save.BrowserStatusChanged(SavedProfiles, aCheckBoxChromeData);
        }

        private void aCheckBoxFirefox_CheckStateChanged(object sender, EventArgs e)
        {
            save.BrowserStatusChanged(SavedProfiles, aCheckBoxFirefox);
        }

        private void aCheckBoxEdgeClassic_CheckStateChanged(object sender, EventArgs e)
        {
            save.BrowserStatusChanged(SavedProfiles, aCheckBoxEdgeClassic);
        }

        private void aCheckBoxEdge_CheckStateChanged(object sender, EventArgs e)
        {
            save.BrowserStatusChanged(SavedProfiles, aCheckBoxEdge);
        }

        /// <summary>
        /// Locks or unlocks the inputs as a group around a backup run. The Customize button is
        /// re-enabled only when Advanced Restore is checked, in line with that box's own handler.
        /// </summary>
        public void UserInput(bool Enabled)
        {

            aButtonBackupNow.Enabled = Enabled;
            aTextBoxSourceDir.Enabled = Enabled;
            aTextBoxDestinationDir.Enabled = Enabled;
            aButtonBrowse1.Enabled = Enabled;
            aButtonBrowse2.Enabled = Enabled;
            aComboBoxProfiles.Enabled = Enabled;
            aCheckBoxAdvancedRestore.Enabled = Enabled;

            if(!aCheckBoxAdvancedRestore.Checked)
            {
                aButtonCustomizeRestore.Enabled = false;
            }
            else
            {
                aButtonCustomizeRestore.Enabled = Enabled;
            }

            aListBoxAvailableFiles.Enabled = Enabled;
            aListBoxSelectedFiles.Enabled = Enabled;
            aListBoxAvailableFolders.Enabled = Enabled;
            aListBoxSelectedFolders.Enabled = Enabled;
            aButtonFoldersLeft.Enabled = Enabled;
            aButtonFoldersRight.Enabled = Enabled;
            aButtonFilesLeft.Enabled = Enabled;
            aButtonFilesRight.Enabled = Enabled;
            groupBox1.Enabled = Enabled;
            aListBoxAvailableProfiles.Enabled = Enabled;
            aListBoxSelectedProfiles.Enabled = Enabled;
            aButtonLoadProfiles.Enabled = Enabled;
            aButtonRemoveProfile.Enabled = Enabled;
            aButtonSelectProfile.Enabled = Enabled;
        }

        private Button aButtonBrowse1;
        private Label aLabelOldDataLocation;
        private Label aLabelBackupStoreLocation;
        private Button aButtonBrowse2;
        private Button aButtonLoadProfiles;
        private ListBox aListBoxAvailableProfiles;
        private ListBox aListBoxSelectedProfiles;
        private Button aButtonSelectProfile;
        private Button aButtonRemoveProfile;
        private Button aButtonBackupNow;
        private Label label1;
        private Label label2;
        private Label label3;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem filesToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private PictureBox pictureBox1;
        private Button aButtonFoldersLeft;
        private Button aButtonFoldersRight;
        private Button TestButton;
        private ComboBox aComboBoxProfiles;
        private Label aLabelAvailableFolders;
        private Label aLabelSelectedFolders;
        private System.Windows.Forms.Timer timer1;
        private ProgressBar progressBar1;
        private Label aLabelStatus;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ListBox aListBoxExcludedProfiles;
        private System.Windows.Forms.Timer timer2;
        private Label aLabelStatusFiles;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private TextBox textBox1;
        private TextBox textBox2;
        private Label aLabelPercentage;
        private Button aButtonCancel;
        private Label aLabelAvailableFiles;
        private Label aLabelSelectedFiles;
        private Label aLabelSelectFilesFolders;
        private Button aButtonFilesLeft;
        private Button aButtonFilesRight;
        private Label aLabelDataDestinationHelp;
        private Label aLabelSourceDataHelp;
        private Button Test2;
        private System.ComponentModel.BackgroundWorker backgroundWorkerDataEstimator;
        private Button aButtonEstimateSelectedDataSize;
        private Label aLabelSizeText;
        private Label aLabelSelectedDataSizeData;
        private System.Windows.Forms.Timer TimerForDataEstimator;
        private ToolStripMenuItem howDoIUseThisToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolTip aToolTip1;
        private Label aLabelSelectFilesFoldersHelp;
        private CheckBox aCheckboxShutdown;
        private CheckBox aCheckboxPlaySound;
        private System.Windows.Forms.Label aLabelTimeRemaining;
        private System.Windows.Forms.Timer aTimer3EstimateTimeRemaining;
        private Button aButtonCustomizeRestore;
        private GroupBox aGroupBoxAdvancedRestore;
        /// <summary>
        /// Public, unlike most controls here, so other classes can read it through a Form2
        /// reference.
        /// </summary>
        public CheckBox aCheckBoxAdvancedRestore;
        private Panel aPanelCusRestoreButtonRedBorder;
        private Panel aPanelaComboboxProfilesRedBorder;
        private TreeView aTreeViewData;
        private Button aButtonLoadData;
        private ListBox aListBoxLogs;
        private ToolStripMenuItem toolStripMenuItem1;
        private Label aLabelDirectoryTreeLog;
        /// <summary>
        /// The excluded-files and excluded-folders lists are hidden by the designer settings.
        /// Filters.FoldersAndFilesForListBoxes receives both as arguments.
        /// </summary>
        public ListBox aListBoxExcludedFiles;
        public ListBox aListBoxExcludedFolders;
        private TextBox aTextBoxSourceDir;
        private ToolStripMenuItem advancedViewToolStripMenuItem;
        private ListBox aListBoxAvailableFolders;
        private ListBox aListBoxSelectedFolders;
        private ListBox aListBoxAvailableFiles;
        private ListBox aListBoxSelectedFiles;
        private TextBox aTextBoxDestinationDir;
        private PictureBox aPictureBoxSourceDirError;
        private PictureBox aPictureboxDestinationDirError;
        private ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        /// <summary>
        /// The four browser check boxes are public. The profile load and save helpers receive them
        /// as arguments.
        /// </summary>
        public CheckBox aCheckBoxChromeData;
        public CheckBox aCheckBoxFirefox;
        public CheckBox aCheckBoxEdgeClassic;
        private ToolStripMenuItem clearEverythingToolStripMenuItem;
        public CheckBox aCheckBoxEdge;
        private GroupBox groupBox1;

        #endregion _Code_
    }
}
