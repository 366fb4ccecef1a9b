// Stand-in for CodeStage Anti-Cheat Toolkit (stubs/, not the toolkit): ObscuredPrefs keeps its values in PlayerPrefs.
namespace CodeStage.AntiCheat.ObscuredTypes
{
    public static class ObscuredPrefs
    {
        const string Prefix = "obscured.";

        public static string GetString(string key, string defaultValue = "")
        {
            return UnityEngine.PlayerPrefs.GetString(Prefix + key, defaultValue);
        }

        public static void SetString(string key, string value)
        {
            UnityEngine.PlayerPrefs.SetString(Prefix + key, value);
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return UnityEngine.PlayerPrefs.GetInt(Prefix + key, defaultValue);
        }

        public static void SetInt(string key, int value)
        {
            UnityEngine.PlayerPrefs.SetInt(Prefix + key, value);
        }

        public static bool HasKey(string key)
        {
            return UnityEngine.PlayerPrefs.HasKey(Prefix + key);
        }

        public static void DeleteKey(string key)
        {
            UnityEngine.PlayerPrefs.DeleteKey(Prefix + key);
        }

        public static void Save()
        {
            UnityEngine.PlayerPrefs.Save();
        }
    }
}

namespace CodeStage.AntiCheat.Detectors
{
    /// <summary>
    /// Imported by the visual-script ahead-of-time list; nothing is detected here.
    /// </summary>
    public class ObscuredCheatingDetector
    {
    }
}
