// Stand-in for the engine's ParticleSystem (stubs/, not the engine's code): keeps its play state and settings; emits nothing.
namespace UnityEngine
{
	public class ParticleSystem : Component
	{
		bool playing;
		bool paused;
		Burst[] bursts = new Burst[0];

		public float time;
		public float duration = 5f;
		public bool loop = true;

		public bool isPlaying { get { return playing && !paused; } }
		public bool isPaused { get { return paused; } }
		public bool isStopped { get { return !playing; } }
		public bool isEmitting { get { return isPlaying; } }
		public int particleCount { get { return 0; } }

		public MainModule main { get { return new MainModule(this); } }
		public EmissionModule emission { get { return new EmissionModule(this); } }

		public void Play() { Play(true); }
		public void Play(bool withChildren)
		{
			if (!playing) time = 0;
			playing = true;
			paused = false;
			if (withChildren) ForChildren(p => p.Play(false));
		}

		public void Stop() { Stop(true); }
		public void Stop(bool withChildren)
		{
			playing = false;
			paused = false;
			if (withChildren) ForChildren(p => p.Stop(false));
		}

		public void Pause() { Pause(true); }
		public void Pause(bool withChildren)
		{
			paused = playing;
			if (withChildren) ForChildren(p => p.Pause(false));
		}

		public void Clear() { Clear(true); }
		public void Clear(bool withChildren) { }

		/// <summary>Moves the system's time forward, from zero when restart is set, and leaves it paused.</summary>
		public void Simulate(float t, bool withChildren = true, bool restart = true)
		{
			time = restart ? t : time + t;
			if (!loop && time > duration) time = duration;
			playing = true;
			paused = true;
			if (withChildren) ForChildren(p => p.Simulate(t, false, restart));
		}

		void ForChildren(System.Action<ParticleSystem> action)
		{
			foreach (var p in GetComponentsInChildren<ParticleSystem>(true))
				if (p != this) action(p);
		}

		public struct Burst
		{
			public float time;
			public short minCount;
			public short maxCount;

			public Burst(float time, short count) { this.time = time; minCount = count; maxCount = count; }
			public Burst(float time, short minCount, short maxCount) { this.time = time; this.minCount = minCount; this.maxCount = maxCount; }
		}

		public struct MainModule
		{
			readonly ParticleSystem system;
			internal MainModule(ParticleSystem system) { this.system = system; }
			public float duration { get { return system.duration; } set { system.duration = value; } }
			public bool loop { get { return system.loop; } set { system.loop = value; } }
		}

		public struct EmissionModule
		{
			readonly ParticleSystem system;
			internal EmissionModule(ParticleSystem system) { this.system = system; }
			public int burstCount { get { return system.bursts.Length; } }
			public void SetBursts(Burst[] bursts) { system.bursts = (Burst[])bursts.Clone(); }
			public int GetBursts(Burst[] bursts)
			{
				System.Array.Copy(system.bursts, bursts, System.Math.Min(bursts.Length, system.bursts.Length));
				return system.bursts.Length;
			}
		}
	}
}
