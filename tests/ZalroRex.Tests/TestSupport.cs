using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalroRex.Properties;

// The monitor and the settings are one per process, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalroRex.Tests
{
    /// <summary>
    /// Runs each test as the program's start leaves things: the settings handed to the portable
    /// provider from an empty file, and a desktop file for the user32 stand-in.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        protected static readonly string Desktop = Path.Combine(Path.GetTempPath(), "zalrorex-test-desktop.txt");
        protected static readonly int Pid = Process.GetCurrentProcess().Id;
        protected static readonly string ProcessName = Process.GetCurrentProcess().ProcessName;

        protected ProgramTest()
        {
            Environment.SetEnvironmentVariable("ZALROREX_DESKTOP", Desktop);
            WriteDesktop();
            File.Delete(PortableSettingsProvider.SettingsFile);
            // The provider can be added once; after that a reload from the empty file will do.
            if (PortableSettingsProvider.IsPortable)
            {
                Settings.Default.Reload();
            }
            else
            {
                Invoke(typeof(NotificationIcon), "MakePortable", Settings.Default);
            }
            Settings.Default.UpdateInterval = 50;
        }

        public void Dispose()
        {
            ElevatorMusic.Instance.Stop();
        }

        /// <summary>
        /// An installer window in front of an editor; with a progress bar at the given position
        /// unless it is null.
        /// </summary>
        protected static void WriteDesktop(int? position = null)
        {
            string lines = String.Format("100 0 {0} 1 100 100 500 300 0 0 0 SetupWindow Installing Foo\n", Pid)
                + "200 0 1 1 0 0 800 600 0 0 0 EditorWindow Notes - Editor\n";
            if (position != null)
            {
                lines += String.Format("101 100 {0} 1 120 200 480 220 {1} 0 100 msctls_progress32\n", Pid, position);
            }
            File.WriteAllText(Desktop, lines);
        }

        /// <summary>
        /// Pumps this thread's messages until the condition holds, for at most five seconds.
        /// </summary>
        protected static void WaitFor(Func<bool> condition)
        {
            PumpUntil(condition, 5000);
            Assert.True(condition());
        }

        /// <summary>
        /// Holds the monitor for a while, pumping messages, so that a state that should not
        /// change has had its chances to.
        /// </summary>
        protected static void Pump(int milliseconds)
        {
            PumpUntil(() => false, milliseconds);
        }

        private static void PumpUntil(Func<bool> done, int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Calls a private method, as the event it handles would.
        /// </summary>
        protected static object Invoke(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            return type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance)
                .Invoke(target is Type ? null : target, args);
        }

        protected static T Field<T>(object target, string name)
        {
            return (T) target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Once a form whose type is named typeName opens on this thread, even inside a modal
        /// loop, hands it to the action.
        /// </summary>
        protected static void WhenShown(string typeName, Action<Form> action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name == typeName && form.Visible)
                    {
                        timer.Dispose();
                        action(form);
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}
