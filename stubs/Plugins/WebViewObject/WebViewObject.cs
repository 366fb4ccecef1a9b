// Stand-in for the native web view plugin's WebViewObject (stubs/, not the plugin's code): shows no page, holds what it was given.
using System;

public class WebViewObject : UnityEngine.MonoBehaviour
{
    public string url;
    public bool visibility;
    public int marginLeft, marginTop, marginRight, marginBottom;
    private Action<string> m_callFromJS;

    public void Init(Action<string> cb, bool transparent, string ua)
    {
        m_callFromJS = cb;
    }

    public void LoadURL(string url)
    {
        this.url = url;
        Console.WriteLine("WebView " + url);
    }

    public void SetVisibility(bool v) { visibility = v; }

    public void SetMargins(int left, int top, int right, int bottom)
    {
        marginLeft = left;
        marginTop = top;
        marginRight = right;
        marginBottom = bottom;
    }
}
