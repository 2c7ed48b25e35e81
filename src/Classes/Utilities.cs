using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace _zennoTra.Classes
{
    public static class Utilities
    {
        /// <summary>
        /// Index of the profile whose source folder is ProfileDir, or -1.
        /// </summary>
        public static int FindProfile(List<Profile> savedProfiles, string ProfileDir)
        {
            return savedProfiles.FindIndex(profile => profile.Src_Profile_Dir == ProfileDir);
        }

        /// <summary>
        /// The drive part of a source path, the text before its first backslash: "D:" for "D:\Users".
        /// </summary>
        public static string getRootOfDirectory(string Directory)
        {
            int firstBackslash = Directory.IndexOf('\\');
            return firstBackslash < 0 ? Directory : Directory.Substring(0, firstBackslash);
        }

        /// <summary>
        /// Drops the "\Windows.old" that follows the root: "C:\Windows.old\Users\Ann" gives "C:\Users\Ann".
        /// </summary>
        public static string RemoveWindows_old(string Root, string Path)
        {
            string windowsOld = Root + "\\Windows.old\\";
            if (Path.StartsWith(windowsOld, StringComparison.OrdinalIgnoreCase))
            {
                return Root + Path.Substring(windowsOld.Length - 1);
            }
            return Path;
        }

        /// <summary>
        /// A node per folder, named by the folder, with its path in Tag and its subfolders below it. A
        /// folder that can't be read is written to the log box and left without children.
        /// </summary>
        public static TreeNode CreateDirectoryTree(DirectoryInfo directoryInfo, ListBox Logs)
        {
            TreeNode directoryNode = new TreeNode(directoryInfo.Name) { Tag = directoryInfo.FullName };
            try
            {
                foreach (DirectoryInfo directory in directoryInfo.GetDirectories())
                {
                    directoryNode.Nodes.Add(CreateDirectoryTree(directory, Logs));
                }
            }
            catch (Exception ex)
            {
                Logs.Items.Add(ex.Message);
            }
            return directoryNode;
        }

        /// <summary>
        /// Ticks the profile's default folders (Filters.DefaultFoldersList) and everything below them.
        /// </summary>
        public static void SelectDefaultNodes(TreeNode ProfileNode, bool Check)
        {
            foreach (TreeNode node in ProfileNode.Nodes)
            {
                if (Filters.DefaultFoldersList.Contains(node.Text))
                {
                    node.Checked = Check;
                    SelectAllChildNodes(node, Check);
                }
            }
        }

        public static void SelectAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                SelectAllChildNodes(node, nodeChecked);
            }
        }
    }
}
