/*
 * Drives the settings form and the about box as a user would. The first test removes an old ignore
 * entry and opens the window picker. It checks that OK with nothing selected keeps the picker
 * open, then picks the installer window and saves. Last, it checks the stored entry and that the
 * monitor no longer plays for that window. The second test checks the about box's waiting sentence
 * and version label.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalroRex.Properties;
using ZalroRex.UI;

namespace ZalroRex.Tests
{
    public class FormTests : ProgramTest
    {
        [Fact]
        public void SettingsFormSavesThePickedIgnoreListAndTheMonitorTakesItUp()
        {
            Settings.Default.IgnoreList = new StringCollection { "old\nOldWindow" };
            ElevatorMusic.Instance.Start();
            ConfigForm form = new ConfigForm();
            form.Show();
            Field<TabControl>(form, "tabs").SelectedIndex = 1;
            ListView ignoreList = Field<ListView>(form, "lsvIgnoreList");
            ignoreList.Items[0].Selected = true;
            Field<Button>(form, "btnIgnoreRemove").PerformClick();

            bool pickerStayedOpen = false;
            string[] listed = null;
            WhenShown("SelectWindow", picker =>
            {
                // This first OK comes with no row selected, so the picker must stay visible.
                Field<Button>(picker, "btnOK").PerformClick();
                pickerStayedOpen = picker.Visible;
                ListView windows = Field<ListView>(picker, "lsvWindows");
                listed = windows.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
                // Row 0 is the installer window, listed first as in the desktop file.
                windows.Items[0].Selected = true;
                Field<Button>(picker, "btnOK").PerformClick();
            });
            Field<Button>(form, "btnIgnoreAdd").PerformClick();
            Field<Button>(form, "btnOK").PerformClick();

            Assert.True(pickerStayedOpen);
            Assert.Equal(new[] { "Installing Foo", "Notes - Editor" }, listed);
            // Each entry is the process name and the window class joined by a newline. The old
            // entry is gone.
            Assert.Equal(new[] { ProcessName + "\nSetupWindow" }, Settings.Default.IgnoreList.Cast<string>());
            WriteDesktop(10);
            Pump(300);
            // The progress bar now sits in an ignored window, so the monitor keeps monitoring.
            Assert.Equal(EMState.Monitoring, ElevatorMusic.Instance.State);
        }

        [Fact]
        public void AboutBoxShowsTheVersionAndTheWaitingSentence()
        {
            // For one day, one hour, one minute and two seconds, TotalHours gives 25, while
            // Minutes and Seconds give 1 and 2, and "minute" stays singular.
            Settings.Default.WaitingTotal = new TimeSpan(1, 1, 1, 2);
            AboutDialog about = new AboutDialog();
            about.Show();
            Assert.Equal("You have waited 25 hours, 1 minute and 2 seconds for progress bars.", Field<Label>(about, "lblWaitingFor").Text);
            Assert.Equal("Version " + typeof(ElevatorMusic).Assembly.GetName().Version, Field<Label>(about, "lblVersion").Text);
            about.Close();
        }
    }
}
