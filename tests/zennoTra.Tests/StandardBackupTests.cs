/*
 * Drives Form2 through the MainWindow wrapper as a user would, on a fake source drive built by
 * MakeSourceDrive. The tests cover checking the source and destination fields, loading and moving
 * profiles, and per-profile folder, file and browser choices. They also cover the size estimate
 * and full backups that copy, log errors, fail, shut down or get cancelled. Each test builds a new
 * window, which first clears the static filter lists. Backups and estimates run in the background,
 * so the tests pump the message loop until the buttons come back.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using _zennoTra;
using _zennoTra.Classes;
using Xunit;
using static zennoTra.Tests.Helpers;

namespace zennoTra.Tests
{
    public class StandardBackupTests
    {
        [Fact]
        public void SourceMustEndInUsersAndBackupRefusesAnEmptyDestination()
        {
            var window = new MainWindow();
            var source = window.Control<TextBox>("aTextBoxSourceDir");
            var sourceLabel = window.Control<Label>("aLabelOldDataLocation");
            source.Text = "D:\\Data";
            // Leaving the source box validates it; a source not ending in \Users turns the label
            // red.
            Click(window.Form, "aTextBoxSourceDir_Leave");
            Assert.Equal(Color.Red, sourceLabel.ForeColor);
            Assert.Equal(@"Data source MUST end in '\Users'", sourceLabel.Text);

            source.Text = "D:\\Users\\";
            Click(window.Form, "aTextBoxSourceDir_Leave");
            // On leave, a trailing backslash is trimmed and the label goes back to black.
            Assert.Equal("D:\\Users", source.Text);
            Assert.Equal(Color.Black, sourceLabel.ForeColor);

            // With an empty destination the backup does not start: the destination label turns red
            // and the status label stays empty.
            window.Backup("");
            Assert.Equal(Color.Red, window.Control<Label>("aLabelBackupStoreLocation").ForeColor);
            Assert.Equal("", window.Control<Label>("aLabelStatus").Text);
        }

        [Fact]
        public void LoadProfilesListsTheProfilesAndTheDriveRoot()
        {
            // The source is the temp folder plus "/D:\Users"; Windows accepts both separators, so
            // the path reaches the Users folder inside the folder named D:.
            string drive = MakeSourceDrive();
            var window = new MainWindow();
            Assert.Empty(window.LoadProfiles(drive + "/D:\\Users"));
            var available = window.List("aListBoxAvailableProfiles").Items.Cast<string>().ToList();
            // There are three entries: Ann, Bob, and the drive root D: itself, which is listed as
            // a profile of its own.
            Assert.Equal(3, available.Count);
            Assert.Contains(available, p => p.EndsWith("Ann"));
            Assert.Contains(available, p => p.EndsWith("Bob"));
            Assert.Contains(drive + "/D:", available);
            // Users\Default is listed as excluded even though the fake drive has no such folder.
            Assert.Contains(drive + "/D:\\Users\\Default", window.List("aListBoxExcludedProfiles").Items.Cast<string>());

            Assert.Equal(new[] { "Data source does not exist!" }, window.LoadProfiles(drive + "/X:\\Users"));
        }

        [Fact]
        public void ProfilesMoveBetweenAvailableAndSelected()
        {
            var window = new MainWindow();
            window.LoadProfiles(MakeSourceDrive() + "/D:\\Users");
            var available = window.List("aListBoxAvailableProfiles");
            var selected = window.List("aListBoxSelectedProfiles");
            // SelectProfile returns the full text of the moved item, which is used below to find
            // it in both lists.
            string ann = window.SelectProfile("Ann");
            Assert.Equal(new[] { ann }, selected.Items.Cast<string>());
            Assert.DoesNotContain(ann, available.Items.Cast<string>());

            selected.SelectedItem = ann;
            Click(window.Form, "aButtonRemoveProfile_Click");
            Assert.Empty(selected.Items);

            // A double-click on either list moves the selected item across, so the two
            // double-clicks bring Ann back to the available list.
            available.SelectedItem = ann;
            Click(window.Form, "aListBoxAvailableProfiles_DoubleClick");
            selected.SelectedItem = ann;
            Click(window.Form, "aListBoxSelectedProfiles_DoubleClick");
            Assert.Empty(selected.Items);
            Assert.Contains(ann, available.Items.Cast<string>());
        }

        [Fact]
        public void FirstChoiceOfAProfileSelectsItsDefaultsAndChoicesAreKeptPerProfile()
        {
            var window = new MainWindow();
            window.LoadProfiles(MakeSourceDrive() + "/D:\\Users");
            string ann = window.SelectProfile("Ann"), bob = window.SelectProfile("Bob");
            var folders = window.List("aListBoxSelectedFolders");
            var availableFolders = window.List("aListBoxAvailableFolders");
            var chrome = window.Control<CheckBox>("aCheckBoxChromeData");

            // The first choice of a profile fills its defaults from what exists on disk: Desktop,
            // Documents and the Thunderbird folder, plus the Outlook pst and the QuickBooks file.
            // Chrome is checked because its Bookmarks file exists, while Edge has no data and is
            // disabled.
            window.ChooseProfile(ann);
            Assert.Equal(new[] { ann + "\\AppData\\Roaming\\Thunderbird", ann + "\\Desktop", ann + "\\Documents" }, folders.Items.Cast<string>().OrderBy(f => f));
            Assert.Equal(new[] { ann + "\\AppData\\Local\\Microsoft\\Outlook\\mail.pst", ann + "\\company.qbw" },
                window.List("aListBoxSelectedFiles").Items.Cast<string>().OrderBy(f => f));
            Assert.True(chrome.Checked && chrome.Enabled);
            Assert.True(window.Control<CheckBox>("aCheckBoxFirefox").Checked);
            Assert.False(window.Control<CheckBox>("aCheckBoxEdge").Enabled);
            // Projects is not a default, so it stays available; the expected text joins it with a
            // forward slash, unlike the selected items.
            Assert.Contains(ann + "/Projects", availableFolders.Items.Cast<string>());
            Assert.Contains(ann + "\\AppData", window.List("aListBoxExcludedFolders").Items.Cast<string>());

            folders.SelectedItem = ann + "\\Desktop";
            Click(window.Form, "aButtonFoldersLeft_Click");
            // OnClick is protected, so it is called by reflection; it unchecks the box and raises
            // Click, as a user click would.
            Call(chrome, "OnClick", System.EventArgs.Empty);
            // Bob has only Documents and no Chrome data, so Chrome shows unchecked for him.
            window.ChooseProfile(bob);
            Assert.Equal(new[] { bob + "\\Documents" }, folders.Items.Cast<string>());
            Assert.False(chrome.Checked);

            // Coming back to Ann restores her edited choices rather than the defaults: Desktop
            // stays out, Chrome stays off and Firefox stays on.
            window.ChooseProfile(ann);
            Assert.DoesNotContain(ann + "\\Desktop", folders.Items.Cast<string>());
            Assert.Contains(availableFolders.Items.Cast<string>(), f => f.EndsWith("Desktop"));
            Assert.False(chrome.Checked);
            Assert.True(window.Control<CheckBox>("aCheckBoxFirefox").Checked);
        }

        [Fact]
        public void EstimateShowsTheSelectedDataSize()
        {
            var window = new MainWindow();
            window.LoadProfiles(MakeSourceDrive() + "/D:\\Users");
            window.ChooseProfile(window.SelectProfile("Bob"));
            var label = window.Control<Label>("aLabelSelectedDataSizeData");
            // Bob's only default folder holds bob.txt with the 4-byte text "data", so the estimate
            // reads 4.00 Bytes.
            Click(window.Form, "aButtonEstimateSelectedDataSize_Click");
            // The estimate runs in the background with its button disabled; the button coming back
            // marks the end.
            PumpUntil(() => window.Control<Button>("aButtonEstimateSelectedDataSize").Enabled);
            Assert.Equal("4.00 Bytes", label.Text);
        }
    
        [Fact]
        public void BackupCopiesEachProfileToTheDestinationAndLogsCopyErrors()
        {
            string drive = MakeSourceDrive(), destination = drive + "/E:\\Backup";
            // A folder named bob.txt sits where Bob's Documents\bob.txt must be copied, so that
            // one copy fails and is logged.
            Directory.CreateDirectory(drive + "/E:/Backup/Users/Bob/Documents/bob.txt/bob.txt"); // folders where a file must go
            var window = new MainWindow();
            window.LoadProfiles(drive + "/D:\\Users");
            string ann = window.SelectProfile("Ann"), bob = window.SelectProfile("Bob"), root = window.SelectProfile("D:");
            window.ChooseProfile(ann);
            // Bob and the drive root are selected but not yet chosen in the combo box, so this
            // backup does not run: the combo's red border shows and Ann's letter is not copied.
            window.Backup(destination);
            Assert.True(window.Control<Panel>("aPanelaComboboxProfilesRedBorder").Visible);
            Assert.False(File.Exists(drive + "/E:/Backup/Users/Ann/Documents/letter.txt"));

            window.ChooseProfile(bob);
            // Choosing each remaining profile once gives it its defaults; for the drive root, the
            // Data folder is then moved to the selected folders.
            window.ChooseProfile(root);
            window.Pick("aListBoxAvailableFolders", "Data");
            Click(window.Form, "aButtonFoldersRight_Click");
            window.Control<CheckBox>("aCheckboxPlaySound").Checked = true;
            var shown = window.Backup(destination, DialogResult.Yes);

            Assert.Equal("Transfer Complete!", window.Control<Label>("aLabelStatus").Text);
            Assert.Equal(100, window.Control<ProgressBar>("progressBar1").Value);
            Assert.Equal("Dear Bob", File.ReadAllText(drive + "/E:/Backup/Users/Ann/Documents/letter.txt"));
            Assert.True(File.Exists(drive + "/E:/Backup/Users/Ann/Desktop/note.txt"));
            Assert.True(File.Exists(drive + "/E:/Backup/Users/Ann/company.qbw"));
            Assert.True(File.Exists(drive + "/E:/Backup/Users/Ann/AppData/Roaming/Thunderbird/profiles.ini"));
            // Projects was never selected, so it is not copied; the root's Data folder lands
            // directly under the destination.
            Assert.False(File.Exists(drive + "/E:/Backup/Users/Ann/Projects/plan.txt"));
            Assert.True(File.Exists(drive + "/E:/Backup/Data/root.txt"));

            var annProfile = Get<System.Collections.Generic.List<Profile>>(window.Form, "SavedProfiles").Single(p => p.Src_Profile_Dir == ann);
            string annDestination = annProfile.Destination_Profile_Dir;
            // Browser data goes below Ann's destination profile folder, and the copied Firefox
            // profiles.ini has StartWithLastProfile changed from 1 to 0.
            Assert.True(File.Exists(annDestination + "\\AppData\\Local\\Google\\Chrome\\User Data\\Default\\Bookmarks"));
            Assert.True(File.Exists(annDestination + "\\AppData\\Roaming\\Mozilla\\Firefox\\Profiles\\x.default\\prefs.js"));
            Assert.Contains("StartWithLastProfile=0", File.ReadAllText(annDestination + "\\AppData\\Roaming\\Mozilla\\Firefox\\profiles.ini"));

            // The failed bob.txt copy is named in the error log at the destination root, and a
            // message box gives that log's path.
            Assert.Contains("bob.txt", File.ReadAllText(drive + "/E:/Backup/zennoTraErrorLog.txt"));
            Assert.Contains(shown, text => text.Contains(destination + "\\zennoTraErrorLog.txt"));
            // SetThreadExecutionState returns the previous state; getting ES_CONTINUOUS alone back
            // shows that no keep-awake flags were left set after the backup.
            Assert.Equal(NativeMethods.EXECUTION_STATE.ES_CONTINUOUS,
                NativeMethods.SetThreadExecutionState(NativeMethods.EXECUTION_STATE.ES_CONTINUOUS));

            File.WriteAllText(drive + "/E:/file", "not a folder");
            // A destination that is an existing file makes the transfer fail.
            window.Backup(drive + "/E:\\file");
            Assert.StartsWith("Transfer Failed!", window.Control<Label>("aLabelStatus").Text);

            string record = Path.Combine(TempFolder(), "shutdown.txt");
            // ZENNOTRA_SHUTDOWN_RECORD names the file where the test expects the shutdown
            // arguments to be written.
            System.Environment.SetEnvironmentVariable("ZENNOTRA_SHUTDOWN_RECORD", record);
            window.Control<CheckBox>("aCheckboxShutdown").Checked = true;
            // With shutdown checked, the finished backup shows no message boxes, and the record
            // containing /s /t 5 has to appear within 10 seconds.
            Assert.Empty(window.Backup(destination));
            PumpUntil(() => File.Exists(record), 10);
            Assert.Contains("/s /t 5", File.ReadAllText(record));
        }

        [Fact]
        public void CancelStopsTheTransfer()
        {
            var window = new MainWindow();
            window.LoadProfiles(MakeSourceDrive() + "/D:\\Users");
            window.ChooseProfile(window.SelectProfile("Ann"));
            window.Control<TextBox>("aTextBoxDestinationDir").Text = TempFolder();
            var worker = window.Control<System.ComponentModel.BackgroundWorker>("backgroundWorker1");
            // The click starts the background copy and enables Cancel; the test cancels before any
            // messages are pumped.
            Click(window.Form, "aButtonBackupNow_Click");
            Assert.True(window.Control<Button>("aButtonCancel").Enabled);
            Click(window.Form, "aButtonCancel_Click");
            // Cancel only sets a pending request; the worker stops while the loop is pumped below,
            // with any message box answered No.
            Assert.True(worker.CancellationPending);
            AnsweringMessageBoxes(DialogResult.No, () => PumpUntil(() => !worker.IsBusy && window.Control<Button>("aButtonBackupNow").Enabled));
            Assert.Equal("Transfer Cancelled!", window.Control<Label>("aLabelStatus").Text);
            Assert.False(window.Control<Button>("aButtonCancel").Enabled);
        }
    }
}
