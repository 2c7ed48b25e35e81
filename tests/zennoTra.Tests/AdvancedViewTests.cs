/*
 * Tests the Advanced View folder tree. LoadTree selects Ann from a built source drive, switches to
 * the tree and loads her folders. The tests tick nodes as a mouse would, then check the ticks, the
 * folders a backup copies and the logging of an unreadable folder.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using _zennoTra.Classes;
using Xunit;
using static zennoTra.Tests.Helpers;

namespace zennoTra.Tests
{
    public class AdvancedViewTests
    {
        static MainWindow LoadTree(string drive)
        {
            var window = new MainWindow();
            window.LoadProfiles(drive + "/D:\\Users");
            window.SelectProfile("Ann");
            Assert.True(window.Control<ToolStripMenuItem>("toolStripMenuItem1").Available);
            window.Control<ToolStripMenuItem>("advancedViewToolStripMenuItem").PerformClick();
            Assert.True(window.Control<TreeView>("aTreeViewData").Visible);
            Click(window.Form, "AButtonLoadData_Click");
            return window;
        }

        /// <summary>Ticks or unticks a node as a mouse click does.</summary>
        static void Tick(MainWindow window, TreeNode node, bool check)
        {
            // Setting Checked raises AfterCheck with the action Unknown, so the handler is called
            // again with ByMouse, as a user's click gives it.
            node.Checked = check;
            Call(window.Form, "aTreeViewData_AfterCheck", window.Control<TreeView>("aTreeViewData"), new TreeViewEventArgs(node, TreeViewAction.ByMouse));
        }

        [Fact]
        public void BackupCopiesTheTickedFoldersOnly()
        {
            string drive = MakeSourceDrive();
            var window = LoadTree(drive);
            var ann = window.Control<TreeView>("aTreeViewData").Nodes.Cast<TreeNode>().Single();
            Assert.Equal("Ann", ann.Text);
            // The default folders Desktop and Documents start ticked and are unticked here, while
            // Projects is ticked.
            Tick(window, ann.Nodes.Cast<TreeNode>().Single(n => n.Text == "Desktop"), false);
            Tick(window, ann.Nodes.Cast<TreeNode>().Single(n => n.Text == "Documents"), false);
            Tick(window, ann.Nodes.Cast<TreeNode>().Single(n => n.Text == "Projects"), true);

            window.Backup(drive + "/E:\\Backup");
            Assert.Equal("Transfer Complete!", window.Control<Label>("aLabelStatus").Text);
            Assert.True(File.Exists(drive + "/E:/Backup/Users/Ann/Projects/plan.txt"));
            Assert.False(Directory.Exists(drive + "/E:/Backup/Users/Ann/Documents"));
            Assert.False(Directory.Exists(drive + "/E:/Backup/Users/Ann/Desktop"));
        }

        [Fact]
        public void DefaultFoldersAreTickedAndATickPassesDown()
        {
            string drive = MakeSourceDrive();
            // A file under Documents\Taxes gives Documents a subfolder, so the test can see the
            // default tick pass down.
            MakeFile(drive + "/D:/Users/Ann/", "Documents\\Taxes\\2025.txt");
            var window = LoadTree(drive);
            var folders = window.Control<TreeView>("aTreeViewData").Nodes[0].Nodes.Cast<TreeNode>().ToDictionary(n => n.Text);
            Assert.True(folders["Documents"].Checked && folders["Documents"].Nodes[0].Checked && folders["Desktop"].Checked);
            Assert.False(folders["Projects"].Checked || folders["AppData"].Checked);

            // Ticking AppData by mouse ticks Roaming and everything below it.
            Tick(window, folders["AppData"], true);
            var roaming = folders["AppData"].Nodes.Cast<TreeNode>().Single(n => n.Text == "Roaming");
            Assert.True(roaming.Checked && roaming.Nodes.Cast<TreeNode>().All(n => n.Checked));
        }

        [Fact]
        public void AnUnreadableFolderIsLogged()
        {
            var logs = new ListBox();
            // A missing folder makes GetDirectories throw, so the node keeps the folder's name but
            // has no children, and one message is logged.
            var node = Utilities.CreateDirectoryTree(new DirectoryInfo(TempFolder() + "/gone"), logs);
            Assert.Equal("gone", node.Text);
            Assert.Empty(node.Nodes);
            Assert.Single(logs.Items);
        }
    }
}
