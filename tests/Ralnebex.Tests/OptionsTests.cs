/*
 * Starts the test assembly's Program as a child dotnet process, so RalnebexOptions parses a real
 * process command line, and compares the "type|token|login|debug" line the child prints.
 */
using System.Diagnostics;
using Xunit;

namespace Ralnebex.Tests
{
    public class OptionsTests
    {
        private static string Run(string arguments)
        {
            var startInfo = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
            startInfo.ArgumentList.Add(typeof(Program).Assembly.Location);
            // Arguments are split on spaces, so no single argument can contain a space.
            foreach (var argument in arguments.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            {
                startInfo.ArgumentList.Add(argument);
            }
            using var process = Process.Start(startInfo);
            // Output is read before WaitForExit so a full pipe can't block the child.
            var output = process.StandardOutput.ReadToEnd().Trim();
            process.WaitForExit();
            return output;
        }

        [Fact]
        public void ReadsTheProcessCommandLine()
        {
            Assert.Equal("RalnebexBoard|abc|True|True", Run("--t=board --token=abc --login --debug"));
            Assert.Equal("--t=subject", RalnebexOptions.GetApplicationArgument(ApplicationType.RalnebexSubjectToolService));
            Assert.Equal(string.Empty, RalnebexOptions.GetApplicationArgument(ApplicationType.RalnebexAssistantAddin));
        }

        [Fact]
        public void PrecedenceAndCasing()
        {
            // Keys ignore case, values do not: "--t=Board" is unknown, so the default type applies.
            Assert.Equal("RalnebexBoard|a=b|False|False", Run("--T=board token=x --token=a=b"));
            Assert.Equal("RalnebexDaemon|x|False|False", Run("--t=Board token=x"));
        }
    }
}
