/*
 * Plays sounds for four categories: pooled one-shot sources for positional effects, and a single
 * looping background music source. Each category has a stored volume and mute flag taken from
 * OptionData at Start and kept in step through its change events. If a mixer is assigned, volume
 * is applied as decibels on exposed mixer parameters. Otherwise it is written to each pooled
 * source. PlayOneShot first calls CheckPlayable, which sets the shared distanceRate field, then
 * runs PlayAndRestore. That coroutine takes a free source with Pop, plays the clip and hands the
 * source back with Push.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Starter;
using UnityEngine;
using UnityEngine.Audio;

/// <summary>
/// Keys the per-category pools, volumes and mute flags; InitVolume walks every value, and each
/// value maps to a mixer group path and an exposed volume parameter.
/// </summary>
public enum AudioCategory
{
    Master,
    BGM,
    Effect,
    Voice,
}

public class AudioManager : MonoBehaviour
{
    /// <summary>
    /// Holds the instance from the most recent Awake; an earlier instance is destroyed when a newer
    /// one wakes.
    /// </summary>
    private static AudioManager _instance;
    public AudioClip intro;
    public AudioMixer Mixer;
    AudioMixer bundlerMixer;
    static Predicate<AudioSource> bdl;
    /// <summary>
    /// Sources for each category, each on its own root GameObject; for effects, an inactive object
    /// marks a source that Pop may hand out.
    /// </summary>
    Dictionary<AudioCategory, List<AudioSource>> m_categoryPool = new Dictionary<AudioCategory, List<AudioSource>>();
    /// <summary>
    /// Linear volume per category as last passed to SetVolume; a missing entry reads as 1 in
    /// GetVolume.
    /// </summary>
    Dictionary<AudioCategory, float> m_categoryVolume = new Dictionary<AudioCategory, float>();
    Dictionary<AudioCategory, bool> m_categoryMute = new Dictionary<AudioCategory, bool>();

    /// <summary>
    /// Creates the single looping BGM source on first access and keeps it across scene loads. It
    /// starts active, so Pop's search for inactive sources never returns it.
    /// </summary>
    AudioSource audioSourceBGM
    {
        get
        {
            List<AudioSource> pool = GetCategoryPool(AudioCategory.BGM);

            if (pool.Count < 1)
            {
                AudioSource source = CreateNewSource(true);
                source.volume = GetVolume(AudioCategory.BGM);
                source.mute = GetMute(AudioCategory.BGM);
                source.outputAudioMixerGroup = GetMixerGroup(AudioCategory.BGM);
                DontDestroyOnLoad(source);
                pool.Add(source);

            }
            return pool[0];
        }
    }

    public static AudioManager instance
    {
        get { return _instance; }
    }

    /// <summary>
    /// Distance attenuation set by CheckPlayable and read by PlayAndRestore; it is shared, so it
    /// must be read before another CheckPlayable call changes it.
    /// </summary>
    float distanceRate = 1f;

    void Awake()
    {
        // The newest instance wins: the previous one's coroutines are stopped and its object
        // destroyed before this one takes over.
        if (_instance != null)
        {
            _instance.StopAllCoroutines();
            Destroy(_instance.gameObject);
        }
        _instance = this;
        DontDestroyOnLoad(_instance);

        // Sends UI animator clip playback through the effect pool, so UI sounds follow the same
        // volume, mute and distance rules.
        DoozyUI.UIAnimator.PlayClipAt_Custom = (clip, pos) =>
        {
            PlayOneShot(pos, clip);
        };
    }

    private void Start()
    {
        // A dedicated server creates no sources and does not subscribe to option changes.
        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
        {
            return;
        }

        // Creates ten inactive effect sources in advance; Pop adds more when all of them are busy.
        for (int i = 0; i < 10; i++)
        {
            AddNewAudioSource(AudioCategory.Effect);
        }

        // Subscribing before InitVolume keeps the mixer and pools in step with later option
        // changes; OnDestroy removes these handlers.
        OptionData.instance.VolumeChanged += Option_VolumeChanged;
        OptionData.instance.MuteSetted += Option_MuteSetted;
        InitVolume();
    }

    private void InitVolume()
    {
        foreach (AudioCategory item in Enum.GetValues(typeof(AudioCategory)))
        {
            SetVolume(item, OptionData.instance.GetVolume(item));
            SetMute(item, OptionData.instance.GetMute(item));
        }
    }

    private void Option_MuteSetted(AudioCategory category, bool mute)
    {
        SetMute(category, mute);
    }

    private void Option_VolumeChanged(AudioCategory category, float volume)
    {
        SetVolume(category, volume);
    }

    private void OnDestroy()
    {
        if (OptionData.instance != null)
        {
            OptionData.instance.MuteSetted -= Option_MuteSetted;
            OptionData.instance.VolumeChanged -= Option_VolumeChanged;
        }

        // Pooled sources live on separate root GameObjects rather than under this one, so they are
        // destroyed here explicitly.
        foreach (KeyValuePair<AudioCategory, List<AudioSource>> kvp in m_categoryPool)
        {
            foreach (AudioSource source in kvp.Value)
            {
                if (source == null ||
                    source.gameObject == null)
                    continue;

                Destroy(source.gameObject);
            }
        }
    }

    public void InitBundlerAudioMixer()
    {
        // Loads a second mixer from an asset bundle and reapplies every stored volume, so that
        // from now on SetMixerVolume writes to both mixers.
        bundlerMixer = AssetBundles.AssetBundleManager.LoadAsset<AudioMixer>("sounds.unity3d", "audiomixer", "assets/sounds/audiomixer.mixer");
        InitVolume();
    }

    public void PlayIntro()
    {
        if (intro != null)
            PlayBGM(intro);
    }

    /// <summary>
    /// Seeds the new source from OptionData and the category's mixer group, then appends it to the
    /// pool; the object starts inactive.
    /// </summary>
    AudioSource AddNewAudioSource(AudioCategory category)
    {
        List<AudioSource> pool;
        if (!m_categoryPool.TryGetValue(category, out pool))
        {
            pool = new List<AudioSource>();
            m_categoryPool.Add(category, pool);
        }

        var source = CreateNewSource();
        source.volume = OptionData.instance.GetVolume(category);
        source.mute = OptionData.instance.GetMute(category);
        source.outputAudioMixerGroup = GetMixerGroup(category);
        pool.Add(source);
        return source;
    }

    static AudioSource CreateNewSource(bool active = false)
    {
        var go = new GameObject("AudioSource");
        var source = go.AddComponent<AudioSource>();
        source.loop = false;
        go.SetActive(active);
        return source;
    }

    /// <summary>
    /// Returns null when no mixer is assigned or the path matches nothing; the source then plays
    /// without a mixer group.
    /// </summary>
    private AudioMixerGroup GetMixerGroup(AudioCategory category)
    {
        switch (category)
        {
            case AudioCategory.Effect:
                return FindMatchingGroup("Master/Effect");
            case AudioCategory.BGM:
                return FindMatchingGroup("Master/BGM");
            case AudioCategory.Voice:
                return FindMatchingGroup("Master/Voice");
            case AudioCategory.Master:
            default:
                return FindMatchingGroup("Master");
        }
    }

    /// <summary>
    /// Names the exposed mixer parameters that SetMixerVolume writes; an unknown category falls
    /// back to the master parameter.
    /// </summary>
    private string GetMixerVolumeParameter(AudioCategory category)
    {
        switch (category)
        {
            case AudioCategory.Master:
            default:
                return "MasterVolume";
            case AudioCategory.Effect:
                return "EffectVolume";
            case AudioCategory.BGM:
                return "BGMVolume";
            case AudioCategory.Voice:
                return "VoiceVolume";
        }
    }

    private AudioMixerGroup FindMatchingGroup(string path)
    {
        if (Mixer == null)
            return null;

        // FindMatchingGroups can return several groups; only the first one is used.
        var groups = Mixer.FindMatchingGroups(path);

        if (groups.Length == 0)
            return null;

        return groups[0];
    }


    public void PlayOneShot(Vector3 position, AudioClip clip, AudioCategory audioCatergory = AudioCategory.Effect)
    {
        if(!CheckPlayable(position, audioCatergory))
            return;

        // StartCoroutine runs PlayAndRestore up to its first yield straight away, so it reads the
        // distanceRate that CheckPlayable has just set.
        StartCoroutine(PlayAndRestore(position, clip, audioCatergory));
    }

    /// <summary>
    /// Besides returning a result, this sets distanceRate. With no character or a zero position,
    /// the distance test is skipped and the rate stays 1. Example: a sound 10 units away gives 1 -
    /// 10/25 = 0.6, and one beyond 25 units is dropped. The distance is computed with Vector2, so z
    /// does not count.
    /// </summary>
    public bool CheckPlayable(Vector3 position, AudioCategory audioCatergory = AudioCategory.Effect)
    {
        distanceRate = 1f;

        if (GameManager.character != null && position != Vector3.zero)
        {
            float dist = Vector2.Distance(GameManager.character.position, position);
            if (dist > 25f)
                return false;
            distanceRate = 1f - dist / 25f;
        }

        if (GetVolume(audioCatergory) <= 0)
            return false;

        if (GetMute(audioCatergory) == true)
            return false;


        return true;
    }

    /// <summary>
    /// With a mixer, the volume goes to the exposed parameter and stays at the floor while the
    /// category is muted. Without a mixer, it is written to every pooled source of the category.
    /// </summary>
    public void SetVolume(AudioCategory category, float fVolume_)
    {
        m_categoryVolume[category] = fVolume_;
        if (Mixer != null)
        {
            SetMixerVolume(category, GetMute(category) ? 0f : fVolume_);
        }
        else
        {
            List<AudioSource> pool = GetCategoryPool(category);
            foreach (AudioSource source in pool)
            {
                source.volume = fVolume_;
            }
        }



    }

    /// <summary>
    /// Converts linear volume to decibels: 1 gives 0 dB and 0.5 gives 20*log10(0.5) ≈ -6 dB. Zero
    /// or negative input is raised to 0.0001, which is -80 dB, because log10(0) is undefined.
    /// </summary>
    private void SetMixerVolume(AudioCategory category, float fVolume_)
    {
        if (fVolume_ <= 0)
            fVolume_ = 0.0001f;

        Mixer.SetFloat(GetMixerVolumeParameter(category), Mathf.Log10(fVolume_) * 20f);
        if (bundlerMixer != null)
        {
            bundlerMixer.SetFloat(GetMixerVolumeParameter(category), Mathf.Log10(fVolume_) * 20f);
        }
    }

    public float GetVolume(AudioCategory category)
    {
        float fvolume = 1.0f;

        if (m_categoryVolume.TryGetValue(category, out fvolume))
            return fvolume;

        return 1.0f;
    }

    /// <summary>
    /// Muting through the mixer drives the volume parameter to the floor, and unmuting restores the
    /// stored volume; the stored volume itself does not change.
    /// </summary>
    public void SetMute(AudioCategory category, bool mute)
    {
        m_categoryMute[category] = mute;

        if (Mixer != null)
        {
            SetMixerVolume(category, mute ? 0f : GetVolume(category));
        }
        else
        {
            List<AudioSource> pool = GetCategoryPool(category);
            foreach (AudioSource source in pool)
            {
                source.mute = mute;
            }
        }
    }

    public bool GetMute(AudioCategory category)
    {
        bool bMute = false;

        if (!m_categoryMute.TryGetValue(category, out bMute))
            return false;

        return bMute;
    }

    /// <summary>
    /// Scales the category volume by distanceRate and plays the clip at the given position. The
    /// source goes back to the pool once it stops playing or has been destroyed.
    /// </summary>
    IEnumerator PlayAndRestore(Vector3 position, AudioClip clip, AudioCategory audioCatergory)
    {
        var audioSource = Pop(audioCatergory);
        if (audioSource == null)
            yield break;

        audioSource.volume = GetVolume(audioCatergory) * distanceRate;
        audioSource.mute = GetMute(audioCatergory);
        audioSource.transform.position = position;
        audioSource.PlayOneShot(clip);

        yield return new WaitWhile(() => audioSource != null && audioSource.isPlaying);
        Push(audioSource);
    }

    /// <summary>
    /// A free source is one that is non-null and inactive; if none is free, the pool grows by one.
    /// The returned source is activated so it counts as busy.
    /// </summary>
    AudioSource Pop(AudioCategory category)
    {
        List<AudioSource> pool = GetCategoryPool(category);

        var source = pool.Find(r => r != null && !r.gameObject.activeSelf);

        if (source == null)
            source = AddNewAudioSource(category);

        source.gameObject.SetActive(true);
        return source;
    }

    List<AudioSource> GetCategoryPool(AudioCategory category)
    {
        List<AudioSource> pool;
        if (!m_categoryPool.TryGetValue(category, out pool))
        {
            pool = new List<AudioSource>();
            m_categoryPool.Add(category, pool);
        }

        return pool;
    }

    /// <summary>
    /// Deactivating the object marks the source as free again for Pop.
    /// </summary>
    void Push(AudioSource source)
    {
        if (source == null)
            return;
        source.clip = null;
        source.gameObject.SetActive(false);
    }

    /// <summary>
    /// Clips are compared by name, so asking for the clip already loaded, or one with the same
    /// name, does not restart playback.
    /// </summary>
    public void PlayBGM(AudioClip clip_)
    {
        if (clip_ == null)
            return;

        if (audioSourceBGM.clip != null && audioSourceBGM.clip.name == clip_.name)
            return;

        audioSourceBGM.clip = clip_;
        audioSourceBGM.loop = true;
        audioSourceBGM.Play();
    }

    /// <summary>
    /// Changes only the BGM source itself; a later SetMute for BGM without a mixer overwrites it.
    /// </summary>
    public void SetBGMMute(bool mute_)
    {
        audioSourceBGM.mute = mute_;
    }
}
