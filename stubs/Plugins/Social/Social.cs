// Stand-in for the engine's Social API as Google Play Games fills it (stubs/, not the engine's or Google's code): scores and progress are kept locally.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
        string id { get; }
        string userName { get; }
        void Authenticate(Action<bool> callback);
    }

    public interface IAchievement
    {
        string id { get; }
        double percentCompleted { get; }
    }

    public interface IAchievementDescription
    {
        string id { get; }
    }
}

namespace UnityEngine
{
    public static class Social
    {
        class LocalUser : ILocalUser
        {
            public bool authenticated { get; private set; }
            public string id { get { return SystemInfo.deviceUniqueIdentifier; } }
            public string userName { get { return id; } }

            public void Authenticate(Action<bool> callback)
            {
                // Succeeds at once, without any sign-in.
                authenticated = true;
                if (callback != null)
                    callback(true);
            }
        }

        static readonly LocalUser user = new LocalUser();
        static readonly Dictionary<string, long> scores = new Dictionary<string, long>();
        static readonly Dictionary<string, double> progress = new Dictionary<string, double>();

        public static ILocalUser localUser { get { return user; } }

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            long best;
            // Keeps the highest score per board: reporting 50 and then 40 leaves 50. The score is
            // stored even when the callback gets false because Authenticate has not run yet.
            if (!scores.TryGetValue(board, out best) || score > best)
                scores[board] = score;
            if (callback != null)
                callback(user.authenticated);
        }

        public static void ReportProgress(string achievementID, double value, Action<bool> callback)
        {
            double old;
            if (!progress.TryGetValue(achievementID, out old) || value > old)
                progress[achievementID] = value;
            if (callback != null)
                callback(user.authenticated);
        }

        class Achievement : IAchievement, IAchievementDescription
        {
            public string id { get; set; }
            public double percentCompleted { get; set; }
        }

        /// <summary>Hands back the achievements reported so far with their progress.</summary>
        public static void LoadAchievements(Action<IAchievement[]> callback)
        {
            var list = new List<IAchievement>();
            foreach (var pair in progress)
                list.Add(new Achievement { id = pair.Key, percentCompleted = pair.Value });
            if (callback != null)
                callback(list.ToArray());
        }

        /// <summary>Only the reported achievements are known here, so they are the descriptions.</summary>
        public static void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback)
        {
            var list = new List<IAchievementDescription>();
            foreach (var pair in progress)
                list.Add(new Achievement { id = pair.Key, percentCompleted = pair.Value });
            if (callback != null)
                callback(list.ToArray());
        }

        /// <summary>
        /// Shows nothing here, where the Social API opens the platform's achievements screen.
        /// </summary>
        public static void ShowAchievementsUI()
        {
        }

        public static void ShowLeaderboardUI()
        {
        }
    }
}
