/*
 * Launches the launcher executable from a base directory, which defaults to this application's
 * own. It passes the --t argument for the requested application type, followed by any extra
 * arguments.
 */
using System.IO;

namespace Ralnebex
{
    public class RalnebexProcesses
    {
        private static readonly string _baseDir = System.AppDomain.CurrentDomain.BaseDirectory;

        public static void Start(ApplicationType applicationType, string arguments = "")
        {
            Start(_baseDir, applicationType, arguments);
        }

        public static void Start(string baseDir, ApplicationType applicationType, string arguments = "")
        {
            var filePath = Path.Combine(baseDir, RalnebexConsts.RalnebexLauncherExeName);
            // A missing launcher is logged and nothing starts; no exception reaches the caller.
            if (!File.Exists(filePath))
            {
                Log.Error("引导程序\"" + filePath + "\"不存在");
                return;
            }

            var args = RalnebexOptions.GetApplicationArgument(applicationType);
            if (!string.IsNullOrEmpty(arguments))
            {
                args = args + " " + arguments;
            }

            // Disposing the Process object only releases its handle, and the started process keeps
            // running.
            using var process = new System.Diagnostics.Process
            {
                StartInfo =
                {
                    FileName = filePath,
                    Arguments = args,
                }
            };
            process.Start();
        }
    }
}
