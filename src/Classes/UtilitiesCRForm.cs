using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace _zennoTra.Classes
{
    /// <summary>
    /// Fills the lists of the "Re-arrange Profiles" dialog.
    /// </summary>
    internal static class UtilitiesCRForm
    {
        /// <summary>
        /// Lists the profile folders already in "backupDir\Users" that the destination list doesn't hold.
        /// </summary>
        public static void GetDestinationProfiles(string backupDir, ListBox destination, ListBox available, bool containsRoot)
        {
            DirectoryInfo users = new DirectoryInfo(backupDir + "\\Users");
            if (!users.Exists)
                return;
            foreach (DirectoryInfo profile in users.GetDirectories())
            {
                if (!destination.Items.Contains(profile.Name) && !available.Items.Contains(profile.Name))
                    available.Items.Add(profile.Name);
            }
        }

        /// <summary>
        /// Pairs each source profile with a destination profile of the same name, in the source order,
        /// the root entry staying first. Destination entries it replaces go back to the available list.
        /// </summary>
        public static void GetSourceProfiles(ListBox destination, ListBox available, List<string> sourceProfiles, bool containsRoot, string backupDir)
        {
            foreach (string item in destination.Items)
            {
                if (!item.EndsWith(" (Root)") && !sourceProfiles.Contains(item) && !available.Items.Contains(item))
                    available.Items.Add(item);
            }
            destination.Items.Clear();
            if (containsRoot)
                destination.Items.Add(backupDir + " (Root)");
            foreach (string sourceProfile in sourceProfiles)
            {
                if (sourceProfile.EndsWith(" (Root)"))
                    continue;
                destination.Items.Add(sourceProfile);
                available.Items.Remove(sourceProfile);
            }
        }
    }
}
