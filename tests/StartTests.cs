/*
 * Checks that a second copy of the program exits on its own within twenty seconds when started
 * under mono while this test process holds the first-copy role.
 */
using System.Diagnostics;
using BrineRa.Utilities.HyperClickII;
using Xunit;

namespace HyperClickII.Tests
{
    public class StartTests
    {
        [Fact]
        public void SecondCopyEndsAtOnce()
        {
            // This process now runs as the first copy.
            Assert.True(ProcessChecker.IsOnlyProcess("HyperClick II"));
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(Program).Assembly.Location + "\"")
            {
                UseShellExecute = false,
            };
            using (Process second = Process.Start(start))
            {
                bool ended = second.WaitForExit(20000);
                if (!ended)
                {
                    // The second copy is killed before the assertion so that a failing run leaves
                    // no copy behind.
                    second.Kill();
                }
                Assert.True(ended);
            }
        }
    }
}
