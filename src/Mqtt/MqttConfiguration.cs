/*
 * Holds the broker port and credentials used by MqttServer and MqttClient. Port is stored as a
 * "Port=<number>" line in an ini-style file under the user's application data folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Ralnebex.Mqtt
{
    public class MqttConfiguration
    {
        public int Port { get; set; } = 2000;

        public string Username { get; set; } = "admin";

        public string Password { get; set; } = "admin";

        public void Load()
        {
            if (!File.Exists(configurationPath)) return;

            var lines = File.ReadAllLines(configurationPath, Encoding.UTF8);
            var items = new Dictionary<string, string>();
            foreach (var line in lines)
            {
                // A line without '=' or starting with it is skipped. Keys and values are trimmed,
                // and a later duplicate key overrides an earlier one.
                var index = line.IndexOf('=');
                if (index <= 0)
                {
                    continue;
                }

                var key = line.Substring(0, index).Trim();
                var value = line.Substring(index + 1).Trim();
                items[key] = value;
            }

            if (items.TryGetValue("Port", out var port))
            {
                // Only Port is applied. A missing file or a non-integer value keeps the current
                // value, which is 2000 by default.
                if (int.TryParse(port, out var p))
                {
                    Port = p;
                }
            }
        }

        public void Save()
        {
            // Rewrites the whole file with just the port line.
            File.WriteAllLines(configurationPath, new[]
            {
                $"Port={Port}",
            }, Encoding.UTF8);
        }

        private static readonly string
            configurationPath = Path.Combine(Environment.GetFolderPath(
                    Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create),
                "Ralnebex\\WelvaraBoard7\\Data\\Cache\\MqttConfigs.ini");
    }
}
