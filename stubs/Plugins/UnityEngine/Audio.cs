// Stand-in for the engine's audio components and mixer (stubs/, not the engine's code): they keep the play state and settings the code sets; no sound is made.
using System.Collections.Generic;
using UnityEngine.Audio;

namespace UnityEngine
{
	public enum AudioRolloffMode { Logarithmic, Linear, Custom }

	public class AudioSource : Behaviour
	{
		bool playing;
		bool paused;
		float startTime;

		public AudioClip clip;
		public float volume = 1f;
		public float pitch = 1f;
		public bool loop;
		public bool mute;
		public bool playOnAwake = true;
		public float spatialBlend;
		public int priority = 128;
		public float minDistance = 1f;
		public float maxDistance = 500f;
		public AudioRolloffMode rolloffMode;
		public AudioMixerGroup outputAudioMixerGroup;

		/// <summary>True from Play until the clip's length has passed (never ending when looping), unless stopped or paused.</summary>
		public bool isPlaying
		{
			get
			{
				if (!playing || paused) return false;
				if (loop || clip == null) return true;
				return Time.time - startTime < clip.length / Mathf.Max(pitch, 0.0001f);
			}
		}

		public float time
		{
			get { return playing ? (Time.time - startTime) * pitch : 0f; }
			set { startTime = Time.time - value / Mathf.Max(pitch, 0.0001f); }
		}

		public void Play()
		{
			playing = true;
			paused = false;
			startTime = Time.time;
		}

		public void Play(ulong delay) { Play(); }
		public void Stop() { playing = false; paused = false; }
		public void Pause() { paused = playing; }
		public void UnPause() { paused = false; }
		public void PlayOneShot(AudioClip clip) { }
		public void PlayOneShot(AudioClip clip, float volumeScale) { }

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
	}

	public class AudioListener : Behaviour
	{
		public static float volume = 1f;
		public static bool pause;
	}
}

namespace UnityEngine.Audio
{
	/// <summary>A mixer: named exposed parameters and groups found by path.</summary>
	public class AudioMixer : Object
	{
		readonly Dictionary<string, float> parameters = new Dictionary<string, float>();
		public List<AudioMixerGroup> groups = new List<AudioMixerGroup>();
		public AudioMixerGroup outputAudioMixerGroup;

		public bool SetFloat(string name, float value)
		{
			parameters[name] = value;
			return true;
		}

		public bool GetFloat(string name, out float value) { return parameters.TryGetValue(name, out value); }

		public bool ClearFloat(string name) { return parameters.Remove(name); }

		/// <summary>Groups whose name or path contains the sub path; an empty sub path gives all.</summary>
		public AudioMixerGroup[] FindMatchingGroups(string subPath)
		{
			var result = new List<AudioMixerGroup>();
			foreach (var g in groups)
				if (string.IsNullOrEmpty(subPath) || g.name.Contains(subPath)) result.Add(g);
			return result.ToArray();
		}
	}

	public class AudioMixerGroup : Object
	{
		public AudioMixer audioMixer;
	}
}
