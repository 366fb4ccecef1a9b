// Stand-in for the engine's Canvas and CanvasGroup (stubs/, not the engine's code): they hold their settings and draw nothing.
namespace UnityEngine
{
    public class Canvas : Behaviour
    {
        public Camera worldCamera { get; set; }
        static Material s_ETC1Material;
        public static Material GetETC1SupportedCanvasMaterial() { return s_ETC1Material ?? (s_ETC1Material = new Material()); }
    }

    public class CanvasGroup : Behaviour
    {
        [SerializeField] private float m_Alpha = 1f;
        public float alpha { get { return m_Alpha; } set { m_Alpha = Mathf.Clamp01(value); } }
    }
}
