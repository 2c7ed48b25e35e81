/*
 * Copies every Chrome profile's folders and files from the source user directory to the
 * destination, but only when the profile both contains Chrome data and has Chrome transfer
 * selected. ChromeData.FindChromeProfiles supplies relative paths, and each one is appended to the
 * source root and to _destinationProfile. The caller-supplied DirectoryCopy and FileCopy delegates
 * do the actual copying, and a profile's folders are copied before its files.
 */
using _zennoTra.Classes.Chrome;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace _zennoTra.Classes.Chrome
{
    class ChromeBackup
    {
        /// <summary>
        /// The copy routines come from the caller, so this class does no file I/O itself; folders
        /// are always copied with their subfolders.
        /// </summary>
        public delegate void DelDirectoryCopy(string SourceDir, string DestDir, bool CopySubDirs);
        public delegate void DelFileCopy(string SourceFileName, string DestFileName, string DestFolderName);

        public static void Now(Profile profile, BackgroundWorker backgroundWorker1, string _destinationProfile, DelDirectoryCopy DirectoryCopy, DelFileCopy FileCopy)
        {
            if (profile.ContainsChrome && profile.TransferChrome)
            {
                if (backgroundWorker1.CancellationPending)
                {
                    return;
                }
               

                List<ChromeProfile> chromeProfiles = ChromeData.FindChromeProfiles(profile);

                foreach (ChromeProfile chromeProfile in chromeProfiles)
                {



                    for (int i = 0; i < chromeProfile.Folders.Count; i++)
                    {
                        // A cancel skips the remaining copies, but the loops still run to their
                        // end without copying anything.
                        if (!backgroundWorker1.CancellationPending)
                        {
                            Globals.gWorkingFolder = "Chrome Data: " + chromeProfile.Name;
                            DirectoryCopy(profile.Src_Profile_Dir + chromeProfile.Folders[i], _destinationProfile + chromeProfile.Folders[i], true);
                        }
                    }

                    for (int i = 0; i < chromeProfile.Files.Count; i++)
                    {

                        if (!backgroundWorker1.CancellationPending)
                        {
                            Globals.gWorkingFile = Path.GetFileName(profile.Src_Profile_Dir + chromeProfile.Files[i]);
                            // The destination path less its file name is the file's folder.
                            string destinationFolder = Path.GetDirectoryName(_destinationProfile + chromeProfile.Files[i]);

                            FileCopy(profile.Src_Profile_Dir + chromeProfile.Files[i], _destinationProfile + chromeProfile.Files[i], destinationFolder);
                        }
                    }
                }

            }
        }

    }
}
