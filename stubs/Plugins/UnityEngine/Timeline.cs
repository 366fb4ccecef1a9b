// Stand-in for the engine's timeline track and clip assets, which only the ahead-of-time stubs name (stubs/, not the engine's code).
namespace UnityEngine.Timeline
{
    public class AnimationTrack : ScriptableObject
    {
    }

    public class ActivationTrack : ScriptableObject
    {
    }

    public class AnimationPlayableAsset : ScriptableObject
    {
    }

    public class AudioPlayableAsset : ScriptableObject
    {
    }
}
