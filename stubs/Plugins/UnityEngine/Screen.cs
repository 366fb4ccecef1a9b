// Stand-in for the engine's Screen (stubs/, not the engine's code): a fixed 1280x720 screen.
namespace UnityEngine
{
	public static class Screen
	{
		public static int width { get { return 1280; } }
		public static int height { get { return 720; } }
	}
}
