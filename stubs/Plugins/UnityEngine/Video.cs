// Stand-in for the engine's video player (stubs/, not the engine's code): a clip plays for its length on the game clock; frames are a blank texture.
namespace UnityEngine.Video
{
	public enum VideoSource { VideoClip, Url }
	public enum VideoAudioOutputMode { None, AudioSource, Direct, APIOnly }

	public class VideoClip : Object
	{
		public double length;
		public uint width;
		public uint height;
	}

	public class VideoPlayer : Behaviour
	{
		bool playing;
		double startTime;
		Texture frame;
		readonly System.Collections.Generic.Dictionary<ushort, AudioSource> targets = new System.Collections.Generic.Dictionary<ushort, AudioSource>();

		public bool playOnAwake = true;
		public VideoSource source;
		public VideoAudioOutputMode audioOutputMode;
		public VideoClip clip;
		public string url;

		public bool isPrepared { get; private set; }

		public Texture texture { get { return isPrepared ? frame : null; } }

		/// <summary>Seconds played; stops at the clip's end.</summary>
		public double time
		{
			get
			{
				if (!playing) return 0;
				double t = Time.time - startTime;
				double len = clip != null ? clip.length : 0;
				return t < len ? t : len;
			}
		}

		public bool isPlaying { get { return playing && time < (clip != null ? clip.length : 0); } }

		public void EnableAudioTrack(ushort trackIndex, bool enabled) { }

		public void SetTargetAudioSource(ushort trackIndex, AudioSource source) { targets[trackIndex] = source; }

		public void Prepare()
		{
			frame = new Texture2D(clip != null ? (int)clip.width : 0, clip != null ? (int)clip.height : 0);
			isPrepared = true;
		}

		public void Play()
		{
			if (!isPrepared) Prepare();
			playing = true;
			startTime = Time.time;
		}

		public void Stop() { playing = false; }
	}
}
