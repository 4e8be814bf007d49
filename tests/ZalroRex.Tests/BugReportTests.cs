/*
 * Tests the bug reporter end to end. Send opens it from the about box, submits one or more
 * messages, and collects the caption of each message box that answered. It then adds whether the
 * dialog stayed open. One test points the report URL at a local stub server and reads the report
 * file it wrote. The other test sends a blank message, then sends to a port where nothing listens.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using ZalroRex.Properties;
using ZalroRex.UI;

namespace ZalroRex.Tests
{
    public class BugReportTests : ProgramTest
    {
        /// <summary>
        /// Opens the bug reporter from the about box, as the user does, fills it in and sends;
        /// returns the captions of the message boxes that answered each send.
        /// </summary>
        private static List<string> Send(params string[] messages)
        {
            List<string> captions = new List<string>();
            bool stayedOpen = false;
            AboutDialog about = new AboutDialog();
            about.Show();
            // The watcher is registered before the link is clicked, so that its timer can find the
            // reporter once it opens and fill it in from within its message loop.
            WhenShown("ReportBugDialog", dialog =>
            {
                Field<TextBox>(dialog, "txtEmail").Text = "someone@example.org";
                foreach (string message in messages)
                {
                    Field<TextBox>(dialog, "txtProblem").Text = message;
                    // Each watcher stops after the first form it handles, so every send registers
                    // a fresh one.
                    WhenShown("MessageBoxForm", box => { captions.Add(box.Text); box.Close(); });
                    Field<Button>(dialog, "btnOK").PerformClick();
                }
                // Mono ends a modal dialog whose DialogResult was set once its loop turns, so
                // whether it stayed open shows a moment later.
                Timer later = new Timer { Interval = 300 };
                later.Tick += (sender, e) =>
                {
                    later.Dispose();
                    // This is read before Close, so the flag shows whether the sends themselves
                    // closed the dialog.
                    stayedOpen = dialog.Visible;
                    dialog.Close();
                };
                later.Start();
            });
            Invoke(about, "lblDebug_LinkClicked", null, null);
            // Pumps messages so that the pending timers and closes run before the about box goes
            // away.
            Pump(500);
            about.Close();
            // The dialog's fate is the last entry, so each test compares a single list.
            captions.Add(stayedOpen ? "open" : "closed");
            return captions;
        }

        [Fact]
        public void ReportOfTwoParagraphsReachesTheServer()
        {
            // A new folder per run, so report-1.txt comes from this test's server.
            string folder = Path.Combine(Path.GetTempPath(), "zalrorex-reports-" + Guid.NewGuid());
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));
            // The server gets 0 as its port argument, and the port it really uses is read from its
            // first output line.
            using (Process server = Process.Start(new ProcessStartInfo("python3", "report_server.py 0 " + folder)
                { WorkingDirectory = stubs, UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // "report server on port N, writing to ..."
                string port = server.StandardOutput.ReadLine().Split(' ')[4].TrimEnd(',');
                // For "report server on port 5000, writing to ...", word 4 is "5000," and TrimEnd
                // drops the comma.
                Settings.Default.BugReportUrl = "http://127.0.0.1:" + port + "/";

                List<string> answers = Send("Line one\r\n\r\nLine two");
                // The server is killed before the asserts, so a failing assert does not leave it
                // running.
                server.Kill();

                // Expects one reply with the reporter's caption, and then the dialog closing.
                Assert.Equal(new[] { "ZalroRex Bug Reporter", "closed" }, answers);
                string report = File.ReadAllText(Path.Combine(folder, "report-1.txt"));
                // The report holds the subject and the program's state, and it keeps the blank
                // line between the paragraphs.
                Assert.StartsWith("Subject: Other (bug)", report);
                Assert.Contains("Enabled Triggers: 1", report);
                Assert.Contains("Running in portable mode.", report);
                Assert.Contains("From: someone@example.org", report);
                Assert.Contains("Line one\r\n\r\nLine two", report);
            }
        }

        [Fact]
        public void EmptyMessageAndUnreachableServerKeepTheDialogOpen()
        {
            // Port 0 makes the listener take a free port. Stopping it leaves that port with no
            // listener.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Settings.Default.BugReportUrl = "http://127.0.0.1:" + ((IPEndPoint) listener.LocalEndpoint).Port + "/";
            listener.Stop();

            List<string> answers = Send(" \r\n\t", "Music never stops");

            // The blank message gets a box with an empty caption, and the unreachable server gets
            // the reporter's box. Neither closes the dialog.
            Assert.Equal(new[] { "", "ZalroRex Bug Reporter", "open" }, answers);
        }
    }
}
