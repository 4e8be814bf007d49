using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ZalroRex.Audio;
using ZalroRex.Properties;
using ZalroRex.Tools;
using ZalroRex.UI;

namespace ZalroRex
{
    /// <summary>
    /// Watches the window in front and plays the music while it shows a progress bar.
    /// </summary>
    public sealed class ElevatorMusic
    {
        /// <summary>
        /// The value that Tools.Set stores beside each item; it holds nothing.
        /// </summary>
        public struct Dummy
        {
        }

        /// <summary>
        /// Process names of common media players, for SilentWhenMusicPlaying.
        /// </summary>
        private static readonly string[] MediaPlayers =
        {
            "wmplayer", "winamp", "itunes", "spotify", "vlc", "foobar2000", "aimp", "musicbee"
        };

        private static readonly ElevatorMusic instance = new ElevatorMusic();

        public static ElevatorMusic Instance
        {
            get { return instance; }
        }

        // Keeps the watching thread and the UI thread from changing the state at once.
        private readonly object sync = new object();
        private SynchronizationContext uiContext;
        private Thread thread;
        private volatile bool running;
        private bool silenced;
        private NyanProgressBar nyanProgressBar;

        private EMTriggers enabledTriggers;
        private Set<string> ignoreList = new Set<string>();
        private int updateInterval;
        private bool silentWhenMusicPlaying;

        private IntPtr currentWindow;
        private string currentProcess;
        private string currentClass;
        private string lastWindow = "none";
        private DateTime waitingSince;

        private ElevatorMusic()
        {
            ElevatorMusicPlayer = new ElevatorMusicPlayer(Resources.elevatormusic);
        }

        public EMState State { get; private set; }

        public EMTrigger Trigger { get; private set; }

        public string CurrentWindowTitle { get; private set; }

        public ElevatorMusicPlayer ElevatorMusicPlayer { get; private set; }

        /// <summary>
        /// Raised on the UI thread whenever State or Trigger changes.
        /// </summary>
        public event EventHandler StateChanged;

        public string DebugInfo
        {
            get
            {
                Thread watcher = thread;
                return String.Format("thread {0}, last window: {1}",
                    watcher != null && watcher.IsAlive ? "alive" : "not running", lastWindow);
            }
        }

        /// <summary>
        /// Takes up the saved settings and starts watching on a thread of its own. Must be
        /// called on the UI thread, where StateChanged and the nyan cat bar are then handled.
        /// </summary>
        public void Start()
        {
            lock (sync)
            {
                LoadSettings();
                uiContext = new WindowsFormsSynchronizationContext();
                running = true;
                SetState(silenced ? EMState.Silenced : EMState.Monitoring, EMTrigger.Nothing);
                thread = new Thread(Watch) { IsBackground = true, Name = "ElevatorMusic" };
                thread.Start();
            }
        }

        /// <summary>
        /// Ends the watching and the music.
        /// </summary>
        public void Stop()
        {
            running = false;
            if (thread != null)
            {
                thread.Join();
            }
            lock (sync)
            {
                StopMusic();
                SetState(EMState.Stopped, EMTrigger.Nothing);
            }
        }

        public void SetNyanProgressBar(NyanProgressBar bar)
        {
            nyanProgressBar = bar;
        }

        public void LoadSettings()
        {
            lock (sync)
            {
                enabledTriggers = (EMTriggers) Settings.Default.EnabledTriggers;
                updateInterval = Settings.Default.UpdateInterval;
                silentWhenMusicPlaying = Settings.Default.SilentWhenMusicPlaying;
                ElevatorMusicPlayer.Volume = Settings.Default.Volume;
                ignoreList = new Set<string>();
                if (Settings.Default.IgnoreList != null)
                {
                    foreach (string entry in Settings.Default.IgnoreList)
                    {
                        // Set.Put throws on an item it holds already.
                        if (!ignoreList.Has(entry))
                        {
                            ignoreList.Put(entry);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the volume of the music at once, without saving it.
        /// </summary>
        public void ChangeVolume(int volume)
        {
            lock (sync)
            {
                ElevatorMusicPlayer.Volume = volume;
            }
        }

        /// <summary>
        /// Plays the music by hand, or stops music so started; music that a program's progress
        /// bar started is left alone.
        /// </summary>
        public void TrayDoubleClick()
        {
            lock (sync)
            {
                if (State == EMState.Playing && Trigger == EMTrigger.Nothing)
                {
                    ElevatorMusicPlayer.Stop();
                    SetState(silenced ? EMState.Silenced : EMState.Monitoring, EMTrigger.Nothing);
                }
                else if (State == EMState.Monitoring || State == EMState.Silenced)
                {
                    ElevatorMusicPlayer.Play();
                    SetState(EMState.Playing, EMTrigger.Nothing);
                }
            }
        }

        /// <summary>
        /// Silence(true) stops any music and keeps it quiet until Silence(false).
        /// </summary>
        public void Silence(bool silence)
        {
            lock (sync)
            {
                silenced = silence;
                if (silence)
                {
                    StopMusic();
                    SetState(EMState.Silenced, EMTrigger.Nothing);
                }
                else if (State == EMState.Silenced)
                {
                    SetState(EMState.Monitoring, EMTrigger.Nothing);
                }
            }
        }

        /// <summary>
        /// Puts the program whose progress bar plays the music on the ignore list, saves it and
        /// stops the music. False when no program's progress bar plays it.
        /// </summary>
        public bool IgnoreThisApp()
        {
            lock (sync)
            {
                if (State != EMState.Playing || Trigger != EMTrigger.ProgressBar)
                {
                    return false;
                }
                string entry = String.Format("{0}\n{1}", currentProcess, currentClass);
                StringCollection list = Settings.Default.IgnoreList ?? new StringCollection();
                list.Add(entry);
                Settings.Default.IgnoreList = list;
                ignoreList.Put(entry);
                StopMusic();
                Settings.Default.Save();
                SetState(EMState.Monitoring, EMTrigger.Nothing);
                return true;
            }
        }

        private void Watch()
        {
            while (running)
            {
                lock (sync)
                {
                    if (running)
                    {
                        Poll();
                    }
                }
                Thread.Sleep(updateInterval);
            }
        }

        /// <summary>
        /// Looks at the window in front once, and starts or stops the music to match it.
        /// </summary>
        private void Poll()
        {
            // Music started by hand, or silence, holds until the user ends it.
            if (silenced || (State == EMState.Playing && Trigger == EMTrigger.Nothing))
            {
                return;
            }

            IntPtr window = Win32.GetForegroundWindow();
            string title = Win32.WindowTitle(window);
            string windowClass = Win32.WindowClass(window);
            lastWindow = String.Format("\"{0}\" ({1})", title, windowClass);

            IntPtr progressBar = IntPtr.Zero;
            if ((enabledTriggers & EMTriggers.ProgressBar) > 0)
            {
                progressBar = Win32.FindVisibleChild(window, Win32.ProgressBarClass);
            }
            string process = progressBar != IntPtr.Zero ? Win32.ProcessName(window) : null;
            bool plays = progressBar != IntPtr.Zero
                && !ignoreList.Has(String.Format("{0}\n{1}", process, windowClass))
                && !(silentWhenMusicPlaying && MediaPlayerRunning());

            if (State == EMState.Playing && (!plays || window != currentWindow))
            {
                StopMusic();
                SetState(EMState.Monitoring, EMTrigger.Nothing);
            }
            if (!plays)
            {
                return;
            }

            if (State == EMState.Playing)
            {
                AddWaitingTime();
            }
            else
            {
                currentWindow = window;
                currentProcess = process;
                currentClass = windowClass;
                CurrentWindowTitle = title;
                waitingSince = DateTime.UtcNow;
                ElevatorMusicPlayer.Play();
                SetState(EMState.Playing, EMTrigger.ProgressBar);
            }

            Rectangle bounds = Win32.WindowRectangle(progressBar);
            int minimum, maximum;
            int position = Win32.ProgressBarPosition(progressBar, out minimum, out maximum);
            OnNyanProgressBar(bar => bar.Cover(bounds, position, minimum, maximum));
        }

        /// <summary>
        /// Stops the music; when a program's progress bar played it, the time waited is added and
        /// saved, and the nyan cat bar hides.
        /// </summary>
        private void StopMusic()
        {
            ElevatorMusicPlayer.Stop();
            if (State == EMState.Playing && Trigger == EMTrigger.ProgressBar)
            {
                AddWaitingTime();
                Settings.Default.Save();
                OnNyanProgressBar(bar => bar.Hide());
            }
        }

        private void AddWaitingTime()
        {
            DateTime now = DateTime.UtcNow;
            Settings.Default.WaitingTotal += now - waitingSince;
            waitingSince = now;
        }

        private static bool MediaPlayerRunning()
        {
            foreach (Process process in Process.GetProcesses())
            {
                using (process)
                {
                    try
                    {
                        if (MediaPlayers.Contains(process.ProcessName.ToLowerInvariant()))
                        {
                            return true;
                        }
                    }
                    catch (InvalidOperationException)
                    {
                        // The process ended while the list was read.
                    }
                }
            }
            return false;
        }

        private void SetState(EMState state, EMTrigger trigger)
        {
            if (State == state && Trigger == trigger)
            {
                return;
            }
            State = state;
            Trigger = trigger;
            uiContext.Post(_ =>
            {
                EventHandler handler = StateChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }, null);
        }

        /// <summary>
        /// Runs the action on the UI thread, once the bar has been handed over.
        /// </summary>
        private void OnNyanProgressBar(Action<NyanProgressBar> action)
        {
            NyanProgressBar bar = nyanProgressBar;
            if (bar != null)
            {
                uiContext.Post(_ => action(bar), null);
            }
        }
    }
}
