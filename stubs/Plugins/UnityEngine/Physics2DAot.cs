// Stand-in for the engine's 2D joint and effector components, which only the ahead-of-time stubs name (stubs/, not the engine's code).
namespace UnityEngine
{
    public class TargetJoint2D : Behaviour
    {
    }

    public class SurfaceEffector2D : Behaviour
    {
    }
}
