using System.Collections.Generic;
using System.Windows.Forms;

namespace _zennoTra.Classes
{
    /// <summary>
    /// One source profile (or the source drive's root) and what the user chose to copy from it.
    /// </summary>
    public class Profile
    {
        /// <summary>
        /// Set by the "Advanced Restore" check box; applies to every profile at once.
        /// </summary>
        public static bool AdvancedRestore;

        public string Name { get; set; }
        public string Name_CustomRestore { get; set; }
        public string Src_Profile_Dir { get; set; }
        public string Destination_Profile_Dir { get; set; }
        public string Custom_Destination_Profile_Dir { get; set; }
        public bool IsRoot { get; set; }
        public bool ContainsData { get; set; }

        public List<string> Folders { get; set; } = new List<string>();
        public List<string> Files { get; set; } = new List<string>();
        public List<string> FoldersWithDestinationDirs { get; set; } = new List<string>();
        public List<string> FilesWithDestinationDirs { get; set; } = new List<string>();
        public TreeNode ProfileTreeNode { get; set; } = new TreeNode();

        public bool ContainsChrome { get; set; }
        public bool ContainsFirefox { get; set; }
        public bool ContainsEdgeClassic { get; set; }
        public bool ContainsEdge { get; set; }
        public bool ContainsOutlook { get; set; }

        public bool TransferChrome { get; set; }
        public bool TransferFirefox { get; set; }
        public bool TransferEdgeClassic { get; set; }
        public bool TransferEdge { get; set; }
    }
}
