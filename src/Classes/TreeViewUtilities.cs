using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace _zennoTra.Classes
{
    internal class TreeViewUtilities
    {
        /// <summary>
        /// Adds one tree per selected profile path to the view, built once from disk. A saved
        /// profile with a matching path is reused to hold it; otherwise a new profile holds it.
        /// </summary>
        public static void GetTreeViewData(TreeView treeViewDisplay, List<Profile> savedProfiles, ListBox SelectedProfiles, ListBox Logs)
        {
            foreach (string profile in SelectedProfiles.Items)
            {
                DirectoryInfo profileDir = new DirectoryInfo(profile);

                TreeNode[] directories;
                Profile creatingProfile = new Profile();
                foreach (Profile savedProfile in savedProfiles)
                {
                    if (savedProfile.Src_Profile_Dir == profile)
                    {
                        creatingProfile = savedProfile;
                    }
                }
                creatingProfile.ProfileTreeNode.Nodes.Add(Utilities.CreateDirectoryTree(profileDir, Logs)); //trust the source and not the list<profile>

                // Nodes are copied to an array because AddRange takes an array, not a collection.
                directories = new TreeNode[creatingProfile.ProfileTreeNode.Nodes.Count];
                creatingProfile.ProfileTreeNode.Nodes.CopyTo(directories, 0);
                treeViewDisplay.Nodes.AddRange(directories); //display in GUI

            }
        }

        /// <summary>
        /// The paths of the ticked folders below the node. A ticked folder is copied whole, so the
        /// folders below it are not listed again.
        /// </summary>
        public static List<string> DirectoryTreeToListString(TreeNode treeNode)
        {

            List<string> allItems = new List<string>();
            foreach (TreeNode node in treeNode.Nodes)
            {
                if (node.Checked)
                    allItems.Add((string)node.Tag);
                else
                    allItems.AddRange(DirectoryTreeToListString(node));
            }

            return allItems;
        }

        /// <summary>
        /// Moves the selection up one parent per level to the root and returns it; SelectedNode
        /// must not be null. A node at level 2 takes two steps.
        /// </summary>
        public static TreeNode getFirstNodeInSelectedNode(TreeView treeViewData)
        {
            int startingLevel = treeViewData.SelectedNode.Level;
            for (int i = startingLevel; i > 0; i--)
            {
                treeViewData.SelectedNode = treeViewData.SelectedNode.Parent;
            }
            return treeViewData.SelectedNode;
        }
    }
}
