/*
 * Shows the program's settings in a dialog and writes them back. On load, stored settings, the
 * startup registry entry and the waiting-time counter fill the controls. OK saves the controls'
 * values, updates the per-user Run entry and asks the shared ElevatorMusic instance to reload its
 * settings. Volume changes reach the player while the trackbar moves, before OK is pressed; Cancel
 * only closes. The ignore list is stored as strings holding a process name and a window class
 * joined by a newline.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using ZalroRex.Properties;
using Microsoft.Win32;
using System.Diagnostics;
using ZalroRex.Audio;

namespace ZalroRex.UI
{
	public partial class ConfigForm : Form
	{
		public ConfigForm()
		{
			InitializeComponent();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Only the progress-bar bit is ever set, so any other trigger bits that were stored
			// are cleared on save.
			EMTriggers enabledTriggers = 0;
			if (chkProgressBar.Checked) enabledTriggers |= EMTriggers.ProgressBar;
			Settings.Default.EnabledTriggers = (int) enabledTriggers;
			Settings.Default.Volume = tkbVolume.Value;
			Settings.Default.SilentWhenMusicPlaying = chkDontPlayWhenMediaPlaying.Checked;

			StringCollection ignoreList = new StringCollection();
			foreach (ListViewItem lvi in lsvIgnoreList.Items)
			{
				// Each row becomes "process\nclass"; ConfigForm_Load splits on '\n' and drops
				// entries that don't give exactly two parts.
				ignoreList.Add(String.Format("{0}\n{1}", lvi.SubItems[0].Text, lvi.SubItems[1].Text));
			}
			Settings.Default.IgnoreList = ignoreList;

			Settings.Default.Save();

			SetRunOnStartup(chkRunWithWindows.Checked);

			// Called after Save, so the running instance reads the values just written.
			ElevatorMusic.Instance.LoadSettings();
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void ConfigForm_Load(object sender, EventArgs e)
		{
			openFileDialog.Filter = ElevatorMusic.Instance.ElevatorMusicPlayer.GetSupportedFormats();
			EMTriggers enabledTriggers = (EMTriggers) Settings.Default.EnabledTriggers;
			chkProgressBar.Checked = (enabledTriggers & EMTriggers.ProgressBar) > 0;
			chkDontPlayWhenMediaPlaying.Checked = Settings.Default.SilentWhenMusicPlaying;

			// Assigning a Value above the trackbar's Maximum throws, so larger stored volumes are
			// clamped to it.
			if (Settings.Default.Volume <= tkbVolume.Maximum)
			{
				tkbVolume.Value = Settings.Default.Volume;
			}
			else
			{
				tkbVolume.Value = tkbVolume.Maximum;
			}

			// load the ignore list
			if (Settings.Default.IgnoreList != null)
			{
				foreach (String str in Settings.Default.IgnoreList)
				{
					string[] split = str.Split('\n');
					// Entries that don't split into exactly two parts are skipped.
					if (split.Length == 2)
					{
						lsvIgnoreList.Items.Add(new ListViewItem(split));
					}
				}
			}

			chkRunWithWindows.Checked = RunsOnStartup();

			// Fills the waiting label at once instead of after the first one-second tick.
			tmrStuck_Tick(null, null);
		}

		private bool RunsOnStartup()
		{
			string keyName = "NyanCatProgressBar";
			// CreateSubKey opens the per-user Run key, creating it if absent, so GetValue does not
			// run on a missing key.
			using (RegistryKey rkRun = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run"))
			{
				return rkRun.GetValue(keyName) != null;
			}
		}

		private void SetRunOnStartup(bool runOnStartup)
		{
			string keyName = "NyanCatProgressBar";
			using (RegistryKey rkRun = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run"))
			{
				if (runOnStartup)
				{
					// The path is quoted so spaces in it don't split the command line.
					rkRun.SetValue(keyName, String.Format("\"{0}\"", Application.ExecutablePath));
				}
				else
				{
					try
					{
						rkRun.DeleteValue(keyName);
					}
					catch (ArgumentException)
					{
						// This likely could not find the value so we can ignore it.
					}
				}
			}
		}

		private void tmrStuck_Tick(object sender, EventArgs e)
		{
			this.lblStuckFor.Text = Util.WaitingFor();
		}

		private void btnClearCounter_Click(object sender, EventArgs e)
		{
			// This form saves the zeroed total only through Settings.Default.Save in btnOK_Click.
			Settings.Default.WaitingTotal = new TimeSpan(0);
			tmrStuck_Tick(null, null);
			MessageBox.Show("Your nyan cat time has been reset.", "Nyan Cat Progress Bar", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void tkbVolume_ValueChanged(object sender, EventArgs e)
		{
			ElevatorMusic.Instance.ChangeVolume(tkbVolume.Value);
		}

		private void btnIgnoreDelete_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem lvi in lsvIgnoreList.SelectedItems)
			{
				lsvIgnoreList.Items.Remove(lvi);
			}
		}

		private void tkbVolume_Scroll(object sender, EventArgs e)
		{
			// Scroll and ValueChanged both call ChangeVolume, so one trackbar move may set the
			// same volume twice.
			ElevatorMusic.Instance.ChangeVolume(tkbVolume.Value);
		}

		private void btnIgnoreAdd_Click(object sender, EventArgs e)
		{
			SelectWindow dlg = new SelectWindow();
			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				string[] itm = new string[]{dlg.SelectedWindowProcess, dlg.SelectedWindowClass};
				lsvIgnoreList.Items.Add(new ListViewItem(itm));
			}
		}

		private void tkbVolume_MouseUp(object sender, MouseEventArgs e)
		{
			// Plays the ding when the mouse is released over the trackbar.
			SoundEffects.Ding();
		}

		private void lnkPELNEVEL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("http://www.lift-tunes.example/?utm_source=nyancat&utm_medium=nyancat&utm_campaign=nyancat");
		}
	}
}
