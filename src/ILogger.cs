/*
 * A logging contract with five levels from Debug to Fatal; Error and Fatal also accept an
 * exception, alone or with a message.
 */
using System;

namespace Ralnebex
{
    public interface ILogger
    {
        void Debug(string message);

        void Info(string message);

        void Warn(string message);

        void Error(string message);

        void Error(Exception e);

        void Error(Exception e, string message);

        void Fatal(string message);

        void Fatal(Exception e);

        void Fatal(Exception e, string message);
    }
}
