/*
 * Builds the list of Edge profiles to back up by scanning the subfolders of the source user's Edge
 * User Data directory. Each folder whose name passes the filter becomes an EdgeProfile. It holds
 * the relative paths of a fixed set of files and of the Sync Data folder, each kept only if it
 * exists under the source. The backup code can then join these paths to any root.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace _zennoTra.Classes.Edge
{
    class EdgeData
    {
        public static List<EdgeProfile> FindEdgeProfiles(Profile profile)
        {
            List<EdgeProfile> edgeProfileDirectories = new List<EdgeProfile>();

            // GetDirectories throws if the User Data folder is missing, and nothing here catches
            // the exception.
            DirectoryInfo ParentDirectory = new DirectoryInfo(profile.Src_Profile_Dir + "\\AppData\\Local\\Microsoft\\Edge\\User Data");
            DirectoryInfo[] directories = ParentDirectory.GetDirectories();
            foreach(DirectoryInfo directory in directories)
            {
                // && binds tighter than ||, so any name containing Default matches, while a name
                // containing Profile matches only if it lacks System; Profile 1 matches and System
                // Profile does not.
                if(directory.Name.Contains("Default") || directory.Name.Contains("Profile") && !directory.Name.Contains("System"))
                {
                    List<string> files = new List<string>();
                    // Local State sits in User Data itself, so every matching profile lists the
                    // same file.
                    files.Add("\\AppData\\Local\\Microsoft\\Edge\\User Data\\Local State");
                    files.Add("\\AppData\\Local\\Microsoft\\Edge\\User Data\\" + directory.Name + "\\Bookmarks");
                    files.Add("\\AppData\\Local\\Microsoft\\Edge\\User Data\\" + directory.Name + "\\Favicons");
                    files.Add("\\AppData\\Local\\Microsoft\\Edge\\User Data\\" + directory.Name + "\\History");
                    files.Add("\\AppData\\Local\\Microsoft\\Edge\\User Data\\" + directory.Name + "\\Preferences");
                    files.Add("\\AppData\\Local\\Microsoft\\Edge\\User Data\\" + directory.Name + "\\Top Sites");

                    List<string> folders = new List<string>();
                    folders.Add("\\AppData\\Local\\Microsoft\\Edge\\User Data\\" + directory.Name + "\\Sync Data");

                    EdgeProfile edgeProfile = new EdgeProfile()
                    {
                        Name = directory.Name,
                    };
                    foreach (string file in files)
                    {
                        if (File.Exists(profile.Src_Profile_Dir + file))
                        {
                            edgeProfile.Files.Add(file);
                        }
                    }

                    foreach (string folder in folders)
                    {
                        if (Directory.Exists(profile.Src_Profile_Dir + folder))
                        {
                            edgeProfile.Folders.Add(folder);
                        }
                    }

                    // A profile is added even when none of its files or folders exist.
                    edgeProfileDirectories.Add(edgeProfile);
                }
            }



            return edgeProfileDirectories;
        }
    }

    class EdgeProfile
    {
        public string Name { get; set; }
        public List<string> Folders { get; set; }
        public List<string> Files { get; set; }

        public EdgeProfile()
        {
            Folders = new List<string>();
            Files = new List<string>();
        }
    }
}
