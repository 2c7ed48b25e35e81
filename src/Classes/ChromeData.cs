/*
 * Scans the User Data folder under a profile's AppData for browser profile directories. For each
 * match, it records which entries from a fixed set of files and folders exist, storing them as
 * paths relative to the profile root. FindChromeProfiles builds one ChromeProfile per matching
 * directory. Its Files and Folders lists hold only entries found on disk, so a caller can join
 * each one to Src_Profile_Dir.
 */
using System.Collections.Generic;
using System.IO;

namespace _zennoTra.Classes
{
    internal class ChromeData
    {
        public static List<ChromeProfile> FindChromeProfiles(Profile profile)
        {
            List<ChromeProfile> ChromeProfiles = new List<ChromeProfile>();
            //Get list of Chrome profile directories
            DirectoryInfo dir_parent = new DirectoryInfo(profile.Src_Profile_Dir + "\\AppData\\Local\\Google\\Chrome\\User Data");
            
                // If the User Data folder is missing, GetDirectories throws
                // DirectoryNotFoundException and the exception leaves this method.
                DirectoryInfo[] dirs = dir_parent.GetDirectories();
                foreach (DirectoryInfo subdir in dirs)
                {
                    //build the list of Chrome profiles
                    if (subdir.Name.Contains("Default") || (subdir.Name.Contains("Profile") && !subdir.Name.Contains("System"))) //select directory of the profile and check for intentional files only
                    {
                        //Individual Chrome files
                        List<string> chromefiles = new List<string>();
                        // Local State sits at the User Data level, so it is listed again for every
                        // matching subdirectory.
                        chromefiles.Add("\\AppData\\Local\\Google\\Chrome\\User Data\\Local State");
                        chromefiles.Add("\\AppData\\Local\\Google\\Chrome\\User Data\\" + subdir.Name + "\\Bookmarks");
                        chromefiles.Add("\\AppData\\Local\\Google\\Chrome\\User Data\\" + subdir.Name + "\\Favicons");
                        chromefiles.Add("\\AppData\\Local\\Google\\Chrome\\User Data\\" + subdir.Name + "\\History");
                        chromefiles.Add("\\AppData\\Local\\Google\\Chrome\\User Data\\" + subdir.Name + "\\Preferences");
                        chromefiles.Add("\\AppData\\Local\\Google\\Chrome\\User Data\\" + subdir.Name + "\\Top Sites");

                        List<string> chromefolders = new List<string>();
                        chromefolders.Add("\\AppData\\Local\\Google\\Chrome\\User Data\\" + subdir.Name + "\\Sync Data");


                        ChromeProfile chProfile = new ChromeProfile(); //a Chrome profile can include all the folders and files if used.
                        chProfile.Name = subdir.Name;

                        foreach (string file in chromefiles)
                        {
                            // Paths are stored in relative form; only the existence check adds the
                            // Src_Profile_Dir prefix.
                            if (File.Exists(profile.Src_Profile_Dir + file))
                            {
                                chProfile.Files.Add(file);
                            }
                        }

                        foreach (string subfolder in chromefolders)
                        {
                            if (Directory.Exists(profile.Src_Profile_Dir + subfolder))
                            {
                                chProfile.Folders.Add(subfolder);
                            }
                        }
                        // A profile is added even when none of its files or folders exist, which
                        // leaves both lists empty.
                        ChromeProfiles.Add(chProfile);
                    }

                }
            
            return ChromeProfiles;
        }
    }

    public class ChromeProfile
    {
        public string Name { get; set; }

        public List<string> Folders { get; set; } // folders
        public List<string> Files { get; set; } // files



        public ChromeProfile()
        {
            Folders = new List<string>();
            Files = new List<string>();
        }
    }
}
