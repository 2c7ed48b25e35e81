/*
 * Checks the update routine against a local HTTP server, the removal of a set-aside program file,
 * and the About dialog. ServeUpdate starts a server on a free loopback port and points
 * Updates.Address at it. Each test disposes the listener through using, after which the address no
 * longer answers; the last two checks of CheckSpeaksAtStartupOnlyOfANewerVersion rely on that.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using _zennoTra.Classes;
using _zennoTra.Forms;
using Xunit;
using static zennoTra.Tests.Helpers;

namespace zennoTra.Tests
{
    public class MenuTests
    {
        /// <summary>Serves version.txt and zennoTra.exe on 127.0.0.1 and points the update setting at it.</summary>
        static HttpListener ServeUpdate(string version)
        {
            // Port 0 lets the system pick a free port; the probe is stopped at once so the
            // HttpListener can bind that same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            new Thread(() =>
            {
                // Disposing the listener ends IsListening; a GetContext blocked at that moment
                // throws, and the empty catch lets the loop end quietly on its background thread.
                while (listener.IsListening)
                {
                    try
                    {
                        var context = listener.GetContext();
                        // A request for /version.txt gets the version followed by a newline, so
                        // Updates has to accept that trailing newline; a request for any other
                        // path gets the body "new program".
                        byte[] body = Encoding.ASCII.GetBytes(context.Request.Url.AbsolutePath == "/version.txt" ? version + "\n" : "new program");
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                    catch (Exception) { }
                }
            }) { IsBackground = true }.Start();
            // Updates.Address is shared static state, which is one reason the assembly turns off
            // parallel test runs.
            Updates.Address = $"http://127.0.0.1:{port}/";
            return listener;
        }

        [Fact]
        public void UpdateInstallsANewerVersionAndSetsTheRunningFileAside()
        {
            using (ServeUpdate("99.0.0.0"))
            {
                Assert.Equal(new Version(99, 0, 0, 0), Updates.LatestVersion());
                string program = Path.Combine(TempFolder(), "zennoTra.exe");
                File.WriteAllText(program, "old program");
                // Install writes the served body over the program file and keeps the earlier
                // content beside it, with ".old" appended to the name.
                Updates.Install(program);
                Assert.Equal("new program", File.ReadAllText(program));
                Assert.Equal("old program", File.ReadAllText(program + ".old"));
            }
        }

        [Fact]
        public void CheckSpeaksAtStartupOnlyOfANewerVersion()
        {
            string current = typeof(Updates).Assembly.GetName().Version.ToString();
            using (ServeUpdate(current))
            {
                // Check(true) is the startup check and stays silent when the served version equals
                // the running one; Check(false) reports it in a message box.
                Assert.Empty(AnsweringMessageBoxes(DialogResult.No, () => Updates.Check(true)));
                Assert.Equal(new[] { $"You have the latest version ({current})." }, AnsweringMessageBoxes(DialogResult.OK, () => Updates.Check(false)));
            }
            using (ServeUpdate("99.0.0.0"))
            {
                Assert.Contains("Version 99.0.0.0 is available", AnsweringMessageBoxes(DialogResult.No, () => Updates.Check(true)).Single());
            }
            // The listener is disposed by now, so the check fails: it stays silent at startup and
            // reports the failure when asked for.
            Assert.Empty(AnsweringMessageBoxes(DialogResult.OK, () => Updates.Check(true)));
            Assert.StartsWith("Could not check for updates", AnsweringMessageBoxes(DialogResult.OK, () => Updates.Check(false)).Single());
        }

        [Fact]
        public void CleanupRemovesTheSetAsideFile()
        {
            string setAside = Application.ExecutablePath + ".old";
            File.WriteAllText(setAside, "old program");
            Updates.Cleanup();
            Assert.False(File.Exists(setAside));
        }

        [Fact]
        public void AboutShowsTheVersionAndCloses()
        {
            var window = new MainWindow();
            Click(window.Form, "aboutToolStripMenuItem_Click");
            var about = Application.OpenForms.OfType<AboutForm>().Single();
            Assert.Equal($"Version {System.Reflection.Assembly.GetEntryAssembly().GetName().Version}", Get<Label>(about, "aLabelVersion").Text);
            Click(about, "aButtonOk_Click");
            Assert.Empty(Application.OpenForms.OfType<AboutForm>());
        }
    }
}
