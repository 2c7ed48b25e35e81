/*
 * Returns a single FirefoxProfile with fixed relative paths: installs.ini, profiles.ini and the
 * whole Profiles folder under Roaming\Mozilla\Firefox, with no check that any of them exist.
 */
using System.Collections.Generic;

namespace _zennoTra.Classes.Firefox
{
    class FirefoxData
    {
      

        public static List<FirefoxProfile> FindFirefoxProfiles()
        {
            List<FirefoxProfile> firefoxProfileDirectories = new List<FirefoxProfile>();

            FirefoxProfile firefoxProfile = new FirefoxProfile();
            firefoxProfile.Files.Add("\\AppData\\Roaming\\Mozilla\\Firefox\\installs.ini");
            // Order matters: FirefoxBackup reads Files[1] as profiles.ini.
            firefoxProfile.Files.Add("\\AppData\\Roaming\\Mozilla\\Firefox\\profiles.ini");
            firefoxProfile.Folders.Add("\\AppData\\Roaming\\Mozilla\\Firefox\\Profiles");
            firefoxProfileDirectories.Add(firefoxProfile);


            return firefoxProfileDirectories;
        }
    }

    class FirefoxProfile
    {
        /// <summary>
        /// This is never set here, so FirefoxBackup's status text ends right after "Firefox Data:
        /// ".
        /// </summary>
        public string Name { get; set; }
        public List<string> Folders { get; set; }
        public List<string> Files { get; set; }

        public FirefoxProfile()
        {
            Folders = new List<string>();
            Files = new List<string>();
        }
    }

}
