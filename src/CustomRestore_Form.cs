/*
 * Lets the user pair each source profile with a destination profile for a restore, using three
 * list boxes: sources on the left, the chosen destinations in order in the middle, and the
 * remaining destination-directory profiles on the right. The constructor fills the source list and
 * seeds the destinations, then hands both destination lists to UtilitiesCRForm to populate. Items
 * move between the middle and right lists by double-click, by the buttons, or by drag and drop.
 * The middle list's order decides which source each destination receives, row by row. When a
 * source is a drive root, ContainsRoot pins a root entry at index 0, and the reorder and remove
 * handlers skip that row. Done returns the ordered destinations in ReturnValue1 only when both
 * lists hold the same nonzero count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using _zennoTra.Classes;
using _zennoTra.Forms;

namespace _zennoTra;

public class CustomRestore_Form : Form
{
    /// <summary>
    /// Source entries as shown in the source list: drive roots get " (Root)" and other profiles
    /// lose the source directory prefix. Passed to UtilitiesCRForm when Get Source Profiles is
    /// clicked.
    /// </summary>
    public List<string> PassedInSelectedProfilesList = new List<string>();

    /// <summary>
    /// Filled by Done with the destination items in display order, so entry n is the destination
    /// for source row n; emptied by Reset Form.
    /// </summary>
    public List<string> ReturnValue1 = new List<string>();

    /// <summary>
    /// Backup destination from the constructor, used for the root destination entry and in the
    /// UtilitiesCRForm calls.
    /// </summary>
    private string Form2_aTextBoxBackupDir;

    private ListBox aListBoxSourceProfiles;

    private ListBox aListBoxDestinationProfiles;

    private Button aButtonGetDestinationProfiles;

    private Button aButtonDone;

    private Button aButtonGetSourceProfiles;

    private Button aButtonRestoreProfileAdd;

    private Button aButtonRestoreProfileDelete;

    private Button aButtonRestoreProfileDown;

    private Button aButtonRestoreProfileUp;

    private Label aLabelSourceProfiles;

    private Label aLabelDestinationProfiles;

    private Label label1;

    private Label label2;

    private Label label3;

    private Label label4;

    private Label label5;

    private Label label6;

    private Label label7;

    private Label label8;

    private Label label11;

    private Label label12;

    private Label label9;

    private GroupBox groupBox1;

    private Label aLabelNoteAboutRoot;

    private Button aButtonCancel;

    private Button aButtonClearAll;

    private ListBox aListBoxAvailableProfiles;

    private Label label10;

    /// <summary>
    /// Set only by Reset Form, which also returns OK, so this OK can be told apart from the one
    /// Done returns, where it stays false.
    /// </summary>
    public bool Re_Launch = false;

    /// <summary>
    /// Becomes true once any selected source profile is two characters long. From then on, index 0
    /// of the destination list holds the root entry, and the reorder, delete and drag handlers
    /// leave that row in place.
    /// </summary>
    public bool ContainsRoot = false;

    private IContainer components = null;

    public CustomRestore_Form(
        List<string> SelectedProfilesList,
        string SourceDirectory,
        string BackupDestination,
        List<string> CustomRestoreList)
    {
        InitializeComponent();
        Form2_aTextBoxBackupDir = BackupDestination;
        aListBoxDestinationProfiles.Items.Clear();
        // A two-character entry such as "C:" counts as a drive root. It is shown with " (Root)"
        // and paired with a root entry built from the backup destination, which lands first
        // because the destination list was just cleared. Any other entry is kept only if it
        // contains the source directory, and is shown with "SourceDirectory\" removed, so
        // "D:\Src\Alice" with source "D:\Src" becomes "Alice". Entries matching neither rule are
        // dropped.
        foreach (var selectedProfile in SelectedProfilesList)
            if (selectedProfile.Length == 2)
            {
                aListBoxSourceProfiles.Items.Add(selectedProfile + " (Root)");
                PassedInSelectedProfilesList.Add(selectedProfile + " (Root)");
                aListBoxDestinationProfiles.Items.Add(Form2_aTextBoxBackupDir + " (Root)");
                ContainsRoot = true;
            }
            else if (selectedProfile.Contains(SourceDirectory))
            {
                aListBoxSourceProfiles.Items.Add(selectedProfile.Replace(SourceDirectory + "\\", ""));
                PassedInSelectedProfilesList.Add(selectedProfile.Replace(SourceDirectory + "\\", ""));
            }

        if (CustomRestoreList != null)
            foreach (var customDestination in CustomRestoreList)
            {
                // Two-character drive entries such as "E:" are skipped; a root destination comes
                // only from a root source above.
                if (customDestination.Length == 2 && customDestination[1] == ':')
                    continue;
                // Entries under the backup destination are added with "BackupDestination\Users\"
                // removed. The check against the root entry's text stops the backup destination
                // itself from being listed beside its root entry.
                if (customDestination.Contains(BackupDestination) &&
                    !Utilities_ListBox.Contains(customDestination + " (Root)", aListBoxDestinationProfiles))
                    aListBoxDestinationProfiles.Items.Add(customDestination.Replace(BackupDestination + "\\Users\\",
                        ""));
            }

        // Runs after the seeding above, so UtilitiesCRForm sees the root entry and custom
        // destinations already in place.
        UtilitiesCRForm.GetDestinationProfiles(Form2_aTextBoxBackupDir, aListBoxDestinationProfiles,
            aListBoxAvailableProfiles, ContainsRoot);
    }

    private void aButtonGetProfiles_Click(object sender, EventArgs e)
    {
    }

    private void aButtonGetSourceProfiles_Click(object sender, EventArgs e)
    {
        UtilitiesCRForm.GetSourceProfiles(aListBoxDestinationProfiles, aListBoxAvailableProfiles,
            PassedInSelectedProfilesList, ContainsRoot, Form2_aTextBoxBackupDir);
    }

    private void aButtonDone_Click(object sender, EventArgs e)
    {
        // Each source row needs exactly one destination row; a mismatch only shows a message and
        // leaves the dialog open.
        if (aListBoxDestinationProfiles.Items.Count < aListBoxSourceProfiles.Items.Count)
        {
            var text = "You do not have enough Destination Profiles." + Environment.NewLine + Environment.NewLine +
                       "You must have one destination profile for each source profile.";
            var caption = "Profile Count Error";
            MessageBox.Show(text, caption);
        }
        else if (aListBoxDestinationProfiles.Items.Count > aListBoxSourceProfiles.Items.Count)
        {
            var text = "You have too many Destination Profiles." + Environment.NewLine + Environment.NewLine +
                       "You can only have one destination profile for each source profile.";
            var caption = "Profile Count Error";
            MessageBox.Show(text, caption);
        }
        else
        {
            // With equal, nonzero counts the destinations are copied in order, and OK closes the
            // dialog. With both lists empty the form closes without OK, and ReturnValue1 stays
            // empty.
            if (aListBoxDestinationProfiles.Items.Count != 0)
            {
                foreach (string item in aListBoxDestinationProfiles.Items)
                    ReturnValue1.Add(item);
                DialogResult = DialogResult.OK;
            }
            else
            {
                Close();
            }
        }
    }

    private void aButtonCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Moves a non-root destination back to the available list; the root entry is recognised by its
    /// "(Root)" text.
    /// </summary>
    private void aListBoxDestinationProfiles_DoubleClick(object sender, EventArgs e)
    {
        try
        {
            var selectedItem = aListBoxDestinationProfiles.SelectedItem;
            if (selectedItem == null) return;
            if (!selectedItem.ToString().Contains("(Root)"))
            {
                aListBoxDestinationProfiles.Items.Remove(selectedItem);
                aListBoxAvailableProfiles.Items.Add(selectedItem);
            }
        }
        catch (ArgumentNullException)
        {
        }
    }

    private void aButtonRestoreProfileUp_Click(object sender, EventArgs e)
    {
        var index = aListBoxDestinationProfiles.SelectedIndex;
        // With a root at index 0, index 1 is the highest a profile may go, so only rows above 1
        // move up. For example, with [Root, A, B] and B selected, B goes from index 2 to 1, giving
        // [Root, B, A]. No selection gives -1, and nothing moves.
        var firstMovableIndex = 0;
        var selectedItem = aListBoxDestinationProfiles.SelectedItem;
        try
        {
            if (ContainsRoot)
                firstMovableIndex = 1;
            if (index > firstMovableIndex)
            {
                aListBoxDestinationProfiles.Items.RemoveAt(index);
                aListBoxDestinationProfiles.Items.Insert(index - 1, selectedItem);
                // Reselecting keeps the moved item highlighted, so repeated clicks keep moving it.
                aListBoxDestinationProfiles.SelectedItem = selectedItem;
            }
        }
        catch
        {
        }
    }

    private void aButtonRestoreProfileDown_Click(object sender, EventArgs e)
    {
        var selectedIndex = aListBoxDestinationProfiles.SelectedIndex;
        var selectedItem = aListBoxDestinationProfiles.SelectedItem;
        var lastIndex = aListBoxDestinationProfiles.Items.Count - 1;
        try
        {
            // The root row never moves down, and the last row has nowhere to go.
            if (ContainsRoot && selectedIndex == 0)
                return;
            if (selectedIndex != lastIndex)
            {
                aListBoxDestinationProfiles.Items.RemoveAt(selectedIndex);
                aListBoxDestinationProfiles.Items.Insert(selectedIndex + 1, selectedItem);
                aListBoxDestinationProfiles.SelectedItem = selectedItem;
            }
        }
        catch
        {
        }
    }

    private void aButtonRestoreProfileDelete_Click(object sender, EventArgs e)
    {
        try
        {
            // The root row cannot be removed; any other selected row goes back to the available
            // list. With nothing selected, the Add call throws and the catch leaves both lists as
            // they were.
            if (ContainsRoot && aListBoxDestinationProfiles.SelectedIndex == 0)
            {
                return;
            }

            aListBoxAvailableProfiles.Items.Add(aListBoxDestinationProfiles.SelectedItem);
            aListBoxDestinationProfiles.Items.Remove(aListBoxDestinationProfiles.SelectedItem);
        }
        catch
        {
        }
    }

    private void aButtonRestoreProfileAdd_Click(object sender, EventArgs e)
    {
        // A new name is accepted only when it is in neither the destination nor the available
        // list, so the same profile can't appear in both.
        using (var newProfileForm = new NewProfileForm())
        {
            var dialogResult = newProfileForm.ShowDialog();
            if (dialogResult == DialogResult.OK && newProfileForm.ReturnNewProfile != null)
            {
                if (!Utilities_ListBox.Contains(newProfileForm.ReturnNewProfile, aListBoxDestinationProfiles) &&
                    !Utilities_ListBox.Contains(newProfileForm.ReturnNewProfile, aListBoxAvailableProfiles))
                {
                    aListBoxDestinationProfiles.Items.Add(newProfileForm.ReturnNewProfile);
                }
                else
                {
                    MessageBox.Show("Profile has already been added");
                }
            }
        }
    }

    /// <summary>
    /// Empties the destination list and closes with OK and Re_Launch set, leaving ReturnValue1
    /// empty.
    /// </summary>
    private void aButtonClearAll_Click(object sender, EventArgs e)
    {
        ReturnValue1.Clear();
        aListBoxDestinationProfiles.Items.Clear();
        DialogResult = DialogResult.OK;
        Re_Launch = true;
    }

    /// <summary>
    /// Resets the destination list to a lone "(Root)" entry when a root source exists; does nothing
    /// otherwise.
    /// </summary>
    public void GetRootProfile()
    {
        if (ContainsRoot)
        {
            aListBoxDestinationProfiles.Items.Clear();
            aListBoxDestinationProfiles.Items.Insert(0, "(Root)");
        }
    }

    private void aListBoxDestinationProfiles_MouseDown(object sender, MouseEventArgs e)
    {
        // A single click on a selected item starts a move drag, except on the pinned root row.
        if (e.Clicks == 1 && aListBoxDestinationProfiles.SelectedItem != null)
        {
            if (aListBoxDestinationProfiles.SelectedIndex == 0 && ContainsRoot)
                return;
            aListBoxDestinationProfiles.DoDragDrop(aListBoxDestinationProfiles.SelectedItem, DragDropEffects.Move);
        }
    }

    private void aListBoxDestinationProfiles_DragOver(object sender, DragEventArgs e)
    {
        e.Effect = DragDropEffects.Move;
        var point = aListBoxDestinationProfiles.PointToClient(new Point(e.X, e.Y));
        var index = aListBoxDestinationProfiles.IndexFromPoint(point);
        // Only the dragged item moves while hovering, and only when it is already in this list; one
        // dragged from the available list moves across in DragDrop.
        var selectedItem = e.Data.GetData(DataFormats.StringFormat);
        // IndexFromPoint gives -1 off the items, which fails the lower bound, as does the root
        // row. Example: with [Root, A, B], dragging B over row 1 gives [Root, B, A]. B is
        // reselected because DragDrop reads SelectedItem.
        var firstMovableIndex = ContainsRoot ? 1 : 0;
        if (index < firstMovableIndex || index >= aListBoxDestinationProfiles.Items.Count + 1 ||
            !aListBoxDestinationProfiles.Items.Contains(selectedItem))
            return;
        aListBoxDestinationProfiles.Items.Remove(selectedItem);
        aListBoxDestinationProfiles.Items.Insert(index, selectedItem);
        aListBoxDestinationProfiles.SelectedItem = selectedItem;
    }

    private void aListBoxDestinationProfiles_DragDrop(object sender, DragEventArgs e)
    {
        var point = aListBoxDestinationProfiles.PointToClient(new Point(e.X, e.Y));
        var dropIndex = aListBoxDestinationProfiles.IndexFromPoint(point);
        // With a root, a drop on the root row or on empty space appends at the end, so nothing
        // lands above the root. Without a root, empty space maps to the last index, or to 0 when
        // the list is empty.
        if (dropIndex <= 0 && ContainsRoot)
            dropIndex = aListBoxDestinationProfiles.Items.Count;
        else if (dropIndex == -1)
            dropIndex = aListBoxDestinationProfiles.Items.Count > 0 ? aListBoxDestinationProfiles.Items.Count - 1 : 0;
        // This is a reorder within this list. Removing the item first shrinks the list, so an
        // append index can end up one past the end; the catch retries one lower. Example: with
        // [Root, A, B], A dropped on empty space gives index 3. After the removal Count is 2,
        // Insert at 3 throws, and Insert at 2 yields [Root, B, A].
        if (aListBoxDestinationProfiles.Items.Contains(e.Data.GetData(DataFormats.StringFormat)))
        {
            var selectedItem = aListBoxDestinationProfiles.SelectedItem;
            if (selectedItem.ToString().Contains("(Root)")) return;
            try
            {
                aListBoxDestinationProfiles.Items.Remove(selectedItem);
                aListBoxDestinationProfiles.Items.Insert(dropIndex, selectedItem);
                return;
            }
            catch (ArgumentOutOfRangeException)
            {
                aListBoxDestinationProfiles.Items.Remove(selectedItem);
                aListBoxDestinationProfiles.Items.Insert(dropIndex - 1, selectedItem);
                return;
            }
        }

        // Otherwise the drag came from the available list, whose selected item moves across at the
        // drop index.
        var availableItem = aListBoxAvailableProfiles.SelectedItem;
        aListBoxAvailableProfiles.Items.Remove(availableItem);
        aListBoxDestinationProfiles.Items.Insert(dropIndex, availableItem);
    }

    private void aListBoxDestinationProfiles_DragLeave(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Moves a non-root item into the destination list, appended at the end.
    /// </summary>
    private void aListBoxAvailableProfiles_DoubleClick(object sender, EventArgs e)
    {
        try
        {
            var selectedItem = aListBoxAvailableProfiles.SelectedItem;
            if (selectedItem==null) return;
            if (!selectedItem.ToString().Contains("(Root)"))
            {
                aListBoxAvailableProfiles.Items.Remove(selectedItem);
                aListBoxDestinationProfiles.Items.Add(selectedItem);
            }
        }
        catch (ArgumentNullException)
        {
        }
        catch (NullReferenceException)
        {
        }
    }

    /// <summary>
    /// Dragging from the available list has no root restriction.
    /// </summary>
    private void aListBoxAvailableProfiles_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Clicks == 1 && aListBoxAvailableProfiles.SelectedItem != null)
            aListBoxAvailableProfiles.DoDragDrop(aListBoxAvailableProfiles.SelectedItem, DragDropEffects.Move);
    }

    /// <summary>
    /// Same hover reordering as the destination list, with the same index-0 guard applied when a
    /// root exists.
    /// </summary>
    private void aListBoxAvailableProfiles_DragOver(object sender, DragEventArgs e)
    {
        e.Effect = DragDropEffects.Move;
        var point = aListBoxAvailableProfiles.PointToClient(new Point(e.X, e.Y));
        var index = aListBoxAvailableProfiles.IndexFromPoint(point);
        var selectedItem = e.Data.GetData(DataFormats.StringFormat);
        var firstMovableIndex = ContainsRoot ? 1 : 0;
        if (index < firstMovableIndex || index >= aListBoxAvailableProfiles.Items.Count + 1 ||
            !aListBoxAvailableProfiles.Items.Contains(selectedItem))
            return;
        aListBoxAvailableProfiles.Items.Remove(selectedItem);
        aListBoxAvailableProfiles.Items.Insert(index, selectedItem);
        aListBoxAvailableProfiles.SelectedItem = selectedItem;
    }

    private void aListBoxAvailableProfiles_DragDrop(object sender, DragEventArgs e)
    {
        var point = aListBoxAvailableProfiles.PointToClient(new Point(e.X, e.Y));
        var dropIndex = aListBoxAvailableProfiles.IndexFromPoint(point);
        // A drop on empty space or on the first row lands at index 1 when a root exists, otherwise
        // at index 0; never past the end of the list.
        if (dropIndex == -1 || dropIndex == 0)
            dropIndex = ContainsRoot ? 1 : 0;
        if (aListBoxAvailableProfiles.Items.Contains(e.Data.GetData(DataFormats.StringFormat)))
        {
            // Removing before inserting shrinks the list, so Math.Min clamps the index to the new
            // end. Example: in [A, B, C] without a root, A dropped on row 2 gives Count 2 after
            // removal, so A goes to min(2, 2) = 2, giving [B, C, A].
            var selectedItem = aListBoxAvailableProfiles.SelectedItem;
            if (!selectedItem.ToString().Contains("(Root)"))
            {
                aListBoxAvailableProfiles.Items.Remove(selectedItem);
                aListBoxAvailableProfiles.Items.Insert(Math.Min(dropIndex, aListBoxAvailableProfiles.Items.Count), selectedItem);
            }
        }
        else
        {
            // A drop from the destination list moves that list's selected item here at the clamped
            // index.
            var destinationItem = aListBoxDestinationProfiles.SelectedItem;
            aListBoxDestinationProfiles.Items.Remove(destinationItem);
            aListBoxAvailableProfiles.Items.Insert(Math.Min(dropIndex, aListBoxAvailableProfiles.Items.Count), destinationItem);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout places the three list boxes side by side, with ten numbered arrow labels
    /// between the source and destination lists, one per row. Only the destination and available
    /// lists accept drops. The Get Destination's Profiles button is hidden and wired to an empty
    /// handler.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomRestore_Form));
        aListBoxSourceProfiles = new ListBox();
        aListBoxDestinationProfiles = new ListBox();
        aButtonGetDestinationProfiles = new Button();
        aButtonDone = new Button();
        aButtonGetSourceProfiles = new Button();
        aButtonRestoreProfileAdd = new Button();
        aButtonRestoreProfileDelete = new Button();
        aButtonRestoreProfileDown = new Button();
        aButtonRestoreProfileUp = new Button();
        aLabelSourceProfiles = new Label();
        aLabelDestinationProfiles = new Label();
        label1 = new Label();
        label2 = new Label();
        label3 = new Label();
        label4 = new Label();
        label5 = new Label();
        label6 = new Label();
        label7 = new Label();
        label8 = new Label();
        label11 = new Label();
        label12 = new Label();
        label9 = new Label();
        groupBox1 = new GroupBox();
        aLabelNoteAboutRoot = new Label();
        aButtonCancel = new Button();
        aButtonClearAll = new Button();
        aListBoxAvailableProfiles = new ListBox();
        label10 = new Label();
        groupBox1.SuspendLayout();
        SuspendLayout();
        aListBoxSourceProfiles.FormattingEnabled = true;
        aListBoxSourceProfiles.Location = new Point(21, 102);
        aListBoxSourceProfiles.Name = "aListBoxSourceProfiles";
        aListBoxSourceProfiles.Size = new Size(212, 212);
        aListBoxSourceProfiles.TabIndex = 0;
        aListBoxDestinationProfiles.AllowDrop = true;
        aListBoxDestinationProfiles.FormattingEnabled = true;
        aListBoxDestinationProfiles.Location = new Point(348, 102);
        aListBoxDestinationProfiles.Name = "aListBoxDestinationProfiles";
        aListBoxDestinationProfiles.Size = new Size(212, 212);
        aListBoxDestinationProfiles.TabIndex = 1;
        aListBoxDestinationProfiles.DragDrop += aListBoxDestinationProfiles_DragDrop;
        aListBoxDestinationProfiles.DragOver += aListBoxDestinationProfiles_DragOver;
        aListBoxDestinationProfiles.DragLeave += aListBoxDestinationProfiles_DragLeave;
        aListBoxDestinationProfiles.DoubleClick += aListBoxDestinationProfiles_DoubleClick;
        aListBoxDestinationProfiles.MouseDown += aListBoxDestinationProfiles_MouseDown;
        aButtonGetDestinationProfiles.Location = new Point(814, 28);
        aButtonGetDestinationProfiles.Name = "aButtonGetDestinationProfiles";
        aButtonGetDestinationProfiles.Size = new Size(132, 23);
        aButtonGetDestinationProfiles.TabIndex = 2;
        aButtonGetDestinationProfiles.Text = "Get Destination's Profiles";
        aButtonGetDestinationProfiles.UseVisualStyleBackColor = true;
        aButtonGetDestinationProfiles.Visible = false;
        aButtonGetDestinationProfiles.Click += aButtonGetProfiles_Click;
        aButtonDone.Location = new Point(242, 331);
        aButtonDone.Name = "aButtonDone";
        aButtonDone.Size = new Size(473, 29);
        aButtonDone.TabIndex = 3;
        aButtonDone.Text = "Done (Save)";
        aButtonDone.UseVisualStyleBackColor = true;
        aButtonDone.Click += aButtonDone_Click;
        aButtonGetSourceProfiles.Location = new Point(566, 148);
        aButtonGetSourceProfiles.Name = "aButtonGetSourceProfiles";
        aButtonGetSourceProfiles.Size = new Size(113, 23);
        aButtonGetSourceProfiles.TabIndex = 4;
        aButtonGetSourceProfiles.Text = "Get Source Profiles";
        aButtonGetSourceProfiles.UseVisualStyleBackColor = true;
        aButtonGetSourceProfiles.Click += aButtonGetSourceProfiles_Click;
        aButtonRestoreProfileAdd.Location = new Point(566, 119);
        aButtonRestoreProfileAdd.Name = "aButtonRestoreProfileAdd";
        aButtonRestoreProfileAdd.Size = new Size(113, 23);
        aButtonRestoreProfileAdd.TabIndex = 17;
        aButtonRestoreProfileAdd.Text = "Add Custom Profile";
        aButtonRestoreProfileAdd.UseVisualStyleBackColor = true;
        aButtonRestoreProfileAdd.Click += aButtonRestoreProfileAdd_Click;
        aButtonRestoreProfileDelete.BackColor = Color.White;
        aButtonRestoreProfileDelete.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        aButtonRestoreProfileDelete.ForeColor = Color.Red;
        aButtonRestoreProfileDelete.Location = new Point(566, 238);
        aButtonRestoreProfileDelete.Name = "aButtonRestoreProfileDelete";
        aButtonRestoreProfileDelete.Size = new Size(47, 23);
        aButtonRestoreProfileDelete.TabIndex = 16;
        aButtonRestoreProfileDelete.Text = "X";
        aButtonRestoreProfileDelete.UseVisualStyleBackColor = false;
        aButtonRestoreProfileDelete.Click += aButtonRestoreProfileDelete_Click;
        aButtonRestoreProfileDown.BackColor = Color.White;
        aButtonRestoreProfileDown.Location = new Point(566, 209);
        aButtonRestoreProfileDown.Name = "aButtonRestoreProfileDown";
        aButtonRestoreProfileDown.Size = new Size(47, 23);
        aButtonRestoreProfileDown.TabIndex = 15;
        aButtonRestoreProfileDown.Text = "▼";
        aButtonRestoreProfileDown.UseVisualStyleBackColor = false;
        aButtonRestoreProfileDown.Click += aButtonRestoreProfileDown_Click;
        aButtonRestoreProfileUp.BackColor = Color.White;
        aButtonRestoreProfileUp.Location = new Point(566, 179);
        aButtonRestoreProfileUp.Name = "aButtonRestoreProfileUp";
        aButtonRestoreProfileUp.Size = new Size(47, 23);
        aButtonRestoreProfileUp.TabIndex = 14;
        aButtonRestoreProfileUp.Text = "▲";
        aButtonRestoreProfileUp.UseVisualStyleBackColor = false;
        aButtonRestoreProfileUp.Click += aButtonRestoreProfileUp_Click;
        aLabelSourceProfiles.AutoSize = true;
        aLabelSourceProfiles.Location = new Point(20, 86);
        aLabelSourceProfiles.Name = "aLabelSourceProfiles";
        aLabelSourceProfiles.Size = new Size(81, 13);
        aLabelSourceProfiles.TabIndex = 18;
        aLabelSourceProfiles.Text = "Source Profiles:";
        aLabelDestinationProfiles.AutoSize = true;
        aLabelDestinationProfiles.Location = new Point(345, 86);
        aLabelDestinationProfiles.Name = "aLabelDestinationProfiles";
        aLabelDestinationProfiles.Size = new Size(145, 13);
        aLabelDestinationProfiles.TabIndex = 19;
        aLabelDestinationProfiles.Text = "Selected Destination Profiles:";
        label1.AutoSize = true;
        label1.ForeColor = Color.FromArgb(0, 192, 0);
        label1.Location = new Point(239, 102);
        label1.Name = "label1";
        label1.Size = new Size(103, 13);
        label1.TabIndex = 20;
        label1.Text = "------------- 1 ------------->";
        label2.AutoSize = true;
        label2.ForeColor = Color.Blue;
        label2.Location = new Point(239, 115);
        label2.Name = "label2";
        label2.Size = new Size(103, 13);
        label2.TabIndex = 21;
        label2.Text = "------------- 2 ------------->";
        label3.AutoSize = true;
        label3.ForeColor = Color.Blue;
        label3.Location = new Point(239, 141);
        label3.Name = "label3";
        label3.Size = new Size(103, 13);
        label3.TabIndex = 23;
        label3.Text = "------------- 4 ------------->";
        label4.AutoSize = true;
        label4.ForeColor = Color.FromArgb(0, 192, 0);
        label4.Location = new Point(239, 128);
        label4.Name = "label4";
        label4.Size = new Size(103, 13);
        label4.TabIndex = 22;
        label4.Text = "------------- 3 ------------->";
        label5.AutoSize = true;
        label5.ForeColor = Color.Blue;
        label5.Location = new Point(239, 193);
        label5.Name = "label5";
        label5.Size = new Size(103, 13);
        label5.TabIndex = 27;
        label5.Text = "------------- 8 ------------->";
        label6.AutoSize = true;
        label6.ForeColor = Color.FromArgb(0, 192, 0);
        label6.Location = new Point(239, 180);
        label6.Name = "label6";
        label6.Size = new Size(103, 13);
        label6.TabIndex = 26;
        label6.Text = "------------- 7 ------------->";
        label7.AutoSize = true;
        label7.ForeColor = Color.Blue;
        label7.Location = new Point(239, 167);
        label7.Name = "label7";
        label7.Size = new Size(103, 13);
        label7.TabIndex = 25;
        label7.Text = "------------- 6 ------------->";
        label8.AutoSize = true;
        label8.ForeColor = Color.FromArgb(0, 192, 0);
        label8.Location = new Point(239, 154);
        label8.Name = "label8";
        label8.Size = new Size(103, 13);
        label8.TabIndex = 24;
        label8.Text = "------------- 5 ------------->";
        label11.AutoSize = true;
        label11.ForeColor = Color.Blue;
        label11.Location = new Point(239, 219);
        label11.Name = "label11";
        label11.Size = new Size(103, 13);
        label11.TabIndex = 29;
        label11.Text = "------------ 10 ------------>";
        label12.AutoSize = true;
        label12.ForeColor = Color.FromArgb(0, 192, 0);
        label12.Location = new Point(239, 206);
        label12.Name = "label12";
        label12.Size = new Size(103, 13);
        label12.TabIndex = 28;
        label12.Text = "------------- 9 ------------->";
        label9.AutoSize = true;
        label9.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label9.Location = new Point(28, 28);
        label9.Name = "label9";
        label9.Size = new Size(609, 17);
        label9.TabIndex = 30;
        label9.Text = "Arrange the destination profiles in the order you would like the source profiles to be restored to.";
        groupBox1.Controls.Add(aLabelNoteAboutRoot);
        groupBox1.Location = new Point(23, 16);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new Size(644, 59);
        groupBox1.TabIndex = 31;
        groupBox1.TabStop = false;
        aLabelNoteAboutRoot.AutoSize = true;
        aLabelNoteAboutRoot.Location = new Point(6, 40);
        aLabelNoteAboutRoot.Name = "aLabelNoteAboutRoot";
        aLabelNoteAboutRoot.Size = new Size(282, 13);
        aLabelNoteAboutRoot.TabIndex = 0;
        aLabelNoteAboutRoot.Text = "Note: If they exist, files in root will always transfer to (Root).";
        aButtonCancel.Location = new Point(31, 331);
        aButtonCancel.Name = "aButtonCancel";
        aButtonCancel.Size = new Size(196, 29);
        aButtonCancel.TabIndex = 32;
        aButtonCancel.Text = "Cancel";
        aButtonCancel.UseVisualStyleBackColor = true;
        aButtonCancel.Click += aButtonCancel_Click;
        aButtonClearAll.BackColor = Color.White;
        aButtonClearAll.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        aButtonClearAll.ForeColor = Color.Black;
        aButtonClearAll.Location = new Point(844, 337);
        aButtonClearAll.Name = "aButtonClearAll";
        aButtonClearAll.Size = new Size(113, 23);
        aButtonClearAll.TabIndex = 33;
        aButtonClearAll.Text = "Reset Form";
        aButtonClearAll.UseVisualStyleBackColor = false;
        aButtonClearAll.Click += aButtonClearAll_Click;
        aListBoxAvailableProfiles.AllowDrop = true;
        aListBoxAvailableProfiles.BackColor = Color.AliceBlue;
        aListBoxAvailableProfiles.FormattingEnabled = true;
        aListBoxAvailableProfiles.Location = new Point(734, 102);
        aListBoxAvailableProfiles.Name = "aListBoxAvailableProfiles";
        aListBoxAvailableProfiles.Size = new Size(212, 212);
        aListBoxAvailableProfiles.TabIndex = 34;
        aListBoxAvailableProfiles.DragDrop += aListBoxAvailableProfiles_DragDrop;
        aListBoxAvailableProfiles.DragOver += aListBoxAvailableProfiles_DragOver;
        aListBoxAvailableProfiles.DoubleClick += aListBoxAvailableProfiles_DoubleClick;
        aListBoxAvailableProfiles.MouseDown += aListBoxAvailableProfiles_MouseDown;
        label10.AutoSize = true;
        label10.Location = new Point(731, 86);
        label10.Name = "label10";
        label10.Size = new Size(220, 13);
        label10.TabIndex = 35;
        label10.Text = "Available profiles in your destination directory:";
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(969, 372);
        Controls.Add(label10);
        Controls.Add(aListBoxAvailableProfiles);
        Controls.Add(aButtonClearAll);
        Controls.Add(aButtonCancel);
        Controls.Add(label9);
        Controls.Add(label11);
        Controls.Add(label12);
        Controls.Add(label5);
        Controls.Add(label6);
        Controls.Add(label7);
        Controls.Add(label8);
        Controls.Add(label3);
        Controls.Add(label4);
        Controls.Add(label2);
        Controls.Add(label1);
        Controls.Add(aLabelDestinationProfiles);
        Controls.Add(aLabelSourceProfiles);
        Controls.Add(aButtonRestoreProfileAdd);
        Controls.Add(aButtonRestoreProfileDelete);
        Controls.Add(aButtonRestoreProfileDown);
        Controls.Add(aButtonRestoreProfileUp);
        Controls.Add(aButtonGetSourceProfiles);
        Controls.Add(aButtonDone);
        Controls.Add(aButtonGetDestinationProfiles);
        Controls.Add(aListBoxDestinationProfiles);
        Controls.Add(aListBoxSourceProfiles);
        Controls.Add(groupBox1);
        Icon = (Icon)resources.GetObject("$this.Icon");
        Name = "CustomRestore_Form";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Re-arrange Profiles";
        groupBox1.ResumeLayout(false);
        groupBox1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
