/*
 * Tests Advanced Restore, which pairs each source profile with a destination profile, through the
 * main window and CustomRestore_Form. The tests invoke the dialog's private handlers by name, as a
 * user's clicks and drags would run them. OnDialog runs its callback on the dialog that its second
 * action opens, and AnsweringMessageBoxes returns the texts of the message boxes shown meanwhile.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using _zennoTra;
using _zennoTra.Forms;
using Xunit;
using static zennoTra.Tests.Helpers;

namespace zennoTra.Tests
{
    public class AdvancedRestoreTests
    {
        [Fact]
        public void EachSourceProfileIsCopiedIntoTheDestinationProfilePairedWithIt()
        {
            string drive = MakeSourceDrive(), destination = drive + "/E:\\Backup";
            // Carl is an existing profile under the backup's Users folder, so the dialog can offer
            // it as a destination.
            Directory.CreateDirectory(drive + "/E:/Backup/Users/Carl");
            var window = new MainWindow();
            window.LoadProfiles(drive + "/D:\\Users");
            window.ChooseProfile(window.SelectProfile("Ann"));
            window.ChooseProfile(window.SelectProfile("Bob"));
            window.Control<TextBox>("aTextBoxDestinationDir").Text = destination;
            // OnClick runs as a user's click does: the check box toggles itself and its Click
            // handlers run, which setting Checked alone would not do.
            Call(window.Control<CheckBox>("aCheckBoxAdvancedRestore"), "OnClick", System.EventArgs.Empty);
            Assert.True(window.Control<Button>("aButtonCustomizeRestore").Enabled);

            OnDialog<CustomRestore_Form>(dialog =>
            {
                var available = Get<ListBox>(dialog, "aListBoxAvailableProfiles");
                // Carl is the only entry offered, being the one profile folder already under the
                // backup.
                Assert.Equal(new[] { "Carl" }, available.Items.Cast<string>());
                available.SelectedItem = "Carl";
                // Double-clicking the selected Carl moves it into the destination list, where it
                // becomes the first entry of CustomRestoreList.
                Click(dialog, "aListBoxAvailableProfiles_DoubleClick");
                OnDialog<NewProfileForm>(newProfile =>
                {
                    Get<TextBox>(newProfile, "aTextBoxProfileName").Text = "Dave";
                    Click(newProfile, "aButtonOk_Click");
                }, () => Click(dialog, "aButtonRestoreProfileAdd_Click"));
                Click(dialog, "aButtonDone_Click");
            }, () => Click(window.Form, "aButtonCustomizeRestore_Click"));
            // Each destination comes back as a full path under the backup's Users folder, in list
            // order. Ann, chosen first, pairs with Carl and Bob with Dave.
            Assert.Equal(new[] { destination + "\\Users\\Carl", destination + "\\Users\\Dave" }, Get<System.Collections.Generic.List<string>>(window.Form, "CustomRestoreList"));

            window.Backup(destination);
            Assert.Equal("Transfer Complete!", window.Control<Label>("aLabelStatus").Text);
            // Ann's files land in Carl whether they sit at the profile's top, under Documents or
            // under AppData. No folder is made under the source name Ann.
            Assert.Equal("Dear Bob", File.ReadAllText(drive + "/E:/Backup/Users/Carl/Documents/letter.txt"));
            Assert.True(File.Exists(drive + "/E:/Backup/Users/Carl/company.qbw"));
            Assert.True(File.Exists(drive + "/E:/Backup/Users/Carl/AppData/Local/Google/Chrome/User Data/Default/Bookmarks"));
            Assert.True(File.Exists(drive + "/E:/Backup/Users/Dave/Documents/bob.txt"));
            Assert.False(Directory.Exists(drive + "/E:/Backup/Users/Ann"));
        }

        [Fact]
        public void MissingPairingMarksCustomize()
        {
            var window = new MainWindow();
            window.LoadProfiles(MakeSourceDrive() + "/D:\\Users");
            window.ChooseProfile(window.SelectProfile("Ann"));
            Call(window.Control<CheckBox>("aCheckBoxAdvancedRestore"), "OnClick", System.EventArgs.Empty);
            // With no pairing made, Backup does not start: the red border around Customize shows
            // and the status stays empty.
            window.Backup(TempFolder());
            Assert.True(window.Control<Panel>("aPanelCusRestoreButtonRedBorder").Visible);
            Assert.Equal("", window.Control<Label>("aLabelStatus").Text);
        }

        /// <summary>
        /// The backup path has no Users folder, so the available list starts empty.
        /// </summary>
        static CustomRestore_Form Dialog() =>
            new CustomRestore_Form(new() { "D:", "D:\\Users\\Ann", "D:\\Users\\Bob" }, "D:\\Users", TempFolder() + "/E:\\Backup", new());

        [Fact]
        public void TheRootEntryStaysFirst()
        {
            var dialog = Dialog();
            var destination = Get<ListBox>(dialog, "aListBoxDestinationProfiles");
            // The root comes first in both lists, as "D: (Root)" and as the backup path with "
            // (Root)", followed by the profile names.
            Click(dialog, "aButtonGetSourceProfiles_Click");
            Assert.Equal(new[] { "D: (Root)", "Ann", "Bob" }, Get<ListBox>(dialog, "aListBoxSourceProfiles").Items.Cast<string>());
            Assert.EndsWith("E:\\Backup (Root)", (string)destination.Items[0]);
            Assert.Equal(new[] { "Ann", "Bob" }, destination.Items.Cast<string>().Skip(1));

            // Moving Ann above the root, moving the root down and deleting it are all refused, so
            // the order stays root, Ann, Bob.
            destination.SelectedIndex = 1;
            Click(dialog, "aButtonRestoreProfileUp_Click");
            destination.SelectedIndex = 0;
            Click(dialog, "aButtonRestoreProfileDown_Click");
            Click(dialog, "aButtonRestoreProfileDelete_Click");
            Assert.Equal(new[] { "Ann", "Bob" }, destination.Items.Cast<string>().Skip(1));
            destination.SelectedIndex = 2;
            Click(dialog, "aButtonRestoreProfileUp_Click");
            Assert.Equal(new[] { "Bob", "Ann" }, destination.Items.Cast<string>().Skip(1));
        }

        /// <summary>Drags item over a row of the named list (a row past the last: the empty space below) and drops it there.</summary>
        static void Drag(CustomRestore_Form dialog, string item, string list, int row)
        {
            var box = Get<ListBox>(dialog, list);
            // The point is three pixels inside the row's corner, or three above the box's bottom
            // for a row past the last. DragEventArgs takes screen coordinates.
            var at = box.PointToScreen(row < box.Items.Count ? box.GetItemRectangle(row).Location + new Size(3, 3) : new Point(3, box.ClientSize.Height - 3));
            // The current effect starts as None, so DragOver must choose one. DragDrop then sees
            // it in the same args.
            var args = new DragEventArgs(new DataObject(item), 0, at.X, at.Y, DragDropEffects.Move, DragDropEffects.None);
            Call(dialog, list + "_DragOver", box, args);
            Call(dialog, list + "_DragDrop", box, args);
        }

        [Fact]
        public void DragAndDropMovesTheDraggedProfileOnlyAndKeepsTheRootFirst()
        {
            string backup = TempFolder() + "/E:\\Backup";
            foreach (string name in new[] { "Carl", "Dave", "Eve" })
                Directory.CreateDirectory(backup.Replace('\\', '/') + "/Users/" + name);
            var dialog = new CustomRestore_Form(new() { "D:", "D:\\Users\\Ann", "D:\\Users\\Bob" }, "D:\\Users", backup, new());
            // Shown so that the rows Drag measures are laid out.
            dialog.Show();
            Click(dialog, "aButtonGetSourceProfiles_Click");
            var destination = Get<ListBox>(dialog, "aListBoxDestinationProfiles");
            var available = Get<ListBox>(dialog, "aListBoxAvailableProfiles");
            string root = (string)destination.Items[0];

            available.SelectedItem = "Carl";
            // Dropping Carl on row 1 inserts it below the root and above Ann, and takes it out of
            // the available list.
            Drag(dialog, "Carl", "aListBoxDestinationProfiles", 1);
            Assert.Equal(new[] { root, "Carl", "Ann", "Bob" }, destination.Items.Cast<string>());
            Assert.DoesNotContain("Carl", available.Items.Cast<string>());

            available.ClearSelected();
            destination.SelectedItem = "Ann";
            Drag(dialog, "Ann", "aListBoxAvailableProfiles", 1);
            Assert.Equal("Ann", available.Items[1]);
            Assert.Equal(new[] { root, "Carl", "Bob" }, destination.Items.Cast<string>());

            // Though the root is selected, only the dragged Eve moves, and the root stays first.
            destination.SelectedIndex = 0;
            available.SelectedItem = "Eve";
            Drag(dialog, "Eve", "aListBoxDestinationProfiles", 1);
            Assert.Equal(new[] { root, "Eve", "Carl", "Bob" }, destination.Items.Cast<string>());

            // With no rows, row 0 is empty space, and Ann becomes the only entry.
            var emptyAvailable = Dialog();
            emptyAvailable.Show();
            Click(emptyAvailable, "aButtonGetSourceProfiles_Click");
            Get<ListBox>(emptyAvailable, "aListBoxDestinationProfiles").SelectedItem = "Ann";
            Drag(emptyAvailable, "Ann", "aListBoxAvailableProfiles", 0);
            Assert.Equal(new[] { "Ann" }, Get<ListBox>(emptyAvailable, "aListBoxAvailableProfiles").Items.Cast<string>());
        }

        [Fact]
        public void DoneNeedsOneDestinationProfilePerSourceProfile()
        {
            var dialog = Dialog();
            Click(dialog, "aButtonGetSourceProfiles_Click");
            var destination = Get<ListBox>(dialog, "aListBoxDestinationProfiles");
            // There are three source entries. Deleting Bob leaves two, which is too few; adding
            // Bob and Carl gives four, which is too many.
            destination.SelectedIndex = 2;
            Click(dialog, "aButtonRestoreProfileDelete_Click");
            Assert.StartsWith("You do not have enough", AnsweringMessageBoxes(DialogResult.OK, () => Click(dialog, "aButtonDone_Click")).Single());
            destination.Items.Add("Bob");
            destination.Items.Add("Carl");
            Assert.StartsWith("You have too many", AnsweringMessageBoxes(DialogResult.OK, () => Click(dialog, "aButtonDone_Click")).Single());
            // Three entries, the root counted, let Done close with OK.
            destination.Items.Remove("Carl");
            Click(dialog, "aButtonDone_Click");
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal(3, dialog.ReturnValue1.Count);
        }

        [Fact]
        public void ACustomProfileNeedsANewName()
        {
            var dialog = Dialog();
            Click(dialog, "aButtonGetSourceProfiles_Click");
            var destination = Get<ListBox>(dialog, "aListBoxDestinationProfiles");
            // Ann is already listed, so she is refused with a message. A blank name returns null
            // and is dropped silently, so three entries remain.
            foreach (string name in new[] { "Ann", "" })
            {
                var shown = AnsweringMessageBoxes(DialogResult.OK, () => OnDialog<NewProfileForm>(newProfile =>
                {
                    Get<TextBox>(newProfile, "aTextBoxProfileName").Text = name;
                    Click(newProfile, "aButtonOk_Click");
                    if (name == "") Assert.Null(newProfile.ReturnNewProfile);
                }, () => Click(dialog, "aButtonRestoreProfileAdd_Click")));
                Assert.Equal(name == "" ? new string[0] : new[] { "Profile has already been added" }, shown);
            }
            Assert.Equal(3, destination.Items.Count);
        }
    }
}
