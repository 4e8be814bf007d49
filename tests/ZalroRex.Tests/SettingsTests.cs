/*
 * Checks that settings saved through the portable provider land in its file and come back on
 * Reload. The saved values include a string list, a time span and a number.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using Xunit;
using ZalroRex.Properties;

namespace ZalroRex.Tests
{
    public class SettingsTests : ProgramTest
    {
        [Fact]
        public void SavedSettingsComeBackFromTheFileBesideTheProgram()
        {
            // The base constructor deleted the file, so FirstRun starts at its default.
            Assert.True(Settings.Default.FirstRun);
            Settings.Default.FirstRun = false;
            Settings.Default.IgnoreList = new StringCollection { "setup\nSetupWindow", "notes\nEditorWindow" };
            Settings.Default.WaitingTotal = new TimeSpan(1, 2, 3);
            Settings.Default.Volume = 40;
            Settings.Default.Save();
            // This is changed after Save, so reading 40 back shows that Reload replaced memory
            // with the file.
            Settings.Default.Volume = 90;

            Settings.Default.Reload();

            Assert.True(File.Exists(PortableSettingsProvider.SettingsFile));
            Assert.False(Settings.Default.FirstRun);
            Assert.Equal(new[] { "setup\nSetupWindow", "notes\nEditorWindow" }, Settings.Default.IgnoreList.Cast<string>());
            Assert.Equal(new TimeSpan(1, 2, 3), Settings.Default.WaitingTotal);
            Assert.Equal(40, Settings.Default.Volume);
            // Never read nor set, so it went through the file in its default form.
            Assert.Equal("http://www.product-site.example/report-bug", Settings.Default.BugReportUrl);
        }
    }
}
