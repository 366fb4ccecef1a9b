// Stand-in for the engine's Rigidbody2D (stubs/, not the engine's code): holds the settings the code sets; no physics step moves it.
namespace UnityEngine
{
	public enum RigidbodyInterpolation2D { None, Interpolate, Extrapolate }
	public enum RigidbodySleepMode2D { NeverSleep, StartAwake, StartAsleep }

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public RigidbodyInterpolation2D interpolation;
		public RigidbodySleepMode2D sleepMode = RigidbodySleepMode2D.StartAwake;

		/// <summary>A sleeping body keeps still.</summary>
		public void Sleep() { velocity = Vector2.zero; }
	}
}
