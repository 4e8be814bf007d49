/*
 * Collects a bug report or suggestion from the user and hands it to BugReporter with a subject
 * line. On Load the dialog fills one StringBuilder with debug details, which the link shows as
 * they stand. Send checks the message and picks a subject from the checked radio button. It then
 * appends a report section to that same builder and sends the whole text. The radio handlers only
 * change the prompt above the message box, so the choice reaches the report only through the
 * subject.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Text.RegularExpressions;
using ZalroRex.Properties;

namespace ZalroRex.BugReporting {
    public partial class ReportBugDialog : Form {
        /// <summary>
        /// Shared by Load, the debug-info link and Send: it holds the debug lines first and, during
        /// a send, the report section after them.
        /// </summary>
        private StringBuilder BugReport = new StringBuilder();

        public ReportBugDialog() {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// CheckedChanged fires for the button losing its check as well as the one gaining it. In
        /// all four handlers the Checked guard lets only the newly selected button set the prompt.
        /// </summary>
        private void rbnMusicWontPlay_CheckedChanged(object sender, EventArgs e) {
            if (rbnMusicWontPlay.Checked) {
                lblTextBoxDesc.Text = "What program are you waiting for?";
            }
        }

        private void rbnMusicPlays_CheckedChanged(object sender, EventArgs e) {
            if (rbnMusicPlays.Checked) {
                lblTextBoxDesc.Text = "What program causes the music to play?";
            }
        }

        private void rbnOtherBug_CheckedChanged(object sender, EventArgs e) {
            if (rbnOtherBug.Checked) {
                lblTextBoxDesc.Text = "Please tell us what the problem is:";
            }
        }

        private void rbnOtherSuggestion_CheckedChanged(object sender, EventArgs e) {
            if (rbnOtherSuggestion.Checked) {
                lblTextBoxDesc.Text = "What do you think should be in the next version?";
            }
        }

        /// <summary>
        /// Debug info is gathered once here, so values that change while the dialog stays open are
        /// not refreshed in it.
        /// </summary>
        private void ReportBugDialog_Load(object sender, EventArgs e) {
            BuildDebugInfo();
        }

        /// <summary>
        /// Appends one labelled line per item, then the ignore list with one entry per line under
        /// its heading. The portable-mode line is added only when
        /// PortableSettingsProvider.IsPortable is true.
        /// </summary>
        private void BuildDebugInfo()
        {
            BugReport.AppendLine("Version: " + Assembly.GetExecutingAssembly().GetName().Version.ToString());
			BugReport.AppendLine("NYAN CAT EDITION");
            BugReport.AppendLine("State: " + ElevatorMusic.Instance.State);
            BugReport.AppendLine("Enabled Triggers: " + Settings.Default.EnabledTriggers);
            BugReport.AppendLine("Refresh Timeout: " + Settings.Default.UpdateInterval);
            BugReport.AppendLine("EM Thread Debug Info: " + ElevatorMusic.Instance.DebugInfo);
            BugReport.AppendLine("Audio format plugins: ");
            BugReport.AppendLine("Ignore list: ");
            // A null IgnoreList leaves the heading with nothing under it.
            if (Settings.Default.IgnoreList != null)
            {
                foreach (string s in Settings.Default.IgnoreList)
                {
                    BugReport.AppendLine(s);
                }
            }
            BugReport.AppendLine("Waiting total: " + Settings.Default.WaitingTotal);

            if (PortableSettingsProvider.IsPortable)
            {
                BugReport.AppendLine("Running in portable mode.");
            }
                
        }

        /// <summary>
        /// Shows the debug info; a failed Send takes its report section off the builder again.
        /// </summary>
        private void lblAdditionalInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            MessageBox.Show(BugReport.ToString(), "ZalroRex Bug Reporter", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnOK_Click(object sender, EventArgs e) {
            // Empty text, or text made only of spaces, tabs or line breaks such as "  \r\n",
            // matches and stops the send.
            if (Regex.Match(txtProblem.Text, @"^\s*$").Success) {
                MessageBox.Show("Please tell us what's wrong by typing something in the box.");
                // None keeps the dialog open so the user can type a message. btnOK sets no
                // DialogResult of its own: Mono closes a modal dialog as soon as one is set.
                DialogResult = DialogResult.None;
                return;
            }

                        string subject;

                        // The buttons are checked in this order and the first selected one decides
                        // the subject. The last branch covers the case where none of the four is
                        // checked.
                        if (rbnMusicPlays.Checked) {
                            subject = "Music plays when it's not supposed to.";
                        } else if (rbnMusicWontPlay.Checked) {
                            subject = "Music won't play when it's supposed to.";
                        } else if (rbnOtherBug.Checked) {
                            subject = "Other (bug)";
                        } else if (rbnOtherSuggestion.Checked) {
                            subject = "Other (suggestion)";
                        } else {
                            subject = "Broken bug reporter. Oh dear!";
                        }

                        // Where the report section starts, so a failed send can take it off again.
                        int reportStart = BugReport.Length;
                        BugReport.AppendLine();
                        BugReport.AppendLine();
                        BugReport.AppendLine("Bug Report");
                        BugReport.AppendLine("==========");
                        BugReport.AppendLine("From: " + txtEmail.Text);
                        BugReport.AppendLine("Subject: " + subject);
                        // Append rather than AppendLine, so the message text ends the report with
                        // no trailing line break.
                        BugReport.Append("Message: " + txtProblem.Text);

                        try {
                            // The wait cursor covers the send, and both outcomes restore Default
                            // before showing their message box.
                            Cursor = Cursors.WaitCursor;
                            BugReporter reporter = new BugReporter();
                            reporter.ReportBug(BugReport.ToString(), subject);
                            Cursor = Cursors.Default;
                            MessageBox.Show(
                                    "Thanks for sending your bug report! Your bug might be fixed in newer releases of ZalroRex. Be sure to keep checking for updates by clicking Check For Updates in the About box.",
                                    "ZalroRex Bug Reporter", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The dialog closes only after a successful send.
                            Close();
                        } catch (Exception ex) {
                            Cursor = Cursors.Default;
                            BugReport.Length = reportStart;
                            DialogResult = DialogResult.None;
                            MessageBox.Show(
                                "Ouch. We were unable to report your bug. The reason was: " + ex.Message +
                                "\n\nPlease try again later, or email bugs@product-site.example with your bug.", "ZalroRex Bug Reporter",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
		}

    }
}
