/*
 * Runs the built kernel as a child process, feeds it scripted mouse lines on standard input, and
 * checks its printed output and exit code. The stub mouse reads each line as one poll. When input
 * runs out, the stub mouse exits the process with code 0.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace caldenor.Tests
{
    public class KernelTests
    {
        // Boots the built kernel with mouse lines on its standard input; returns what it printed and its exit code.
        private static (string output, int exitCode) boot(string mouseLines)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "caldenor.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using var process = Process.Start(start);
            // Output reading starts before input is written, so a full output pipe cannot stall
            // the child while the test waits on it.
            var output = process.StandardOutput.ReadToEndAsync();
            process.StandardInput.Write(mouseLines);
            // Closing input makes the stub's ReadLine return null, which powers the kernel off.
            process.StandardInput.Close();
            // After ten seconds, a kernel that is still looping is killed and the test fails.
            if (!process.WaitForExit(10000))
            {
                process.Kill();
                Assert.Fail("the kernel did not power off when input ended");
            }
            return (output.Result, process.ExitCode);
        }

        [Fact]
        public void BootsIntoTheGUILoopAndPowersOffWhenInputEnds()
        {
            var (output, exitCode) = boot("10 300 None\n");
            Assert.Contains("Cosmos Has Booted", output);
            Assert.Contains("Handling GUI Inputs...", output);
            Assert.Equal(0, exitCode);
        }

        [Fact]
        public void StillLeftPressOnTheTabAfterMovingOntoItRunsTheTabOnce()
        {
            var (output, _) = boot("500 500 None\n50 20 None\n50 20 Left\n");
            // Exactly one run line must appear: the cursor moves onto the tab at (50, 20), stays
            // there, and then presses Left.
            Assert.Single(output.Split('\n'), line => line.Trim() == "Running spBuild...");
        }

        [Fact]
        public void PressWhileMovingOrOnAnEdgeRunsNoTab()
        {
            // A press while the cursor moves, on the tab's right edge, on the bar's bottom edge.
            var (output, _) = boot("50 20 None\n51 20 Left\n100 20 None\n100 20 Left\n50 40 None\n50 40 Left\n");
            Assert.DoesNotContain("Running spBuild...", output);
        }

        [Fact]
        public void RightAndMiddlePressesAreLogged()
        {
            var (output, _) = boot("10 300 None\n10 300 Right\n10 300 Middle\n");
            Assert.Contains("Mouse State Is: Right", output);
            Assert.Contains("Mouse State Is: Middle", output);
        }
    }
}
