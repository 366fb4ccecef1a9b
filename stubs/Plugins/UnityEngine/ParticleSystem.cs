// Stand-in for the engine's ParticleSystem (stubs/, not the engine's code): keeps its play state and bursts; emits nothing.
namespace UnityEngine
{
	public class ParticleSystem : Component
	{
		Burst[] bursts = new Burst[0];

		public float time;
		public bool isPlaying { get; private set; }

		public EmissionModule emission { get { return new EmissionModule(this); } }

		public void Play()
		{
			isPlaying = true;
		}

		public void Pause()
		{
			isPlaying = false;
		}

		/// <summary>Sets the system's time, from zero, and leaves it paused there.</summary>
		public void Simulate(float t)
		{
			time = t;
			isPlaying = false;
		}

		public void Stop()
		{
			isPlaying = false;
			time = 0;
		}

		public struct Burst
		{
			public float time;
			public short minCount;
			public short maxCount;

			public Burst(float time, short count)
			{
				this.time = time;
				minCount = count;
				maxCount = count;
			}
		}

		public struct EmissionModule
		{
			readonly ParticleSystem system;

			internal EmissionModule(ParticleSystem system) { this.system = system; }

			public void SetBursts(Burst[] bursts) { system.bursts = (Burst[])bursts.Clone(); }
		}
	}
}
