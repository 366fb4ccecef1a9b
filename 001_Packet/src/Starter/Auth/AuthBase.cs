/*
 * Base types for MonoBehaviour login providers. AuthBase declares the result events, status flags
 * and the login and logout coroutines that a provider implements. AuthBase<T> adds a static
 * ms_instance that the static Login and Logout use to start those coroutines on that object. Both
 * calls do nothing while ms_instance is null, so a subclass must assign it before either call has
 * any effect.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

namespace Starter.Auth
{
    public abstract class AuthBase : UnityEngine.MonoBehaviour
    {
        public UnityEvent OnLoginSuccess;
        public UnityEvent OnLoginCanceled;
        public UnityEvent OnLoginFailed;
        public UnityEvent OnLogout;

        /// <summary>
        /// Only subclasses can set these flags; this code leaves both false until a subclass
        /// changes them.
        /// </summary>
        public bool IsLoginDone { get; protected set; }

        public bool IsLoginSuccess { get; protected set; }

        public abstract IEnumerator LoginProcess();
        public abstract IEnumerator LogoutProcess();
    }

    public abstract class AuthBase<T> : AuthBase
        where T : class
    {
        /// <summary>
        /// Static fields in a generic class exist once per closed type, so each T keeps its own
        /// instance slot.
        /// </summary>
        protected static AuthBase<T> ms_instance = null;

        protected AuthBase()
        {        
        }

        public static T instance
        {
            get
            {
                // The as-cast returns null when ms_instance is unset or is not a T.
                return ms_instance as T;
            }
        }

        public static void Login()
        {
            if (ms_instance == null)
            {
                return;
            }

            // Runs the coroutine on the stored instance, so it stops if that object is destroyed
            // or deactivated.
            ms_instance.StartCoroutine(ms_instance.LoginProcess());
        }

        public static void Logout()
        {
            if (ms_instance == null)
            {
                return;
            }

            ms_instance.StartCoroutine(ms_instance.LogoutProcess());
        }
    }
}
