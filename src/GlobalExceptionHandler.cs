/*
 * Logs exceptions that escape to the AppDomain or to unobserved faulted tasks through Log.Error,
 * prefixing each with the event it came from.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;

namespace Ralnebex
{
    internal class GlobalExceptionHandler
    {
        public static void Use()
        {
            // Each call attaches the handlers again, so calling Use twice logs every exception
            // twice. Log.Initialize calls it by default.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            TaskScheduler.UnobservedTaskException += TaskScheduler_UnobservedTaskException;
        }

        private static void CurrentDomain_FirstChanceException(object sender, FirstChanceExceptionEventArgs e)
        {
            Log.Error($"FirstChanceException: {e.Exception}");
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Log.Error($"UnhandledException: {e.ExceptionObject}");
        }

        private static void TaskScheduler_UnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            Log.Error($"UnobservedTaskException: {e.Exception}");
        }
    }
}
