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
            process.StandardInput.Write(mouseLines);
            process.StandardInput.Close();
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return (output, process.ExitCode);
        }

        [Fact]
        public void BootsIntoTheGUILoopAndPowersOffWhenInputEnds()
        {
            var (output, exitCode) = boot("10 300 None\n");
            Assert.Contains("Cosmos Has Booted", output);
            Assert.Contains("Handling GUI Inputs...", output);
            Assert.Equal(0, exitCode);
        }
    }
}
