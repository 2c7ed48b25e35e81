/*
 * Calls Form2, Utilities, ValidateData and Logs directly, without going through controls. Checks
 * how source paths map into the destination, how sizes are written, how a destination path is
 * tidied, and where OneDrive errors are logged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using _zennoTra;
using _zennoTra.Classes;
using Xunit;
using static zennoTra.Tests.Helpers;

namespace zennoTra.Tests
{
    /// <summary>The rules the standard backup rests on, with Windows paths as the program gets them there.</summary>
    public class RulesTests
    {
        [Fact]
        public void DestinationKeepsThePathBelowTheDriveWithoutWindowsOld()
        {
            var window = new MainWindow();
            window.Form.SourceRootDirectory = Utilities.getRootOfDirectory("C:\\Windows.old\\Users");
            Assert.Equal("C:", window.Form.SourceRootDirectory);
            Form2.aTextBoxDestinationDir_Static = "E:\\Backup";
            var saved = Get<List<Profile>>(window.Form, "SavedProfiles");
            saved.Add(new Profile { Name = "Ann", Src_Profile_Dir = "C:\\Windows.old\\Users\\Ann",
                                    Folders = { "C:\\Windows.old\\Users\\Ann\\Documents" }, Files = { "C:\\Windows.old\\Users\\Ann\\a.qbw" } });
            saved.Add(new Profile { Name = "C:", IsRoot = true, Src_Profile_Dir = "C:", Folders = { "C:\\Data" } });
            // Each destination is the destination folder plus the source path below its drive
            // root, with Windows.old dropped. C:\Windows.old\Users\Ann\Documents becomes
            // E:\Backup\Users\Ann\Documents, and the root profile's C:\Data becomes
            // E:\Backup\Data.
            window.Form.PrepareDataForCopy();
            Assert.Equal(new[] { "E:\\Backup\\Users\\Ann\\Documents" }, saved[0].FoldersWithDestinationDirs);
            Assert.Equal(new[] { "E:\\Backup\\Users\\Ann\\a.qbw" }, saved[0].FilesWithDestinationDirs);
            Assert.Equal(new[] { "E:\\Backup\\Data" }, saved[1].FoldersWithDestinationDirs);
            // When Windows.old is not directly below the drive, as here, it is left in the path.
            Assert.Equal("D:\\Users\\Windows.old", Utilities.RemoveWindows_old("D:", "D:\\Users\\Windows.old"));
        }

        [Fact]
        public void SizeIsShownInTheLargestUnitBelow1024()
        {
            var form = new MainWindow().Form;
            var shown = new List<string>();
            // 1024 itself stays in bytes, while 1536 / 1024 gives 1.50 KB. 12939428 / 1048576 ≈
            // 12.34 MB, and 3221225472 is exactly 3 × 1024³, which gives 3.00 GB.
            foreach (long bytes in new[] { 1024L, 1536L, 12939428L, 3221225472L })
            {
                form.DisplayEstimatedDataSize(bytes);
                shown.Add(Get<string>(form, "DataSizeToDisplay"));
            }
            Assert.Equal(new[] { "1024.00 Bytes", "1.50 KB", "12.34 MB", "3.00 GB" }, shown);
        }

        [Fact]
        public void DestinationCheckDropsATrailingBackslash()
        {
            var box = new TextBox { Text = "E:\\Backup\\" };
            // The check passes and trims the trailing backslash in the text box itself.
            Assert.True(ValidateData.Textbox_DestinationDir(box, new Label()));
            Assert.Equal("E:\\Backup", box.Text);
        }

        [Fact]
        public void OneDriveErrorsGoToTheirOwnLog()
        {
            string folder = TempFolder() + "/E:";
            // The exception text names the cloud file provider, which sends the entry to the
            // OneDrive log instead of the general one.
            Logs.Create(folder, "copy failed", new IOException("The cloud file provider is not running."));
            Assert.True(File.Exists(folder + "/zennoTraErrorLog - OneDrive errors.txt"));
            Assert.False(File.Exists(folder + "/zennoTraErrorLog.txt"));
            Assert.True(Logs.ThereWasAnError);
            // ThereWasAnError is static, so it is cleared for the tests that follow.
            Logs.ThereWasAnError = false;
        }
    }
}
