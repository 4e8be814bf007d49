/*
 * Shows the version and a live status label, opens web links and the bug report dialog, and
 * watches key releases for a secret sequence. Load fills the labels and a one-second timer keeps
 * the status current. Every released key goes onto a stack, which the KeyUp handler checks and
 * empties.
 */
using System;
using System.Collections.Generic;
using ZalroRex.Audio;
using Stack = System.Collections.Generic.Stack<System.Windows.Forms.Keys>;
namespace ZalroRex.UI
{
    public partial class AboutDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Grows with every released key until an A release finds ten or more; 16 is only the
        /// starting capacity.
        /// </summary>
        private Stack releasedKeys = new Stack(16);

        public AboutDialog()
        {
            InitializeComponent();
        }

        private void AboutDialog_Load(object sender, EventArgs e)
        {
            // Any %v in the label's resource text is replaced by the assembly version string.
            lblVersion.Text = lblVersion.Text.Replace("%v", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            
            lblWaitingFor.Text = Util.WaitingFor();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lnkIEM_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.product-site.example");
        }

        private void lblDebug_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Shown modally with this form as owner; the using block disposes it once ShowDialog
            // returns.
            using (BugReporting.ReportBugDialog dialog = new BugReporting.ReportBugDialog())
            {
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Ticks every 1000 ms while the form is open, so the label follows Util.WaitingFor.
        /// </summary>
        private void tmrUpdateStuck_Tick(object sender, EventArgs e)
        {
            lblWaitingFor.Text = Util.WaitingFor();
        }

        /// <summary>
        /// Receives keys even when a child control has focus, because the form sets KeyPreview.
        /// </summary>
        private void AboutDialog_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            releasedKeys.Push(e.KeyCode);
            if(e.KeyCode == System.Windows.Forms.Keys.A && releasedKeys.Count >= 10)
            {
                
                // Listed newest first because Pop returns the last key released, so the typed
                // order is Up Up Down Down Left Right Left Right B A.
                var code = new[] { 
                        System.Windows.Forms.Keys.A,                                         
                        System.Windows.Forms.Keys.B, 
                        System.Windows.Forms.Keys.Right, 
                        System.Windows.Forms.Keys.Left, 
                        System.Windows.Forms.Keys.Right, 
                        System.Windows.Forms.Keys.Left, 
                        System.Windows.Forms.Keys.Down, 
                        System.Windows.Forms.Keys.Down, 
                        System.Windows.Forms.Keys.Up, 
                        System.Windows.Forms.Keys.Up
                 };
                var matches = true;
                for (var i = 0; i < code.Length; i++)
                {
                    // The &= form keeps popping after a mismatch, so exactly ten keys are taken.
                    // Clear then drops any older keys; for example, 12 stored keys leave none.
                    matches &= releasedKeys.Pop() == code[i];
                }
                releasedKeys.Clear();

                if (matches)
                {
                    const string fmt = "http://tvtropes.org/pmwiki/pmwiki.php/Main/{0}";
                    var pages = new[] {
                        "UncomfortableElevatorMoment", 
                        "ElevatorGag", 
                        "ElevatorActionSequence", 
                        "TheElevatorFromIpanema"
                    };
                    var random = new System.Random();
                    // Next(4) yields 0 to 3, which picks one of the four page names.
                    System.Diagnostics.Process.Start(String.Format(fmt, pages[random.Next(pages.Length)]));

                    SoundEffects.Ding();
                }
            }
        }

        private void lnkReddit_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
			System.Diagnostics.Process.Start("http://www.reddit.com/r/SomebodyMakeThis/comments/i3bdk/smt_a_nyan_cat_loading_bar_ui_mod_for_windows/");
        }

        private void lblMyself_Click(object sender, EventArgs e)
        {

        }
    }
}
