/*
 * Tests the monitor through the tray icon and the Nyan progress bar. Each test starts the monitor
 * as the program's main does. It then rewrites the desktop to put a progress bar in front or take
 * it away. The tests cover playing and counting the wait, ignoring a program, and silencing
 * alongside double-click playing. They also cover staying quiet while a media player process runs.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalroRex.Properties;
using ZalroRex.UI;

namespace ZalroRex.Tests
{
    public class MonitorTests : ProgramTest
    {
        /// <summary>
        /// Created here so the tray menu exists. The tests read its private items and call its
        /// handlers by reflection.
        /// </summary>
        private readonly NotificationIcon tray = new NotificationIcon();
        private readonly NyanProgressBar bar = new NyanProgressBar();

        private static ElevatorMusic Monitor
        {
            get { return ElevatorMusic.Instance; }
        }

        private void StartAsMainDoes()
        {
            // Showing and then hiding the bar creates its window before the monitor is handed the
            // bar.
            bar.Show();
            bar.Hide();
            Monitor.Start();
            Monitor.SetNyanProgressBar(bar);
        }

        [Fact]
        public void ProgressBarInFrontPlaysUnderTheNyanCatAndCountsTheWaitUntilItCloses()
        {
            StartAsMainDoes();
            WriteDesktop(40);
            WaitFor(() => bar.Visible);
            Assert.Equal(EMState.Playing, Monitor.State);
            Assert.Equal(EMTrigger.ProgressBar, Monitor.Trigger);
            // 360 and 20 are 480 - 120 and 220 - 200, taken from the progress line that
            // WriteDesktop adds.
            Assert.Equal(new Rectangle(120, 200, 360, 20), bar.Bounds);
            // 144 is 40/100 of the 360-pixel width, matching position 40.
            Assert.Equal(144, bar.Controls[0].Width);
            MenuItem ignore = Field<MenuItem>(tray, "IgnoreItem");
            WaitFor(() => ignore.Visible);
            Assert.Equal("Ignore \"Installing Foo\"", ignore.Text);
            Assert.False(Field<MenuItem>(tray, "PlayEvNowItem").Enabled);

            // One second of play, so the wait total must grow by at least a second.
            Pump(1000);
            WriteDesktop();
            WaitFor(() => Monitor.State == EMState.Monitoring && !bar.Visible);
            Assert.False(ignore.Visible);
            // Reload reads the settings file, so this shows the total was saved and not just held
            // in memory.
            Settings.Default.Reload();
            Assert.True(Settings.Default.WaitingTotal >= TimeSpan.FromSeconds(1));
        }

        [Fact]
        public void IgnoredProgramDoesNotPlayAgain()
        {
            StartAsMainDoes();
            // Before anything plays, there is nothing to ignore and the call returns false.
            Assert.False(Monitor.IgnoreThisApp());
            WriteDesktop(10);
            WaitFor(() => Monitor.State == EMState.Playing);
            Invoke(tray, "menuIgnoreClick", null, EventArgs.Empty);
            Assert.Equal(EMState.Monitoring, Monitor.State);
            // Later updates, with the bar still on the desktop, must not start the music again.
            Pump(300);
            Assert.Equal(EMState.Monitoring, Monitor.State);
            Settings.Default.Reload();
            Assert.Equal(new[] { ProcessName + "\nSetupWindow" }, Settings.Default.IgnoreList.Cast<string>());
        }

        [Fact]
        public void SilenceHoldsUntilLiftedAndDoubleClickPlaysOnlyWhatItStarted()
        {
            StartAsMainDoes();
            // Silence is set before the bar appears, so updates keep the state at Silenced.
            Invoke(tray, "menuSilenceClick", null, EventArgs.Empty);
            WriteDesktop(10);
            Pump(300);
            Assert.Equal(EMState.Silenced, Monitor.State);
            WaitFor(() => Field<MenuItem>(tray, "SilenceEvItem").Checked);

            // A double-click plays with no trigger. A second one returns to Silenced, not
            // Monitoring.
            Invoke(tray, "IconDoubleClick", null, EventArgs.Empty);
            Assert.Equal(EMState.Playing, Monitor.State);
            Assert.Equal(EMTrigger.Nothing, Monitor.Trigger);
            Invoke(tray, "IconDoubleClick", null, EventArgs.Empty);
            Assert.Equal(EMState.Silenced, Monitor.State);

            Invoke(tray, "menuSilenceClick", null, EventArgs.Empty);
            // Once silence is lifted, an update finds the bar still on the desktop and sets the
            // trigger.
            WaitFor(() => Monitor.Trigger == EMTrigger.ProgressBar);
            // This music was started by the bar, not by a double-click, so the double-click leaves
            // it playing.
            Invoke(tray, "IconDoubleClick", null, EventArgs.Empty);
            Assert.Equal(EMState.Playing, Monitor.State);
            Assert.Equal(EMTrigger.ProgressBar, Monitor.Trigger);
        }

        [Fact]
        public void RunningMediaPlayerKeepsItQuietWhileTheSettingIsOn()
        {
            // A copy of sleep under a media player's process name runs for up to 30 seconds.
            string player = Path.Combine(Path.GetTempPath(), "vlc");
            File.Copy("/bin/sleep", player, true);
            using (Process vlc = Process.Start(player, "30"))
            {
                Settings.Default.SilentWhenMusicPlaying = true;
                StartAsMainDoes();
                WriteDesktop(10);
                Pump(300);
                Assert.Equal(EMState.Monitoring, Monitor.State);
                // Once the player exits, the bar already on the desktop starts the music.
                vlc.Kill();
                vlc.WaitForExit();
                WaitFor(() => Monitor.State == EMState.Playing);
            }
        }
    }
}
