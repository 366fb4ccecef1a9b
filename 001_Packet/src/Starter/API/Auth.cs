/*
 * Wraps the saved authentication provider choice and maps it to the singleton that handles sign-in
 * for that provider. Setting Provider writes save data and raises OnProviderChanged only when the
 * value actually differs. Logout signs out of Firebase first, when authorized, and then out of the
 * provider stored in save data.
 */
using Starter.Auth;
using System;

namespace Starter.API
{
    public static class Auth
    {
        public static Action OnProviderChanged;

        public static AuthProviderType Provider
        {
            get
            {
                return GameSaveData.AuthProvider;
            }
            set
            {
                var before = GameSaveData.AuthProvider;

                if(before != value)
                {
                    GameSaveData.AuthProvider = value;

                    if (OnProviderChanged != null)
                        OnProviderChanged();
                }
            }
        }

        public static AuthBase ProviderInstance
        {
            get
            {
                return GetProviderInstance(Provider);
            }
        }

        /// <summary>
        /// Returns null for any provider type other than Google, GooglePlay or Facebook, so callers
        /// of ProviderInstance must handle null.
        /// </summary>
        public static AuthBase GetProviderInstance(AuthProviderType provider)
        {
            switch(provider)
            {
                case AuthProviderType.Google:        return GoogleAuth.instance;
                case AuthProviderType.GooglePlay:    return GooglePlay.instance;
                case AuthProviderType.Facebook:      return Starter.Auth.Facebook.instance;
            }

            return null;
        }

        public static void Logout()
        {
            LogoutFirebase();
            LogoutProvider();
        }

        public static void LogoutFirebase()
        {
            if (FirebaseAuth.IsAuthorized)
                FirebaseAuth.SignOut();
        }

        public static void LogoutProvider()
        {
            // Reads the stored provider directly; any other provider type does nothing.
            var provider = GameSaveData.AuthProvider;

            switch(provider)
            {
                case AuthProviderType.Facebook: Starter.Auth.Facebook.Logout();  break;
                case AuthProviderType.Google:   GoogleAuth.Logout();             break;
                case AuthProviderType.GooglePlay: GooglePlay.Logout();           break;
            }
        }
    }
}
