using System;

namespace ZalroRex
{
    /// <summary>
    /// What the monitor is doing. Stopped holds before Start and after Stop, so the tray menu
    /// shows nothing to play until the monitor runs.
    /// </summary>
    public enum EMState
    {
        Stopped,
        Monitoring,
        Playing,
        Silenced
    }

    /// <summary>
    /// What started the music: Nothing when the user started it by hand.
    /// </summary>
    public enum EMTrigger
    {
        Nothing,
        ProgressBar
    }

    /// <summary>
    /// The triggers that may start the music, stored as flags in the EnabledTriggers setting.
    /// </summary>
    [Flags]
    public enum EMTriggers
    {
        ProgressBar = 1
    }
}
