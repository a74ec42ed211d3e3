using System;
using System.IO;

namespace Ralnebex
{
    public static class Log
    {
        private static readonly string LogDir = Path.Combine(System.Environment.GetFolderPath(
                System.Environment.SpecialFolder.ApplicationData,
                System.Environment.SpecialFolderOption.Create), "Ralnebex\\WelvaraBoard7\\Log");

        private static readonly ILogger logger;

        static Log()
        {
            var fileName = RalnebexOptions.ApplicationType.ToString().Replace("Ralnebex", "");
            logger = new NLogLogger(fileName);
        }

        public static void Initialize(bool useGlobalExceptionHandler = true)
        {
            var fileName = RalnebexOptions.ApplicationType.ToString().Replace("Ralnebex", "").ToLower();
            NLogLogger.Initialize(Path.Combine(LogDir, fileName + ".log"));

            if (useGlobalExceptionHandler)
            {
                GlobalExceptionHandler.Use();
            }
        }

        public static ILogger GetLogger()
        {
            var stackFrame = new System.Diagnostics.StackFrame(1);
            var className = stackFrame.GetMethod().DeclaringType.FullName;
            if (className.StartsWith("Ralnebex."))
            {
                className = className.Substring("Ralnebex.".Length);
            }

            return new NLogLogger(className);
        }

        public static void Debug(string message)
        {
            logger.Debug(message);
        }

        public static void Info(string message)
        {
            logger.Info(message);
        }

        public static void Warn(string message)
        {
            logger.Warn(message);
        }

        public static void Error(string message)
        {
            logger.Error(message);
        }

        public static void Error(Exception e)
        {
            logger.Error(e);
        }

        public static void Error(Exception e, string message)
        {
            logger.Error(e, message);
        }

        public static void Fatal(string message)
        {
            logger.Fatal(message);
        }

        public static void Fatal(Exception e)
        {
            logger.Fatal(e);
        }

        public static void Fatal(Exception e, string message)
        {
            logger.Fatal(e, message);
        }
    }

    internal class NLogLogger : ILogger
    {
        private readonly NLog.ILogger logger;

        public static void Initialize(string fileName)
        {
            var config = new NLog.Config.LoggingConfiguration();
            var fileTarget = new NLog.Targets.FileTarget("logfile")
            {
                Encoding = System.Text.Encoding.UTF8,
                FileName = fileName,
                Layout = "${longdate} ${level:uppercase=true} ${logger} ${message} ${exception:format=ToString}",
                ArchiveAboveSize = 5 * 1024 * 1024,
                MaxArchiveFiles = 10,
                MaxArchiveDays = 7
            };
#if (!DEBUG)
            config.AddRule(NLog.LogLevel.Info, NLog.LogLevel.Fatal, fileTarget);
#else
            config.AddRule(NLog.LogLevel.Debug, NLog.LogLevel.Fatal, fileTarget);
#endif
            NLog.LogManager.Configuration = config;
        }

        public NLogLogger(string name)
        {
            logger = NLog.LogManager.GetLogger(name);
        }

        public void Debug(string message)
        {
            logger.Debug(message);
        }

        public void Info(string message)
        {
            logger.Info(message);
        }

        public void Warn(string message)
        {
            logger.Warn(message);
        }

        public void Error(string message)
        {
            logger.Error(message);
        }

        public void Error(Exception e)
        {
            logger.Error(e);
        }

        public void Error(Exception e, string message)
        {
            logger.Error(e, message);
        }

        public void Fatal(string message)
        {
            logger.Fatal(message);
        }

        public void Fatal(Exception e)
        {
            logger.Fatal(e);
        }

        public void Fatal(Exception e, string message)
        {
            logger.Fatal(e, message);
        }
    }
}
