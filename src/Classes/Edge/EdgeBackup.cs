/*
 * Copies each Edge profile found by EdgeData.FindEdgeProfiles from the source user directory to
 * the destination, when the profile contains Edge data and Edge transfer is selected. The relative
 * paths in each EdgeProfile are joined to Src_Profile_Dir and to _destinationProfile by plain
 * concatenation. The caller's DirectoryCopy and FileCopy delegates perform the copies, folders
 * first.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;


namespace _zennoTra.Classes.Edge
{
    class EdgeBackup
    {
        public delegate void DelDirectoryCopy(string SourceDir, string DestDir, bool CopySubDirs);
        public delegate void DelFileCopy(string SourceFileName, string DestFileName, string DestFolderName);

        public static void Now(Profile profile, BackgroundWorker backgroundWorker1, string _destinationProfile, DelDirectoryCopy DirectoryCopy, DelFileCopy FileCopy)
        {
            if (profile.ContainsEdge && profile.TransferEdge)
            {
                if (backgroundWorker1.CancellationPending)
                {
                    return;
                }

                List<EdgeProfile> edgeProfiles = EdgeData.FindEdgeProfiles(profile);

                foreach (EdgeProfile edgeProfile in edgeProfiles)
                {
                    for (int i = 0; i < edgeProfile.Folders.Count; i++)
                    {
                        if (!backgroundWorker1.CancellationPending)
                        {
                            Globals.gWorkingFolder = "MS Edge Data: " + edgeProfile.Name;
                            // The relative paths start with a backslash, so the roots must not end
                            // with one; for example, C:\Users\Ann plus \AppData\Local gives
                            // C:\Users\Ann\AppData\Local.
                            DirectoryCopy(profile.Src_Profile_Dir + edgeProfile.Folders[i], _destinationProfile + edgeProfile.Folders[i], true);
                        }
                    }

                    for (int i = 0; i < edgeProfile.Files.Count; i++)
                    {
                        // Cancellation is tested for each item, so a cancel stops further copies
                        // without leaving the loops early.
                        if (!backgroundWorker1.CancellationPending)
                        {
                            Globals.gWorkingFile = Path.GetFileName(profile.Src_Profile_Dir + edgeProfile.Files[i]);
                            // The destination path less its file name is the file's folder.
                            string destinationFolder = Path.GetDirectoryName(_destinationProfile + edgeProfile.Files[i]);

                            FileCopy(profile.Src_Profile_Dir + edgeProfile.Files[i], _destinationProfile + edgeProfile.Files[i], destinationFolder);
                        }
                    }
                }
            }
        }
    }
}
