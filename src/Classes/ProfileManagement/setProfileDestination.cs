/*
 * Sets the profile's destination. Root profiles use the destination text as it is, and other
 * profiles go under its Users folder, so E:\Backup with Name Ann gives E:\Backup\Users\Ann.
 */
using System.Windows.Forms;

namespace _zennoTra.Classes.ProfileManagement
{
    class setProfileDestination
    {
        public static void Now(Profile profile, TextBox DestinationDir, CheckBox AdvancedRestore)
        {
      
            if (profile.IsRoot)
            {
                profile.Destination_Profile_Dir = DestinationDir.Text ?? "";
            }
            else
            {
                // A null Name yields a path ending in \Users\.
                profile.Destination_Profile_Dir = DestinationDir.Text + "\\Users\\" + profile.Name;
            }

            if (AdvancedRestore.Checked)
            {
                if (profile.IsRoot)
                {
                    profile.Destination_Profile_Dir = DestinationDir.Text ?? "";
                }
            }
        }
    }
}
