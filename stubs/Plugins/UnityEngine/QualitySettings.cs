// Stand-in for the engine's QualitySettings (stubs/, not the engine's code).
namespace UnityEngine
{
    public sealed partial class QualitySettings : Object
    {
        static int s_Level = 2;

        public static string[] names { get { return new[] { "Low", "Medium", "High" }; } }
        public static int vSyncCount { get; set; } = 1;
        public static int GetQualityLevel() { return s_Level; }
    }
}
