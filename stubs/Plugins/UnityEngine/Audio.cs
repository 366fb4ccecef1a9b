// Stand-in for the engine's audio components and mixer (stubs/, not the engine's code): they keep the play state and settings the code sets; no sound is made.
using System.Collections.Generic;
using UnityEngine.Audio;

namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		bool playing;
		bool paused;
		float startTime;

		public AudioClip clip;
		public float volume = 1f;
		public bool loop;
		public bool mute;
		public bool playOnAwake = true;
		public AudioMixerGroup outputAudioMixerGroup;

		/// <summary>True from Play until the clip's length has passed (never ending when looping), unless stopped or paused.</summary>
		public bool isPlaying
		{
			get
			{
				if (!playing || paused) return false;
				if (loop || clip == null) return true;
				return Time.time - startTime < clip.length;
			}
		}

		public void Play()
		{
			playing = true;
			paused = false;
			startTime = Time.time;
		}

		public void Stop() { playing = false; paused = false; }
		public void Pause() { paused = playing; }
		public void PlayOneShot(AudioClip clip) { }
	}

	public class AudioListener : Behaviour
	{
	}
}

namespace UnityEngine.Audio
{
	/// <summary>A mixer: named exposed parameters and groups found by name.</summary>
	public class AudioMixer : Object
	{
		readonly Dictionary<string, float> parameters = new Dictionary<string, float>();
		public List<AudioMixerGroup> groups = new List<AudioMixerGroup>();

		public bool SetFloat(string name, float value)
		{
			parameters[name] = value;
			return true;
		}

		/// <summary>Groups whose name contains the sub path; an empty sub path gives all.</summary>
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
	}
}
