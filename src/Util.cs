using System;
using ZalroRex.Properties;

namespace ZalroRex
{
    public static class Util
    {
        /// <summary>
        /// One sentence telling how long the user has waited for progress bars in all.
        /// </summary>
        public static string WaitingFor()
        {
            TimeSpan total = Settings.Default.WaitingTotal;
            return String.Format("You have waited {0}, {1} and {2} for progress bars.",
                Count((int) total.TotalHours, "hour"), Count(total.Minutes, "minute"), Count(total.Seconds, "second"));
        }

        private static string Count(int count, string unit)
        {
            return String.Format("{0} {1}{2}", count, unit, count == 1 ? "" : "s");
        }
    }
}
