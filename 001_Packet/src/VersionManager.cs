/*
 * Parses a JSON document of server entries and named version strings, compares them with the app's
 * own version, and exposes patch decisions, URLs and strings through static members. Initialize
 * must run first: it builds the single instance, deserializes the container and turns each version
 * string into a Version, with 0.0.0 standing in for missing keys. The static getters read that
 * instance, and LocalVersionInfo picks which server entry applies by comparing the local version
 * with the review and recent versions.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class VersionManager
{
    [Serializable]
    private class VersionInfo
    {
        public string target;
        public string url;
        public string iosStoreURL;
        public string adroidStoreURL;
        /// <summary>
        /// Extra key/value strings, served by GetString for the selected entry.
        /// </summary>
        public Dictionary<string, string> dict = new Dictionary<string, string>();
    }

    [Serializable]
    private class Container
    {
        public List<VersionInfo> version_info;
        /// <summary>
        /// Maps the keys recent, minimal, recommend and review to version strings.
        /// </summary>
        public Dictionary<string, string> connection_info;

        public string Recent { get { return GetVersion("recent"); } }
        public string Minimal { get { return GetVersion("minimal"); } }
        public string Recommend { get { return GetVersion("recommend"); } }
        public string Review { get { return GetVersion("review"); } }

        public string GetVersion(string key)
        {
            // A missing map or key yields "0.0.0", so Version always receives a parseable string
            // from here.
            if (connection_info == null) { return "0.0.0"; }

            if (connection_info.TryGetValue(key, out string value) == false)
            {
                return "0.0.0";
            }

            return value;
        }
    }

    public class Version
    {
        public Version(string _version)
        {
            try
            {
                var buffer = _version.Split('.').Select(int.Parse).ToList();
                Major = buffer.Count > 0 ? buffer[0] : 0;
                Minor = buffer.Count > 1 ? buffer[1] : 0;
                Resource = buffer.Count > 2 ? buffer[2] : 0;
            }
            catch (Exception)
            {
                Debug.LogErrorFormat("This version string has not valid format. ({0})", _version);
            }
        }

        public int Major { get; set; }
        public int Minor { get; set; }
        public int Resource { get; set; }

        /// <summary>
        /// Compares Major, then Minor, then Resource, so 1.10.0 is greater than 1.9.5.
        /// </summary>
        public static bool operator <(Version lhs, Version rhs)
        {
            if (lhs.Major != rhs.Major) { return lhs.Major < rhs.Major; }
            if (lhs.Minor != rhs.Minor) { return lhs.Minor < rhs.Minor; }

            return lhs.Resource < rhs.Resource;
        }
        public static bool operator >(Version lhs, Version rhs)
        {
            if (lhs.Major != rhs.Major) { return lhs.Major > rhs.Major; }
            if (lhs.Minor != rhs.Minor) { return lhs.Minor > rhs.Minor; }

            return lhs.Resource > rhs.Resource;
        }
        /// <summary>
        /// Defined as negations so that &lt;= and &gt;= agree with &lt; and &gt; on every triple.
        /// </summary>
        public static bool operator <=(Version lhs, Version rhs) { return !(lhs > rhs); }
        public static bool operator >=(Version lhs, Version rhs) { return !(lhs < rhs); }

        /// <summary>
        /// Equality compares the three numbers, not references, which LocalVersionInfo relies on
        /// when matching the review version.
        /// </summary>
        public static bool operator ==(Version lhs, Version rhs) { return lhs.Equals(rhs); }
        public static bool operator !=(Version lhs, Version rhs) { return !lhs.Equals(rhs); }

        public override bool Equals(object obj)
        {
            var other = obj as Version;
            if (ReferenceEquals(other, null)) { return false; }

            return this.Major == other.Major
                && this.Minor == other.Minor
                && this.Resource == other.Resource;
        }
        /// <summary>
        /// Mixes the same three fields that Equals compares, so equal versions hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 847747637;
            hashCode = hashCode * -1521134295 + Major.GetHashCode();
            hashCode = hashCode * -1521134295 + Minor.GetHashCode();
            hashCode = hashCode * -1521134295 + Resource.GetHashCode();

            return hashCode;
        }
        public override string ToString()
        {
            return string.Format("{0}.{1}.{2}", Major, Minor, Resource);
        }
    }

    private static VersionManager _instance = null;
    /// <summary>
    /// Stays null until Initialize runs; every static getter below dereferences it.
    /// </summary>
    public static VersionManager instance
    {
        get
        {
            return _instance;
        }
        private set { _instance = value; }
    }

    /// <summary>
    /// Calling this again replaces the instance with one built from the new JSON.
    /// </summary>
    public static void Initialize(string json)
    {
        instance = new VersionManager(json);
    }

    Container container;

    private VersionManager(string json)
    {
        container = JsonConvert.DeserializeObject<Container>(json);
        
        // The app's own version is the side compared against every server value.
        this.LocalVersion = new Version(Application.version);
        this.RecentVersion = new Version(container.Recent);
        this.MinimalVersion = new Version(container.Minimal);
        this.RecommendVersion = new Version(container.Recommend);
        this.ReviewVersion = new Version(container.Review);

        Debug.LogFormat("LocalVersion : {0}", this.LocalVersion);
        Debug.LogFormat("RecentVersion : {0}", this.RecentVersion);
        Debug.LogFormat("MinimalVersion : {0}", this.MinimalVersion);
        Debug.LogFormat("RecommendVersion : {0}", this.RecommendVersion);
        Debug.LogFormat("ReviewVersion : {0}", this.ReviewVersion);
    }

    public Version RecentVersion { get; private set; }
    public Version MinimalVersion { get; private set; }
    public Version RecommendVersion { get; private set; }
    public Version ReviewVersion { get; private set; }
    public Version LocalVersion { get; private set; }

    /// <summary>
    /// True when the app is older than the minimal version.
    /// </summary>
    public static bool MustPatch
    { get { return instance.LocalVersion < instance.MinimalVersion; } }
    /// <summary>
    /// Covers the range from minimal (inclusive) to recommend (exclusive): with local 1.2.0,
    /// minimal 1.1.0 and recommend 1.3.0, this is true and MustPatch is false.
    /// </summary>
    public static bool NeedPatch
    { get { return instance.MinimalVersion <= instance.LocalVersion && instance.LocalVersion < instance.RecommendVersion; } }
    public static string URL
    { get { return instance.LocalVersionInfo.url; } }
    public static string adroidStoreURL
    { get { return instance.LocalVersionInfo.adroidStoreURL; } }
    public static string iosStoreURL
    { get { return instance.LocalVersionInfo.iosStoreURL; } }

    public static string GetString(string key)
    {
        string value = string.Empty;

        // A key absent from the selected entry's dict yields an empty string rather than null.
        if(instance.LocalVersionInfo.dict.TryGetValue(key, out value) == false)
        {
            return string.Empty;
        }

        return value;
    }

    VersionInfo LocalVersionInfo
    {
        get
        {
            var infoes = instance.container.version_info;

            // The review match is checked first, so a local version equal to the review version
            // uses review_server even if it is also newer than recent. Otherwise, a local version
            // newer than recent uses test_server, and all others use service_server. Find returns
            // the first entry with that target, or null if none has it.
            if (LocalVersion == ReviewVersion)
            {
                return infoes.Find(r => r.target == "review_server");

            }
            else if (LocalVersion > RecentVersion)
            {
                return infoes.Find(r => r.target == "test_server");
            }
            else
            {
                return infoes.Find(r => r.target == "service_server");
            }
        }
    }
}
