// Stand-in for the letterbox camera package (stubs/, not the package's code): holds the forced screen ratio; nothing is drawn.
using UnityEngine;

namespace LetterboxCamera
{
    public class ForceCameraRatio : MonoBehaviour
    {
        /// <summary>Width and height of the forced ratio, e.g. 16:9.</summary>
        public Vector2 ratio = new Vector2(16f, 9f);
    }

    public class ForceCameraRatioInScene : MonoBehaviour
    {
        public Vector2 ratio = new Vector2(16f, 9f);
    }
}
