/*
 * Child process entry point for OptionsTests: sets the daemon as the default type, then prints the
 * parsed options separated by bars.
 */
namespace Ralnebex.Tests
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            RalnebexOptions.SetDefaultApplicationType(ApplicationType.RalnebexDaemon);
            Console.WriteLine($"{RalnebexOptions.ApplicationType}|{RalnebexOptions.Token}|{RalnebexOptions.Login}|{RalnebexOptions.Debug}");
        }
    }
}
