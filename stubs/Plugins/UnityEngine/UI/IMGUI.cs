// Stand-in for the engine's immediate-mode GUI (stubs/, not the engine's code): nothing is drawn; a control is pressed only by a typed press.
namespace UnityEngine
{
    public class GUIStyle
    {
        public int fontSize { get; set; }
        public float fixedWidth { get; set; }
        public float fixedHeight { get; set; }
    }

    public class GUISkin : ScriptableObject
    {
        public GUIStyle button = new GUIStyle();
        public GUIStyle label = new GUIStyle();
        public GUIStyle horizontalScrollbar = new GUIStyle();
        public GUIStyle horizontalScrollbarLeftButton = new GUIStyle();
        public GUIStyle horizontalScrollbarRightButton = new GUIStyle();
        public GUIStyle verticalScrollbar = new GUIStyle();
        public GUIStyle verticalScrollbarUpButton = new GUIStyle();
        public GUIStyle verticalScrollbarDownButton = new GUIStyle();
    }

    public sealed class GUILayoutOption
    {
        internal GUILayoutOption() { }
    }

    public static class GUI
    {
        static GUISkin s_Skin;
        public static GUISkin skin { get { return s_Skin ?? (s_Skin = ScriptableObject.CreateInstance<GUISkin>()); } set { s_Skin = value; } }
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static Color color { get; set; } = Color.white;
        public static int depth { get; set; }
        public static void DrawTexture(Rect position, Texture image) { }
    }

    public static class GUIUtility
    {
        /// <summary>The text clipboard, kept in memory.</summary>
        public static string systemCopyBuffer { get; set; } = "";
    }

    public static class GUILayout
    {
        static string s_Press;
        static int s_PressIndex, s_Seen;

        /// <summary>Presses the button or toggle of that label on the next OnGUI: "LABEL#N" the Nth of that label in draw order.</summary>
        public static void Press(string label)
        {
            int hash = label.LastIndexOf('#'), n;
            s_Press = label;
            s_PressIndex = 1;
            s_Seen = 0;
            // "OK#2" presses the second control labelled OK. A label without a trailing number, or
            // one starting with '#', is matched whole.
            if (hash > 0 && int.TryParse(label.Substring(hash + 1), out n))
            {
                s_Press = label.Substring(0, hash);
                s_PressIndex = n;
            }
        }

        /// <summary>Ends a frame's OnGUI calls: a press no control took is dropped.</summary>
        internal static void EndFrame()
        {
            if (s_Press != null)
                Debug.LogWarningFormat("No control '{0}'#{1} was drawn.", s_Press, s_PressIndex);
            s_Press = null;
        }

        /// <summary>
        /// For OK#2 the first OK control counts s_Seen to 1 and stays unpressed. The second reaches
        /// 2, returns true and clears the press so no later control takes it.
        /// </summary>
        static bool Pressed(string text)
        {
            if (s_Press == null || text != s_Press || ++s_Seen < s_PressIndex)
                return false;
            s_Press = null;
            return true;
        }

        public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
        public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }
        public static void Space(float pixels) { }
        public static void Label(string text, params GUILayoutOption[] options) { }
        public static void Label(Texture image, params GUILayoutOption[] options) { }
        public static bool Button(string text, params GUILayoutOption[] options) { return Pressed(text); }
        public static bool Toggle(bool value, string text, params GUILayoutOption[] options) { return Pressed(text) ? !value : value; }
        public static void BeginArea(Rect screenRect) { }
        public static void EndArea() { }
        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void BeginVertical(string style, params GUILayoutOption[] options) { }
        public static void EndVertical() { }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return scrollPosition; }
        public static void EndScrollView() { }
    }
}
