/*
 * Runs Firebase's dependency check and fix as a coroutine and keeps its outcome in static state. A
 * faulted or canceled task counts as UnavailableOther, and only Available sets IsInitialized, so a
 * failed check runs again on the next CoInitialize.
 */
using System.Collections;
using System.Threading.Tasks;
using UnityEngine;

namespace Starter.Config
{
    /// <summary>
    /// Checks the Firebase dependencies once; the sign-in and the remote settings need them.
    /// </summary>
    public class FirebaseApp
    {
        private static FirebaseApp ms_instance;
        public static FirebaseApp instance
        {
            get
            {
                if (ms_instance == null)
                    ms_instance = new FirebaseApp();
                return ms_instance;
            }
        }

        public static bool IsInitialized { get; private set; }

        public static Firebase.DependencyStatus Status { get; private set; } = Firebase.DependencyStatus.UnavailableOther;

        public IEnumerator CoInitialize()
        {
            if (IsInitialized)
                yield break;

            Task<Firebase.DependencyStatus> task = Firebase.FirebaseApp.CheckAndFixDependenciesAsync();
            // WaitUntil tests the task once a frame, so the coroutine yields instead of blocking
            // the main thread.
            yield return new WaitUntil(() => task.IsCompleted);

            Status = task.IsFaulted || task.IsCanceled ? Firebase.DependencyStatus.UnavailableOther : task.Result;
            IsInitialized = Status == Firebase.DependencyStatus.Available;
            if (!IsInitialized)
                Debug.LogErrorFormat("Could not resolve all Firebase dependencies: {0}", Status);
        }
    }
}
