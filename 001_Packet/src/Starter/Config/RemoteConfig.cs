/*
 * Sets default values, fetches the remote settings in a coroutine run on GameManager.instance, and
 * activates them. It then raises OnFetched and the static Fetched event, or OnFetchFailed on a
 * faulted or canceled task. IsFetching keeps Fetch from starting a second coroutine while one
 * runs, though CoFetch itself does not check it. The getters read the active values and return the
 * caller's default when the stored text is empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Firebase.RemoteConfig;
using UnityEngine;
using UnityEngine.Events;

namespace Starter.Config
{
    /// <summary>
    /// The game's remote settings: version info, maintenance, and the texts and toggles of the UI.
    /// </summary>
    public class RemoteConfig
    {
        private static RemoteConfig ms_instance;
        public static RemoteConfig instance
        {
            get
            {
                if (ms_instance == null)
                    ms_instance = new RemoteConfig();
                return ms_instance;
            }
        }

        public UnityEvent OnFetched = new UnityEvent();
        public UnityEvent OnFetchFailed = new UnityEvent();

        /// <summary>
        /// Raised after every successful fetch.
        /// </summary>
        public static event Action Fetched;

        public static bool IsInitialized { get; private set; }
        public static bool IsFetched { get; private set; }
        public static bool IsFetching { get; private set; }

        public static bool IsMaintenance
        {
            get { return GetBoolean("maintenance", false); }
        }

        public static void Initialize()
        {
            if (IsInitialized)
                return;
            FirebaseRemoteConfig.SetDefaults(new Dictionary<string, object>
            {
                { "version_info", string.Empty },
                { "maintenance", false },
            });
            IsInitialized = true;
        }

        public static void Fetch()
        {
            // Without a GameManager nothing starts and no event is raised.
            if (!IsFetching && GameManager.instance != null)
                GameManager.instance.StartCoroutine(instance.CoFetch());
        }

        public IEnumerator CoFetch()
        {
            Initialize();
            IsFetching = true;
            // A zero cache expiration asks the server each time instead of reusing a cached fetch.
            Task task = FirebaseRemoteConfig.FetchAsync(TimeSpan.Zero);
            yield return new WaitUntil(() => task.IsCompleted);
            // Cleared before the outcome is checked, so a failed fetch can be tried again.
            IsFetching = false;

            if (task.IsFaulted || task.IsCanceled)
            {
                Debug.LogError("Remote config fetch failed.");
                OnFetchFailed.Invoke();
                yield break;
            }

            // Makes the fetched values the ones GetValue returns; until then the getters see the
            // defaults or the last activated fetch.
            FirebaseRemoteConfig.ActivateFetched();
            IsFetched = true;
            OnFetched.Invoke();
            if (Fetched != null)
                Fetched();
        }

        public static string GetString(string key, string defaultValue)
        {
            ConfigValue value = FirebaseRemoteConfig.GetValue(key);
            // An empty value and a missing one look alike: with the registered version_info
            // default string.Empty, GetString("version_info", "x") gives "x".
            return string.IsNullOrEmpty(value.StringValue) ? defaultValue : value.StringValue;
        }

        public static bool GetBoolean(string key, bool defaultValue)
        {
            ConfigValue value = FirebaseRemoteConfig.GetValue(key);
            return string.IsNullOrEmpty(value.StringValue) ? defaultValue : value.BooleanValue;
        }
    }
}
