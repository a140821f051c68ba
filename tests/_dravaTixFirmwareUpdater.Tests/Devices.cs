using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace _dravaTixFirmwareUpdater.Tests
{
    /// <summary>
    /// The devices file that the stand-ins read, and helpers for waiting on the program.
    /// </summary>
    public static class Devices
    {
        static readonly string path = Path.Combine(Path.GetTempPath(), "dravaTix-devices-" + Guid.NewGuid().ToString("N") + ".txt");

        public static void Attach(params string[] lines)
        {
            Environment.SetEnvironmentVariable("DRAVATIX_DEVICES", path);
            File.WriteAllLines(path, lines);
        }

        /// <summary>
        /// Pumps the UI thread's messages until the condition holds, or fails after the timeout.
        /// </summary>
        public static void PumpUntil(Func<bool> condition, int seconds = 12)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// The texts of the visible labels in a control, in the order they were added.
        /// </summary>
        public static string[] Texts(Control control)
        {
            return control.Controls.Cast<Control>()
                .Where(child => child.Visible)
                .SelectMany(child => (child is Label ? new[] { child.Text } : new string[0]).Concat(Texts(child)))
                .ToArray();
        }
    }
}
