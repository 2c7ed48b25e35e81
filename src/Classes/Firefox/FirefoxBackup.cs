/*
 * Copies the Firefox data listed by FirefoxData.FindFirefoxProfiles from the source user directory
 * to _destinationProfile, when Firefox is present and selected. That list ignores the profile and
 * holds one entry of fixed paths. Folders are copied before files through the caller's delegates,
 * with cancellation checked before each copy. Afterwards the destination copy of profiles.ini is
 * rewritten so StartWithLastProfile=1 becomes StartWithLastProfile=0, and the source file is not
 * touched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;



namespace _zennoTra.Classes.Firefox
{
    class FirefoxBackup
    {
        public delegate void DelDirectoryCopy(string SourceDir, string DestDir, bool CopySubDirs);
        public delegate void DelFileCopy(string SourceFileName, string DestFileName, string DestFolderName);

        public static void Now(Profile profile, BackgroundWorker backgroundWorker1, string _destinationProfile, DelDirectoryCopy DirectoryCopy, DelFileCopy FileCopy)
        {
            if (profile.ContainsFirefox && profile.TransferFirefox)
            {
                if(backgroundWorker1.CancellationPending)
                {
                    return;
                }

                List<FirefoxProfile> firefoxProfiles = FirefoxData.FindFirefoxProfiles();

                foreach (FirefoxProfile firefoxProfile in firefoxProfiles)
                {
                    for (int i = 0; i < firefoxProfile.Folders.Count; i++)
                    {
                        if (!backgroundWorker1.CancellationPending)
                        {
                            Globals.gWorkingFolder = "Firefox Data: " + firefoxProfile.Name;
                            DirectoryCopy(profile.Src_Profile_Dir + firefoxProfile.Folders[i], _destinationProfile + firefoxProfile.Folders[i], true);
                        }
                    }
     

                    for (int i = 0; i < firefoxProfile.Files.Count; i++)
                    {
                        if (!backgroundWorker1.CancellationPending)
                        {
                           
                            Globals.gWorkingFile = Path.GetFileName(profile.Src_Profile_Dir + firefoxProfile.Files[i]);
                            // The folder is found by removing the file name from the full
                            // destination path.
                            string destinationFolder = Path.GetDirectoryName(_destinationProfile + firefoxProfile.Files[i]);

                            FileCopy(profile.Src_Profile_Dir + firefoxProfile.Files[i], _destinationProfile + firefoxProfile.Files[i], destinationFolder);
                        }
                    }
                
                    // Files[1] is profiles.ini because FirefoxData adds installs.ini first; this
                    // runs even after a cancel, and does nothing if the file was not copied.
                    dontStartWithLastProfile(_destinationProfile + firefoxProfile.Files[1]);
                }
            }
        }

        public static void dontStartWithLastProfile(string Firefoxprofiles_ini_DestDir)
        {
            // Any error is swallowed, so a failure here never stops the backup and shows no
            // message.
            try
            {
                if (File.Exists(Firefoxprofiles_ini_DestDir))
                {
                    // The whole file is read and closed before it is reopened for writing.
                    StreamReader sr = new StreamReader(File.OpenRead(Firefoxprofiles_ini_DestDir));
                    String text = sr.ReadToEnd();
                    sr.Close();

                    text = text.Replace("StartWithLastProfile=1", "StartWithLastProfile=0");
                 

                    // OpenWrite writes from the start without truncating; the replacement swaps
                    // one character for one, so the text keeps its length.
                    StreamWriter sw = new StreamWriter(File.OpenWrite(Firefoxprofiles_ini_DestDir));
                    sw.Write(text);
                    sw.Close();
                }
            }
            catch
            {

            }
        }
    }
}
