/*
 * Plays a VideoClip into a RawImage, with sound routed through an AudioSource, each time the
 * component is enabled. It raises playEndEvent when playback stops. Awake caches any existing
 * player and audio source. The coroutine started in OnEnable adds whatever is missing, configures
 * and prepares the clip, waits, then polls each frame until playback ends. OnDisable stops both
 * players and the coroutine, so enabling again starts over from preparation.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Video;
using UnityEngine.UI;
using UnityEngine.Events;

public class StreamVideo : MonoBehaviour
{
    public RawImage image;
    public VideoClip videoToPlay;

    private VideoPlayer videoPlayer;
    private VideoSource videoSource;

    private AudioSource audioSource;

    private Coroutine coroutine;

    public UnityEvent playEndEvent;

    // Use this for initialization
    void Awake()
    {
        videoPlayer = GetComponent<VideoPlayer>();
        audioSource = GetComponent<AudioSource>();
    }

    void OnEnable()
    {
        // The handle is kept so OnDisable can stop this run; every enable starts a new one.
        coroutine = StartCoroutine(playVideo());
    }

    void OnDisable()
    {
        if (videoPlayer != null)
        {
            videoPlayer.Stop();
        }
        if (audioSource != null)
        {
            audioSource.Stop();
        }
        if (coroutine != null)
        {
            // A stopped coroutine never reaches playEndEvent, so disabling does not count as the
            // video ending.
            StopCoroutine(coroutine);
        }
    }

    IEnumerator playVideo()
    {
        //Add VideoPlayer to the GameObject
        if (videoPlayer == null)
        {
            videoPlayer = gameObject.AddComponent<VideoPlayer>();
        }
        //Add AudioSource
        if (audioSource == null)
        {
            audioSource = gameObject.AddComponent<AudioSource>();
        }
        //Disable Play on Awake for both Video and Audio
        videoPlayer.playOnAwake = false;
        audioSource.playOnAwake = false;
        audioSource.Pause();

        videoPlayer.source = VideoSource.VideoClip;

        // Audio
        videoPlayer.audioOutputMode = VideoAudioOutputMode.AudioSource;

        // The audio track has to be enabled and bound to the AudioSource before Prepare for sound
        // to play through it.
        videoPlayer.EnableAudioTrack(0, true);
        videoPlayer.SetTargetAudioSource(0, audioSource);

        //Set video To Play then prepare Audio to prevent Buffering
        videoPlayer.clip = videoToPlay;

        videoPlayer.Prepare();

        // Checked once per frame; the texture is read only after preparation succeeds.
        yield return new WaitUntil(() => videoPlayer.isPrepared);

        Debug.Log("Done Preparing Video");

        //Assign the Texture from Video to UI Image
        image.texture = videoPlayer.texture;

        //Play Video
        videoPlayer.Play();

        //Play Sound
        audioSource.Play();

        Debug.Log("Playing Video");
        // Ends as soon as the player reports it is not playing, whether the clip finished or it
        // was paused or stopped elsewhere.
        while (videoPlayer.isPlaying)
        {
            Debug.LogWarning("Video Time: " + Mathf.FloorToInt((float)videoPlayer.time));
            yield return null;
        }

        Debug.Log("Done Playing Video");

        playEndEvent.Invoke();

        coroutine = null;
    }

    /// <summary>
    /// Raises the same end event without touching the player or the running coroutine.
    /// </summary>
    public void Skip()
    {
        playEndEvent.Invoke();
    }
}
