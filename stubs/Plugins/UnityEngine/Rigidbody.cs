// Stand-in for the engine's 3D Rigidbody (stubs/, not the engine's code): no 3D physics runs.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
	}
}
