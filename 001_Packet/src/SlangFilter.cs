/*
 * Keeps one filter object across scenes: Awake destroys any earlier instance's object and takes
 * its place, then loads the ban_word JSON resource unless running as a dedicated server. Filter
 * returns the text unchanged on a dedicated server and otherwise returns the manager's result.
 */
using UnityEngine;

internal class SlangFilter : MonoBehaviour
{
    public static SlangFilter instance { get; private set; }

    SlangFilterManager m_filter = new SlangFilterManager();
    void Awake()
    {
        if(instance != null)
        {
            Destroy(instance.gameObject);
        }
        
        instance = this;
        DontDestroyOnLoad(this.gameObject);

        if(GameManager.clientmode == GameManager.ClientMode.DedicateServer)
			return;

		TextAsset f = Resources.Load<TextAsset>("ban_word");
        m_filter.LoadJson(f.text);
    }

    public string Filter(string text, SlangFilterManager.TextType type)
    {
        if(GameManager.clientmode == GameManager.ClientMode.DedicateServer)
			return text;

        return m_filter.RemoveSlang(text, type);
    }
}
