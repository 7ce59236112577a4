using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using BrineRa.Utilities.HyperClickII;
using BrineRa.Utilities.HyperClickII.Properties;
using Xunit;

// The program's state (settings, groups, hook) is shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HyperClickII.Tests
{
    internal static class Helpers
    {
        /// <summary>
        /// Loads the groups from the HyperSets setting's default, as on a first start.
        /// </summary>
        internal static void LoadDefaultSets()
        {
            Settings.Default.HyperSets = (string)Settings.Default.Properties["HyperSets"].DefaultValue;
            Program.LoadSets();
        }

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        internal static void WaitFor(Func<bool> condition, int milliseconds = 3000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        internal static ActionStep Key(Keys key, bool ctrl = false)
        {
            return new ActionStep {KEY = key, CTRL = ctrl};
        }

        internal static ActionStep Mouse(MouseButtons button)
        {
            return new ActionStep {MOUSE = button};
        }

        /// <summary>
        /// The group "Keys" (Alt+F9) with the SINGLE shortcut "Type" (Ctrl+F5, 3 times): Shift+A,
        /// a pause of 50 ms and the X2 Mouse button, listed out of their Order.
        /// </summary>
        internal static HyperSet KeysGroup()
        {
            HyperSet keys = new HyperSet {HyperSetName = "Keys", Trigger = new ActionStep {KEY = Keys.F9, ALT = true}};
            keys.ActionSets.Add(new ActionSet
            {
                ActionSetName = "Type",
                Trigger = Key(Keys.F5, true),
                repeatType = RepeatType.SINGLE,
                repeatRate = 3,
                Steps =
                {
                    new ActionStep {MOUSE = MouseButtons.XButton2, Order = 2},
                    new ActionStep {KEY = Keys.A, SHIFT = true, Order = 0},
                    new ActionStep {Pause = 50, Order = 1},
                },
            });
            return keys;
        }
    }

    /// <summary>
    /// Feeds the stand-in's input file and reads what it prints: standard output is sent to a
    /// file while this lives.
    /// </summary>
    internal sealed class StubInputOutput : IDisposable
    {
        [DllImport("libc")]
        private static extern int dup(int fd);

        [DllImport("libc")]
        private static extern int dup2(int fd, int fd2);

        [DllImport("libc")]
        private static extern int open(string path, int flags, int mode);

        [DllImport("libc")]
        private static extern int close(int fd);

        private readonly string input = Path.GetTempFileName();
        private readonly string output = Path.GetTempFileName();
        private readonly int savedOutput;

        internal StubInputOutput()
        {
            Environment.SetEnvironmentVariable("USER32_STUB_INPUT", input);
            savedOutput = dup(1);
            int file = open(output, 0x241, 420); // O_WRONLY | O_CREAT | O_TRUNC, 0644
            dup2(file, 1);
            close(file);
        }

        internal void Send(params string[] lines)
        {
            File.AppendAllText(input, string.Join("\n", lines) + "\n");
        }

        internal string[] Printed
        {
            get
            {
                using (FileStream stream = new FileStream(output, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (StreamReader reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd().Split(new[] {'\n'}, StringSplitOptions.RemoveEmptyEntries);
                }
            }
        }

        public void Dispose()
        {
            Hooks.Unhook();
            dup2(savedOutput, 1);
            close(savedOutput);
        }
    }
}
