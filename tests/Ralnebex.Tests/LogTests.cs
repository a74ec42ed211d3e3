/*
 * Checks that Log writes level, logger name, message and exception text to unknown.log under the
 * application data folder, and that an unobserved faulted task also reaches it. A second test
 * checks that RalnebexProcesses.Start runs the launcher in a folder with the application's type
 * argument, and logs the launcher path when the launcher is missing.
 */
using Xunit;

namespace Ralnebex.Tests
{
    /// <summary>
    /// Both tests read the same log file, and xUnit doesn't run tests in one collection in
    /// parallel.
    /// </summary>
    [Collection("Log")]
    public class LogTests
    {
        internal static readonly string LogFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "Ralnebex\\WelvaraBoard7\\Log", "unknown.log");

        internal static string ReadLog() => File.Exists(LogFile) ? File.ReadAllText(LogFile) : string.Empty;

        [Fact]
        public void WritesTheTypesLogFileAndUnobservedTaskErrors()
        {
            Log.Initialize();
            // The log file persists across runs, so a fresh marker lets the assertions find only
            // this run's lines.
            var marker = Guid.NewGuid().ToString();
            Log.Warn("warn " + marker);
            Log.GetLogger().Info("named " + marker);
            Log.Error(new InvalidOperationException("boom " + marker), "error " + marker);

            Fault(marker);
            // The handler runs when the collector finalizes the faulted task: collect until it has.
            for (var i = 0; i < 100 && !ReadLog().Contains("unobserved " + marker); i++)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Thread.Sleep(100);
            }

            var log = ReadLog();
            Assert.Contains("WARN Unknown warn " + marker, log);
            // The named logger is expected under the caller's type name without the leading
            // Ralnebex segment, while the static calls appear as Unknown.
            Assert.Contains("INFO Tests.LogTests named " + marker, log);
            // The exception's type and message are expected after the log message on the same
            // entry.
            Assert.Contains("ERROR Unknown error " + marker + " System.InvalidOperationException: boom " + marker, log);
            Assert.Contains("unobserved " + marker, log);
        }

        // Faulted without the thread pool, whose threads may hold a finished task for a while: only
        // this frame refers to it.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void Fault(string marker)
        {
            Task.FromException(new Exception("unobserved " + marker));
        }

        [Fact]
        public void LauncherStartsWithTypeAndArgumentsAndAMissingOneIsLogged()
        {
            Log.Initialize(false);
            var folder = Directory.CreateTempSubdirectory().FullName;
            var output = Path.Combine(folder, "args.txt");
            var launcher = Path.Combine(folder, "RalnebexLauncher.exe");
            // A shell script under the launcher's name writes the arguments it receives to
            // args.txt, so the test can see what Start passed.
            File.WriteAllText(launcher, $"#!/bin/sh\necho \"$@\" > '{output}'\n");
            // Without the execute bit the OS won't start the script.
            File.SetUnixFileMode(launcher, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);

            RalnebexProcesses.Start(folder, ApplicationType.RalnebexBoard, "--token=abc");
            for (var i = 0; i < 100 && !File.Exists(output); i++)
            {
                Thread.Sleep(100);
            }
            // The file can exist as soon as the redirection opens it, before echo has written to
            // it, so the test waits a little longer.
            Thread.Sleep(100);
            // RalnebexBoard maps to "--t=board", which comes before the extra argument.
            Assert.Equal("--t=board --token=abc", File.ReadAllText(output).Trim());

            File.Delete(launcher);
            RalnebexProcesses.Start(folder, ApplicationType.RalnebexUser);
            // Start is expected to log the missing launcher's path, not throw, because the test
            // goes on after the call.
            Assert.Contains(launcher, ReadLog());
        }
    }
}
