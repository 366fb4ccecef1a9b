// Stand-in for Firebase Analytics (stubs/, not the Firebase SDK): events go to the log.
using System;
using System.Linq;

namespace Firebase.Analytics
{
    public class Parameter
    {
        public string Name { get; private set; }
        public object Value { get; private set; }

        public Parameter(string name, string value) { Name = name; Value = value; }
        public Parameter(string name, long value) { Name = name; Value = value; }
        public Parameter(string name, double value) { Name = name; Value = value; }

        public override string ToString() { return Name + "=" + Value; }
    }

    public static class FirebaseAnalytics
    {
        public const string EventLogin = "login";

        static bool enabled = true;

        public static void SetAnalyticsCollectionEnabled(bool enable) { enabled = enable; }

        /// <summary>
        /// Printed like an event here, while the SDK stores the id and attaches it to later events.
        /// </summary>
        public static void SetUserId(string userId) { Log("user_id=" + userId); }

        public static void LogEvent(string name) { Log(name); }

        public static void LogEvent(string name, params Parameter[] parameters)
        {
            Log(name + " " + string.Join(", ", parameters.Select(p => p.ToString())));
        }

        static void Log(string text)
        {
            if (enabled)
                Console.Out.WriteLine("[Analytics] " + text);
        }
    }
}
