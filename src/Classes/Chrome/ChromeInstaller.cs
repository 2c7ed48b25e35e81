using System.IO;

namespace _zennoTra.Classes.Chrome
{
    class ChromeInstaller
    {
        /// <summary>
        /// Directory.Exists on a file path is false even when the file exists.
        /// </summary>
        public static void CheckIfInstalled()
        {
            if (!Directory.Exists("C:\\Program Files (x86)\\Google\\Chrome\\Application\\chrome.exe"))
            {
            }
        }

    }
}
