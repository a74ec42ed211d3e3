/*
 * Parses the process command line once, on first use of the class, into the application type, the
 * token and the debug and login flags. It also maps each application type to the --t argument that
 * selects it when a process is launched.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralnebex
{
    public static class RalnebexOptions
    {
        public static ApplicationType ApplicationType { get; private set; }
        public static string Token { get; private set; }
        public static bool Login { get; private set; }
        public static bool Debug { get; private set; }

        /// <summary>
        /// GetApplicationType matches these strings case-sensitively. Unknown's empty string makes
        /// "--t=" resolve to Unknown.
        /// </summary>
        private static readonly Dictionary<ApplicationType, string> ApplicationTypeArgument =
            new Dictionary<ApplicationType, string>()
            {
                {ApplicationType.Unknown, ""},
                {ApplicationType.RalnebexUser, "user"},
                {ApplicationType.RalnebexBoard, "board"},
                {ApplicationType.RalnebexAssistant, "assistant"},
                {ApplicationType.RalnebexSubjectToolService, "subject"},
                {ApplicationType.RalnebexService, "service"},
                {ApplicationType.RalnebexDaemon, "daemon"},
            };

        static RalnebexOptions()
        {
            Initialize(Environment.GetCommandLineArgs().Skip(1).ToArray());
        }

        public static void SetDefaultApplicationType(ApplicationType applicationType)
        {
            // Fills in the type only when the command line set none, so a recognised --t takes
            // precedence over this default.
            if (ApplicationType == ApplicationType.Unknown)
            {
                ApplicationType = applicationType;
            }
        }

        public static string GetApplicationArgument(ApplicationType applicationType)
        {
            // Example: RalnebexBoard gives "--t=board", Unknown gives "--t=", and a type missing
            // from the table gives an empty string.
            if (ApplicationTypeArgument.ContainsKey(applicationType))
            {
                return "--t=" + ApplicationTypeArgument[applicationType];
            }
            else return string.Empty;
        }

        private static void Initialize(string[] args)
        {
            var items = args.Select(x =>
            {
                var index = x.IndexOf('=');
                // Keys are lowercased but values are not. For example, "--Token=a=B" gives key
                // "--token" and value "a=B".
                var key = index == -1 ? x : x.Substring(0, index);// 值可能有=号
                key = key.ToLower();
                var value = index == -1 ? "" : x.Substring(index + 1);
                return new KeyValuePair<string, string>(key, value);
            });

            var options = new Dictionary<string, string>();
            foreach (var item in items)
            {
                // A repeated key keeps its last value.
                options[item.Key] = item.Value;
            }

            // Flags count by presence alone, so "--debug=false" still sets Debug.
            if (options.ContainsKey("--debug"))
            {
                Debug = true;
            }

            if (options.ContainsKey("--t"))
            {
                ApplicationType = GetApplicationType(options["--t"]);
            }

            // "--token" is preferred, and a bare "token" key is used only when "--token" is
            // absent.
            if (options.ContainsKey("--token"))
            {
                Token = options["--token"];
            }
            else if (options.ContainsKey("token"))
            {
                Token = options["token"];
            }

            if (options.ContainsKey("--login"))
            {
                Login = true;
            }
        }

        private static ApplicationType GetApplicationType(string type)
        {
            var kv = ApplicationTypeArgument.FirstOrDefault(x =>
                x.Value.Equals(type, StringComparison.CurrentCulture));
            // No match yields a default pair with a null Value, which maps to Unknown. A match on
            // Unknown's empty string also maps to Unknown.
            if (!string.IsNullOrEmpty(kv.Value))
            {
                return kv.Key;
            }

            return ApplicationType.Unknown;
        }
    }
}
