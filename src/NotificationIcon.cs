/*
 * Runs a single-instance tray application: Main points settings at a portable provider, takes a
 * named mutex, builds the tray icon and its context menu, starts the shared ElevatorMusic instance
 * with a hidden progress bar form, then runs the message loop until exit. Menu and double-click
 * handlers pass user actions to ElevatorMusic.Instance. Its StateChanged event drives
 * EVMStateChanged, which sets the icon image and the menu items' visibility, enablement, text and
 * check mark from the current state and trigger. Settings are redirected before anything reads
 * them.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Windows.Forms;
using ZalroRex.Properties;
using ZalroRex.UI;
using System.Threading;

namespace ZalroRex
{
    /// <summary>
    /// The tray application itself.
    /// </summary>
    public sealed class NotificationIcon
    {
        private NotifyIcon notifyIcon;
        private ContextMenu notificationMenu;
        private ConfigForm configForm;
        private AboutDialog aboutDialog;
        /// <summary>
        /// These three items are kept as fields so EVMStateChanged can change them after the menu
        /// array is built.
        /// </summary>
        private MenuItem PlayEvNowItem;
        private MenuItem SilenceEvItem;
        private MenuItem IgnoreItem;

        #region Initialize icon and menu
        public NotificationIcon()
        {
            notifyIcon = new NotifyIcon();
            notificationMenu = new ContextMenu(InitializeMenu());
            // Index 0 is PlayEvNowItem, so the play item becomes the bold default entry.
            notificationMenu.MenuItems[0].DefaultItem = true;

            notifyIcon.DoubleClick += new EventHandler(IconDoubleClick);
            notifyIcon.Icon = Resources.trayicon;
            notifyIcon.ContextMenu = notificationMenu;
            notifyIcon.Text = "Nyan Cat Progress Bar";

            // Subscribed only after InitializeMenu has filled the item fields, because the handler
            // touches all three.
            ElevatorMusic.Instance.StateChanged += EVMStateChanged;
        }
        private MenuItem[] InitializeMenu()
        {
            PlayEvNowItem = new MenuItem(Resources.PLAY_ELEVATOR_MUSIC_NOW_MENU, menuPlayNowClick);
            SilenceEvItem = new MenuItem(Resources.SILENCE_MENU, menuSilenceClick);
            IgnoreItem = new MenuItem(Resources.IGNORE_THIS_PROGRAM_MENU, menuIgnoreClick);
            // Stays hidden until a Playing state with a trigger other than Nothing shows it.
            IgnoreItem.Visible = false;

            MenuItem[] menu = new MenuItem[]
            {
                PlayEvNowItem,
                IgnoreItem,
                SilenceEvItem,
                new MenuItem("-"),
                new MenuItem(Resources.HELP_MENU, menuHelpClick),
                new MenuItem(Resources.SETTINGS_MENU, menuSettingsClick),
                new MenuItem(Resources.ABOUT_MENU, menuAboutClick),
                new MenuItem(Resources.EXIT_MENU, menuExitClick)
            };
            return menu;
        }
        #endregion

        #region State-based UI
        /// <summary>
        /// Makes sure the UI is in sync with the state.
        /// </summary>
        private void EVMStateChanged(object sender, EventArgs args)
        {
            if (ElevatorMusic.Instance.State == EMState.Silenced)
            {
                notifyIcon.Icon = Resources.trayicon_disabled;
            }
            else
            {
                notifyIcon.Icon = Resources.trayicon;
            }

            // in case the new window doesn't have a title
            IgnoreItem.Visible = false;

            // Both items are reset first, so a state the switch does not list leaves play hidden
            // and disabled.
            PlayEvNowItem.Visible = false;
            PlayEvNowItem.Enabled = false;

            // The check mark mirrors Silenced, which menuSilenceClick reads to decide which way to
            // toggle.
            SilenceEvItem.Checked = (ElevatorMusic.Instance.State == EMState.Silenced);

            switch (ElevatorMusic.Instance.State)
            {
                case EMState.Monitoring:
                    PlayEvNowItem.Visible = true;
                    PlayEvNowItem.Enabled = true;
                    PlayEvNowItem.Text = Resources.PLAY_ELEVATOR_MUSIC_NOW_MENU;
                    break;
                case EMState.Playing:
                    PlayEvNowItem.Visible = true;
                    // With trigger Nothing the item becomes a clickable stop entry; otherwise it
                    // is disabled and the ignore entry appears, naming the current window.
                    if (ElevatorMusic.Instance.Trigger == EMTrigger.Nothing)
                    {
                        PlayEvNowItem.Enabled = true;
                        PlayEvNowItem.Text = Resources.STOP_ELEVATOR_MUSIC_MENU;
                    }
                    else
                    {
                        PlayEvNowItem.Enabled = false;
                        PlayEvNowItem.Text = Resources.PLAYING_ELEVATOR_MUSIC_MENU;

                        // IGNORE_APP_MENU is a format string whose {0} receives the current window
                        // title.
                        IgnoreItem.Text = string.Format(Resources.IGNORE_APP_MENU, ElevatorMusic.Instance.CurrentWindowTitle);
                        IgnoreItem.Visible = true;
                    }
                    break;
                case EMState.Silenced:
                    PlayEvNowItem.Visible = true;
                    PlayEvNowItem.Enabled = true;
                    PlayEvNowItem.Text = Resources.PLAY_ELEVATOR_MUSIC_NOW_MENU;
                    break;
            }
        }
        #endregion

        #region Main - Program entry point
        /// <summary>
        /// Program entry point.
        /// </summary>
        /// <param name="args">Command Line Arguments</param>
        [STAThread]
        public static void Main(string[] args)
        {
            // Must run before any setting is read, so FirstRun and the rest come from the portable
            // provider.
            MakePortable(Settings.Default);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            bool isFirstInstance;
            // isFirstInstance is true only when this process created the named mutex; a second
            // launch shows a message and returns. The using block holds the mutex until
            // Application.Run returns.
            using (Mutex mutex = new Mutex(true, "ZalroRexNyanCat", out isFirstInstance))
            {
                if (isFirstInstance)
                {
                    NotificationIcon notificationIcon = new NotificationIcon();
                    notificationIcon.notifyIcon.Visible = true;

                    if (Settings.Default.FirstRun)
                    {
                        // Upgrade carries values over from an earlier settings version; FirstRun
                        // stays set until after the help balloon below.
                        Settings.Default.Upgrade();
                        Settings.Default.Save();
                    }

                    NyanProgressBar bar = new NyanProgressBar();
                    // Showing then hiding creates the form's window without leaving it on screen,
                    // before the bar is handed to ElevatorMusic.
                    bar.Show();
                    bar.Hide();

                    ElevatorMusic.Instance.Start();
                    ElevatorMusic.Instance.SetNyanProgressBar(bar);

                    if (Settings.Default.FirstRun)
                    {
                        ShowHelpBalloon(notificationIcon);
                        Settings.Default.FirstRun = false;
                        Settings.Default.Save();
                    }

                    // Run with no form loops until Application.Exit in KillElevatorMusicForever;
                    // the icon is then disposed so it leaves the tray.
                    Application.Run();
                    notificationIcon.notifyIcon.Dispose();
                }
                else
                {
                    MessageBox.Show(Resources.ALREADY_RUNNING, "Nyan Cat Progress Bar", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Make settings portable
        /// </summary>
        /// <param name="settings">the user settings instance.</param>
        private static void MakePortable(ApplicationSettingsBase settings)
        {
            PortableSettingsProvider provider = new PortableSettingsProvider();

            // associate the new provider with the settings being upgraded
            settings.Providers.Add(provider);

            // make the new provider associated with every setting
            foreach (SettingsProperty property in settings.Properties)
            {
                property.Provider = provider;
            }

            // reload settings from the new provider
            settings.Reload();

            // register with settings themselves that this is now a "portable" app
            PortableSettingsProvider.IsPortable = true;
        }
        #endregion

        #region Balloon handlers
        private static void ShowHelpBalloon(NotificationIcon notificationIcon)
        {
            // Removing before adding keeps a single subscription when help is shown again, which
            // works because the handler is a static method and its delegates compare equal.
            notificationIcon.notifyIcon.BalloonTipClicked -= new EventHandler(notifyIcon_BalloonTipClicked);
            notificationIcon.notifyIcon.BalloonTipClicked += new EventHandler(notifyIcon_BalloonTipClicked);
            // The first argument is the timeout passed to ShowBalloonTip.
            notificationIcon.notifyIcon.ShowBalloonTip(
                30,
                Resources.NOWRUNNING_BALLOON_TITLE,
                Resources.NOWRUNNING_BALLOON_TEXT,
                ToolTipIcon.Info);
        }

        static void notifyIcon_BalloonTipClicked(object sender, EventArgs e)
        {
            // Opens the help web page through the shell's default handler.
            Process.Start("http://www.tray-tunes.example/nyan-cat-progress-bar");
        }
        #endregion

        #region Event handlers
        private void menuAboutClick(object sender, EventArgs e)
        {
            // Each click creates a new dialog, so several can be open at once; the field holds
            // only the latest.
            aboutDialog = new AboutDialog();
            aboutDialog.Show();
        }

        private void menuIgnoreClick(object sender, EventArgs e)
        {
            // The balloon appears only when IgnoreThisApp returns true. The click handler is
            // detached first so clicking this balloon does not open the help page.
            if (ElevatorMusic.Instance.IgnoreThisApp())
            {
                notifyIcon.BalloonTipClicked -= notifyIcon_BalloonTipClicked;
                notifyIcon.ShowBalloonTip(
                    20,
                    string.Format(Resources.NOWIGNORING_BALLOON_TITLE, ElevatorMusic.Instance.CurrentWindowTitle),
                    Resources.NOWIGNORING_BALLOON_TEXT,
                    ToolTipIcon.Info);
            }
        }

        private void menuHelpClick(object sender, EventArgs e)
        {
            ShowHelpBalloon(this);
        }

        private void menuSilenceClick(object sender, EventArgs e)
        {
            // Toggles silence based on the current state rather than the menu's check mark.
            if (ElevatorMusic.Instance.State == EMState.Silenced)
            {
                ElevatorMusic.Instance.Silence(false);
            }
            else
            {
                ElevatorMusic.Instance.Silence(true);
            }
        }

        private void menuSettingsClick(object sender, EventArgs e)
        {
            configForm = new ConfigForm();
            configForm.Show();
        }

        private void menuPlayNowClick(object sender, EventArgs e)
        {
            // Shares the double-click path, so both end in TrayDoubleClick.
            IconDoubleClick(sender, e);
        }

        private void menuExitClick(object sender, EventArgs e)
        {
            KillElevatorMusicForever();
        }

        private static void KillElevatorMusicForever()
        {
            // Music is stopped before the message loop ends and Main disposes the icon.
            ElevatorMusic.Instance.Stop();
            Application.Exit();
        }

        private void IconDoubleClick(object sender, EventArgs e)
        {
            ElevatorMusic.Instance.TrayDoubleClick();
        }
        #endregion
    }
}
