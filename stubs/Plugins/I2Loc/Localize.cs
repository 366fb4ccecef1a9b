// Stand-in for the I2 Localization library's Localize component (stubs/, not the library's code).
using System.Reflection;
using UnityEngine;

namespace I2.Loc
{
    // Writes the translation of its term, with the object's parameters filled in, into the
    // text of the first component beside it that has one (a UI or TextMesh Pro label).
    public partial class Localize : MonoBehaviour
    {
        [SerializeField] string mTerm = string.Empty;

        public string Term
        {
            get { return mTerm; }
            set
            {
                if (!string.IsNullOrEmpty(value)) mTerm = value;
                OnLocalize(true);
            }
        }

        // The last text written, for what the label shows.
        public string TranslatedText { get; private set; }

        void OnEnable() { OnLocalize(); }

        public void OnLocalize(bool Force = false)
        {
            if (!Force && !isActiveAndEnabled) return;
            if (string.IsNullOrEmpty(mTerm)) return;
            string translation = LocalizationManager.GetTranslation(mTerm);
            LocalizationManager.ApplyLocalizationParams(ref translation, gameObject);
            TranslatedText = translation;
            foreach (Component c in GetComponents<Component>())
            {
                if (c == this) continue;
                PropertyInfo text = c.GetType().GetProperty("text", BindingFlags.Public | BindingFlags.Instance);
                if (text != null && text.PropertyType == typeof(string) && text.CanWrite)
                {
                    text.SetValue(c, translation);
                    break;
                }
            }
        }
    }
}
