/*
 * Exposes read-only mute flags and volume levels for master, background music, effects and voice.
 * As written, every mute property returns false and every volume returns 0. Callers therefore
 * always see unmuted, zero-volume values, whatever other settings hold.
 */
using UnityEngine;

namespace Starter.API
{
    public static class Audio
    {
        public static bool MasterMute
        {
            get
            {
                return false;
            }
        }

        public static bool BGMMute
        {
            get
            {
                var mute = MasterMute;

                return false;
            }
        }

        public static bool EffectMute
        {
            get
            {
                var mute = MasterMute;

                return false;
            }
        }

        public static bool VoiceMute
        {
            get
            {
                var mute = MasterMute;

                return false;
            }
        }

        public static float MasterVolume
        {
            get
            {
                return 0;
            }
        }

        public static float BGMVolume
        {
            get
            {
                return 0;
            }
        }

        public static float EffectVolume
        {
            get
            {
                return 0;
            }
        }

        public static float VoiceVolume
        {
            get
            {
                return 0;
            }
        }
    }
}
