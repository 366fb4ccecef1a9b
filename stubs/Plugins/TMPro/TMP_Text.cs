// Stand-in for TextMeshPro (stubs/, not the package's code): the text component and the input field hold their values and draw nothing.
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
    public abstract class TMP_Text : MaskableGraphic
    {
        [SerializeField] protected string m_text = "";
        public virtual string text { get { return m_text; } set { m_text = value ?? ""; } }
        public Material fontMaterial { get; set; }

        public void SetText(string sourceText) { text = sourceText; }
    }

    public class TextMeshProUGUI : TMP_Text { }

    public class TMP_InputField : Selectable
    {
        [Serializable] public class SubmitEvent : UnityEvent<string> { }

        [SerializeField] private string m_Text = "";
        public SubmitEvent onSubmit = new SubmitEvent();
        public string text { get { return m_Text; } set { m_Text = value ?? ""; } }
    }
}
