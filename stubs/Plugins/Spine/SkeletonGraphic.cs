// Stand-in for Spine's runtime (SkeletonGraphic) (stubs/, not the runtime's code): holds the starting animation, draws nothing.
namespace Spine
{
}

namespace Spine.Unity
{
    public class SkeletonGraphic : UnityEngine.MonoBehaviour
    {
        public string startingAnimation;
        public bool startingLoop;
    }
}

namespace Spine.Unity.Examples
{
    internal static class ImportedNamespaceMarker { }
}
