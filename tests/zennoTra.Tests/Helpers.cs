using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace zennoTra.Tests
{
    /// <summary>
    /// Drives a form's own handlers, answers the message boxes it shows and makes source trees.
    /// </summary>
    static class Helpers
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object form, string field) => (T)form.GetType().GetField(field, Any).GetValue(form);

        public static object Call(object form, string method, params object[] args) =>
            form.GetType().GetMethod(method, Any).Invoke(form, args);

        public static void Click(object form, string handler) => Call(form, handler, form, EventArgs.Empty);

        /// <summary>The text of each message box shown while action runs, each answered with answer.</summary>
        public static List<string> AnsweringMessageBoxes(DialogResult answer, Action action)
        {
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.GetType().Name != "MessageBoxForm" || open.DialogResult != DialogResult.None) continue;
                    shown.Add(open.GetType().GetField("msgbox_text", Any)?.GetValue(open) as string ?? open.Text);
                    open.DialogResult = answer;
                    break;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        /// <summary>Runs trigger, which opens a modal dialog of type T, and acts on the dialog once it is shown.</summary>
        public static void OnDialog<T>(Action<T> act, Action trigger) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (!(open is T dialog) || !dialog.Visible) continue;
                    timer.Stop();
                    act(dialog);
                    return;
                }
            };
            timer.Start();
            try { trigger(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        public static void PumpUntil(Func<bool> done, int seconds = 60)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end) throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// A fake drive D: holding Users\Ann (default folders, a QuickBooks file, Outlook, Thunderbird,
        /// Chrome and Firefox data) and Users\Bob; returns the folder that holds "D:".
        /// </summary>
        public static string MakeSourceDrive()
        {
            string root = TempFolder();
            string ann = root + "/D:/Users/Ann/";
            MakeFile(ann, "Desktop\\note.txt");
            MakeFile(ann, "Documents\\letter.txt", "Dear Bob");
            MakeFile(ann, "Projects\\plan.txt");
            MakeFile(ann, "company.qbw");
            MakeFile(ann, "AppData\\Local\\Microsoft\\Outlook\\mail.pst");
            MakeFile(ann, "AppData\\Roaming\\Thunderbird\\profiles.ini");
            MakeFile(ann, "AppData\\Local\\Google\\Chrome\\User Data\\Default\\Bookmarks", "{}");
            MakeFile(ann, "AppData\\Roaming\\Mozilla\\Firefox\\profiles.ini", "[General]\nStartWithLastProfile=1\n");
            MakeFile(ann, "AppData\\Roaming\\Mozilla\\Firefox\\Profiles\\x.default\\prefs.js");
            MakeFile(root + "/D:/Users/Bob/", "Documents\\bob.txt");
            MakeFile(root + "/D:/", "Data\\root.txt");
            return root;
        }

        /// <summary>A new empty folder under the temporary folder.</summary>
        public static string TempFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "zennoTraTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>Writes a file (and its folders) below root; the path is written with backslashes.</summary>
        public static string MakeFile(string root, string relative, string text = "data")
        {
            string path = Path.Combine(root, relative.Replace('\\', '/'));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }
    }
}
