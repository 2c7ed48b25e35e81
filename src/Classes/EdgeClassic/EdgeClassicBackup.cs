/*
 * When the profile contains classic Edge data and its transfer is selected, ends every process
 * whose name contains MicrosoftEdge. It then copies the single DataStore\Data folder under the
 * Edge package through the caller's DirectoryCopy.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace _zennoTra.Classes.EdgeClassic
{
    class EdgeClassicBackup
    {
        public delegate void DelDirectoryCopy(string SourceDir, string DestDir, bool CopySubDirs);

        public static void Now(Profile profile, BackgroundWorker backgroundWorker1, string _destinationProfile, DelDirectoryCopy DirectoryCopy)
        {
            if (profile.ContainsEdgeClassic && profile.TransferEdgeClassic)
            {
                if (backgroundWorker1.CancellationPending)
                {
                    return;
                }

                // if _advancedRestore, set destination dir to custom instead of root data
                string targetDir = Profile.AdvancedRestore ?
                 
                      profile.Custom_Destination_Profile_Dir :profile.Destination_Profile_Dir;
                
                // kill the edge classic process before copying data. 
                Process[] processes = Process.GetProcesses();

                foreach (Process p in processes)
                {
                    // Contains is case-sensitive; Kill raises an exception on a process it cannot
                    // end, and nothing here catches it.
                    if (p.ProcessName.Contains("MicrosoftEdge"))
                        p.Kill();
                } 

                Globals.gWorkingFolder = "MS Edge Data:" + profile.Name;
                DirectoryCopy(
                    profile.Src_Profile_Dir + "\\AppData\\Local\\Packages\\Microsoft.MicrosoftEdge_8wekyb3d8bbwe\\AC\\MicrosoftEdge\\User\\Default\\DataStore\\Data",
                    targetDir + "\\AppData\\Local\\Packages\\Microsoft.MicrosoftEdge_8wekyb3d8bbwe\\AC\\MicrosoftEdge\\User\\Default\\DataStore\\Data", true);
               
            }
        }

        
    }
}
