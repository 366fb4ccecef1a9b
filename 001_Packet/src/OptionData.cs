/*
 * Stores the player's options in PlayerPrefs under a fixed prefix followed by the enum value's
 * name. Each setter writes first and then raises its event, so listeners that read back get the
 * new value. Getters read PlayerPrefs on every call, and the single instance is created on first
 * access.
 */
using System;
using Starter.Messaging;
using UnityEngine;

/// <summary>
/// The player's options (sound, push topics, joystick), kept in PlayerPrefs.
/// </summary>
public class OptionData
{
    private static OptionData ms_instance;
    public static OptionData instance
    {
        get
        {
            if (ms_instance == null)
                ms_instance = new OptionData();
            return ms_instance;
        }
    }

    public event Action<AudioCategory, float> VolumeChanged;
    public event Action<AudioCategory, bool> MuteSetted;
    public event Action<MessagingTopics, bool> NotificationSubscriptionChanged;

    public float GetVolume(AudioCategory category)
    {
        // An unset volume reads as 1, which is full volume.
        return PlayerPrefs.GetFloat("Option_Volume_" + category, 1f);
    }

    public void SetVolume(AudioCategory category, float volume)
    {
        PlayerPrefs.SetFloat("Option_Volume_" + category, volume);
        if (VolumeChanged != null)
            VolumeChanged(category, volume);
    }

    public bool GetMute(AudioCategory category)
    {
        // An unset key reads as 0, which means not muted.
        return PlayerPrefs.GetInt("Option_Mute_" + category, 0) != 0;
    }

    public void SetMute(AudioCategory category, bool mute)
    {
        PlayerPrefs.SetInt("Option_Mute_" + category, mute ? 1 : 0);
        if (MuteSetted != null)
            MuteSetted(category, mute);
    }

    public bool IsSubscribed(MessagingTopics topic)
    {
        // Topics count as subscribed until set otherwise, because an unset key reads as 1.
        return PlayerPrefs.GetInt("Option_Notification_" + topic, 1) != 0;
    }

    public void SetNotification(MessagingTopics topic, bool subscribe)
    {
        PlayerPrefs.SetInt("Option_Notification_" + topic, subscribe ? 1 : 0);
        if (NotificationSubscriptionChanged != null)
            NotificationSubscriptionChanged(topic, subscribe);
    }

    public void Change_UsableJoystick(bool usable)
    {
        // Unlike the other setters, this one raises no event.
        PlayerPrefs.SetInt("Option_Joystick", usable ? 1 : 0);
    }
}
