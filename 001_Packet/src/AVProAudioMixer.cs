/*
 * Applies the game's audio settings to a media player when this component is enabled. The volume
 * is the Master volume times the Effect volume, so Master 0.8 and Effect 0.5 give 0.4. Audio is
 * muted if either category is muted. If the player's control is not ready yet, a coroutine waits
 * for it and then applies the same settings.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Audio;
using RenderHeads.Media.AVProVideo;

public class AVProAudioMixer : MonoBehaviour
{
    public MediaPlayer m_mediaPlayer;
    public AudioMixer m_audioMixer;

    void OnEnable()
    {
        if (m_mediaPlayer == null)
            return;

        if( m_mediaPlayer.Control == null )
        {
            StartCoroutine(CoDelayedSetVolume());
            return;
        }

        m_mediaPlayer.Control.SetVolume(AudioManager.instance.GetVolume(AudioCategory.Master) * AudioManager.instance.GetVolume(AudioCategory.Effect));
        m_mediaPlayer.Control.MuteAudio(AudioManager.instance.GetMute(AudioCategory.Master) || AudioManager.instance.GetMute(AudioCategory.Effect));
    }

    private IEnumerator CoDelayedSetVolume()
    {
        // This waits until the control exists or the player reference becomes null, and the check
        // below stops in the null case.
        yield return new WaitUntil(() => m_mediaPlayer == null || m_mediaPlayer.Control != null);
        if (m_mediaPlayer == null || m_mediaPlayer.Control == null)
            yield break;

        m_mediaPlayer.Control.SetVolume(AudioManager.instance.GetVolume(AudioCategory.Master) * AudioManager.instance.GetVolume(AudioCategory.Effect));
        m_mediaPlayer.Control.MuteAudio(AudioManager.instance.GetMute(AudioCategory.Master) || AudioManager.instance.GetMute(AudioCategory.Effect));
    }
}
