// Stand-in for the engine's SystemInfo (stubs/, not the engine's code).
using System;

namespace UnityEngine
{
    public partial class SystemInfo
    {
        public static string operatingSystem { get { return "Android OS (" + Environment.OSVersion.VersionString + ")"; } }
        public static string deviceUniqueIdentifier { get; set; } = Environment.MachineName.ToLowerInvariant();
    }
}
