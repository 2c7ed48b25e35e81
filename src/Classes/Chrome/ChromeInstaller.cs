/*
 * Tests whether chrome.exe exists at the fixed 32-bit Program Files Chrome install path.
 */
using System.IO;

namespace _zennoTra.Classes.Chrome
{
    class ChromeInstaller
    {
        public static void CheckIfInstalled()
        {
            if (!File.Exists("C:\\Program Files (x86)\\Google\\Chrome\\Application\\chrome.exe"))
            {
            }
        }

    }
}
