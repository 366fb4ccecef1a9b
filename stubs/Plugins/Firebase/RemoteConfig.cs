// Stand-in for Firebase Remote Config (stubs/, not the Firebase SDK): values come from the defaults and a local file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Firebase.RemoteConfig
{
    public struct ConfigValue
    {
        readonly string value;

        internal ConfigValue(string value) { this.value = value; }

        public string StringValue { get { return value ?? string.Empty; } }

        public bool BooleanValue
        {
            get
            {
                string v = StringValue.Trim().ToLowerInvariant();
                return v == "true" || v == "1" || v == "yes" || v == "on";
            }
        }

        public long LongValue { get { long l; return long.TryParse(StringValue, out l) ? l : 0; } }

        public double DoubleValue { get { double d; return double.TryParse(StringValue, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : 0; } }
    }

    /// <summary>
    /// Fetching reads "key=value" lines from remote_config.txt under the streaming assets folder;
    /// without the file the defaults stay.
    /// </summary>
    public static class FirebaseRemoteConfig
    {
        static readonly Dictionary<string, string> defaults = new Dictionary<string, string>();
        static Dictionary<string, string> fetched = new Dictionary<string, string>();
        static readonly Dictionary<string, string> active = new Dictionary<string, string>();

        public static string ConfigFilePath
        {
            get { return Path.Combine(UnityEngine.Application.streamingAssetsPath, "remote_config.txt"); }
        }

        public static void SetDefaults(IDictionary<string, object> values)
        {
            defaults.Clear();
            foreach (var kv in values)
                defaults[kv.Key] = Convert.ToString(kv.Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// cacheExpiration is ignored here; in the SDK it decides whether cached values are reused
        /// instead of fetching again.
        /// </summary>
        public static Task FetchAsync(TimeSpan cacheExpiration)
        {
            var values = new Dictionary<string, string>();
            string path = ConfigFilePath;
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0 && !line.TrimStart().StartsWith("#"))
                        values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            fetched = values;
            return Task.CompletedTask;
        }

        public static Task FetchAsync()
        {
            return FetchAsync(TimeSpan.Zero);
        }

        /// <summary>
        /// Always returns true here; the SDK returns false when there is no fetched config or it
        /// was already activated.
        /// </summary>
        public static bool ActivateFetched()
        {
            active.Clear();
            foreach (var kv in fetched)
                active[kv.Key] = kv.Value;
            return true;
        }

        public static ConfigValue GetValue(string key)
        {
            string value;
            if (active.TryGetValue(key, out value) || defaults.TryGetValue(key, out value))
                return new ConfigValue(value);
            return new ConfigValue(null);
        }

        public static IEnumerable<string> Keys
        {
            get
            {
                var keys = new HashSet<string>(defaults.Keys);
                keys.UnionWith(active.Keys);
                return keys;
            }
        }
    }
}
