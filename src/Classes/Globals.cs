/*
 * Static fields holding a working folder and file path, along with references to shared list boxes
 * and check boxes. Code outside a form can reach these controls once they are assigned.
 */
using System.Windows.Forms;

namespace _zennoTra.Classes
{
    internal class Globals
    {
        public static string gWorkingFolder; // working folder
        public static string gWorkingFile; // working file


        public static ListBox gListBoxAvailableFolders;
        public static ListBox gListBoxSelectedFolders;
        public static ListBox gListBoxAvailableFiles;
        public static ListBox gListBoxSelectedFiles;

        public static CheckBox gCheckboxFirefox;
        public static CheckBox gCheckboxEdgeClassic;
        public static CheckBox gCheckboxEdge;
    }
}
