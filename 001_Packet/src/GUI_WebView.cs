/*
 * Opens URLs in a native WebViewObject sized to this panel. Any instance can broadcast EventData
 * through the static OnOpenWebView event. Every live GUI_WebView receives it, and those whose
 * refreshSelectKey matches load the URL, set the localized title and raise openEvent.
 * OpenWebViewWIndow builds the EventData from VersionManager strings keyed by the URL type name.
 * CloseWindow destroys the web view and raises closeEvent.
 */
using System;
using DoozyUI;
using TMPro;
using UnityEngine;
using UnityEngine.Events;

public class GUI_WebView : MonoBehaviour
{
    public URLType urltype;

    [Space]
    public string refreshSelectKey;
    public TextMeshProUGUI windowTitle;
    public UnityEvent openEvent;
    public UnityEvent closeEvent;
    public RectTransform parentRect;

    [Serializable]
    public class EventData
    {
        public string refreshSelectKey;
        public string androidUrl;
        public string androidTitleKey;

        public string iosUrl;
        public string iosTitleKey;

        public URLType urltype;
    }

    private WebViewObject webViewObject;

    public EventData editorEventData = new EventData();

    /// <summary>
    /// Static, so an event raised from one panel reaches every subscribed panel. Awake and
    /// OnDestroy tie each instance's subscription to its lifetime.
    /// </summary>
    public static event Action<EventData> OnOpenWebView;
    public static void OpenWebView(EventData eventdata)
    {
        if (OnOpenWebView != null)
        {
            OnOpenWebView(eventdata);
        }
    }


    void Awake()
    {
        OnOpenWebView += GuiWebView_Open;
    }

    void OnDestroy()
    {
        OnOpenWebView -= GuiWebView_Open;
    }

    void GuiWebView_Open(EventData eventData)
    {
        if (eventData == null)
            return;

        // If both keys are empty the event passes. Otherwise the keys must be equal, so a panel
        // keyed A ignores events keyed B or with no key.
        if (refreshSelectKey != string.Empty || eventData.refreshSelectKey != string.Empty)
        {
            if(eventData.refreshSelectKey != this.refreshSelectKey)
            {
                return;
            }
        }

        string url = string.Empty;
        string url_android = string.Empty;

        // The escaped nickname-with-tag fills the URL's first format placeholder.
        if (eventData.urltype == URLType.ContactUs)
        {
            url = String.Format(eventData.androidUrl, WWW.EscapeURL(Starter.API.Game.NicknameWithTag));
            url_android = String.Format(eventData.androidUrl, WWW.EscapeURL(Starter.API.Game.NicknameWithTag));
        }
        else
        {
            url = eventData.iosUrl;
            url_android = eventData.androidUrl;
        }

        openEvent.Invoke();

        if (windowTitle != null)
            windowTitle.text = I2.Loc.ScriptLocalization.Get(eventData.androidTitleKey);

        // Only url_android is loaded; url is only logged.
        StartWebView(url_android);

        Debug.Log(String.Format("iosUrl = {0}", url));
        Debug.Log(String.Format("eventData.androidUrl = {0}", url_android));
    }


    public void StartWebView(string strUrl)
    {
        if (string.IsNullOrEmpty(strUrl))
            return;

        // The native view is created once and reused, so later opens only load a new URL.
        if (webViewObject == null)
        {
            webViewObject = (new GameObject("WebViewObject")).AddComponent<WebViewObject>();
            webViewObject.Init(
                (msg) => { Debug.Log(string.Format("CallFromJS[{0}]", msg)); }
            , false, "");
        }

        webViewObject.LoadURL(strUrl);
        webViewObject.SetVisibility(true);

        var rectTransform = transform as RectTransform;

        // The scale converts canvas units to pixels, e.g. a 1080-pixel-wide screen over a
        // 720-unit-wide parent gives 1.5.
        float xScale = parentRect != null ? (float)Screen.width / parentRect.rect.width : 1;
        float yScale = parentRect != null ? (float)Screen.height / parentRect.rect.height : 1;

        // The margin is the screen space this panel does not cover, split evenly on both sides.
        float marginX = (float)Screen.width - rectTransform.rect.width * xScale;
        float marginY = (float)Screen.height - rectTransform.rect.height * yScale;

        // The panel's vertical anchored offset, in pixels, is treated as a title bar and moved
        // from the top margin to the bottom one. For example, marginY 200 and offset -60 at scale
        // 1 give bottom 160 and top 40.
        int titleBarSize = (int)Mathf.Abs(rectTransform.anchoredPosition.y * yScale);

        int left = (int)(marginX / 2);
        int bottom = (int)(marginY / 2 + titleBarSize);
        int right = (int)(marginX / 2);
        int top = (int)(marginY / 2 - titleBarSize);

        webViewObject.SetMargins(left, bottom, right, top);

        Debug.Log(String.Format("Screen.width  = {0}, Screen.height  = {1}", Screen.width, Screen.height));
        Debug.Log(String.Format("rectTransform.rect.width = {0}, rectTransform.rect.height  = {1}", rectTransform.rect.width, rectTransform.rect.height));
        Debug.Log(String.Format("marginX = {0}, marginY  = {1}, titleBarSize = {2}", marginX, marginY, titleBarSize));

    }


    public void OpenWebViewWIndow(string refreshSelectKey_ = "")
    {
        // The enum name prefixes four VersionManager keys, e.g. ContactUs gives ContactUs_Android,
        // ContactUs_Android_I2Key, ContactUs_Ios and ContactUs_Ios_I2Key.
        string returnUrl = urltype.ToString();

        if (urltype != URLType.None)
        {
            string androidUrl = string.Format("{0}_Android", returnUrl);
            string androidKey = VersionManager.GetString(androidUrl);

            string androidTitleKey = string.Format("{0}_Android_I2Key", returnUrl);
            string androidTitleValue = VersionManager.GetString(androidTitleKey);


            string iosUrl = string.Format("{0}_Ios", returnUrl);
            string iosKey = VersionManager.GetString(iosUrl);

            string iosTitleKey = string.Format("{0}_Ios_I2Key", returnUrl);
            string iosTitleValue = VersionManager.GetString(iosTitleKey);

            // Raised through the static event, so a panel opens only if its refreshSelectKey
            // equals refreshSelectKey_, which defaults to empty.
            GUI_WebView.OpenWebView(new GUI_WebView.EventData()
            {
                refreshSelectKey = refreshSelectKey_,
                urltype = urltype,
                androidUrl = androidKey,
                androidTitleKey = androidTitleValue,
                iosUrl = iosKey,
                iosTitleKey = iosTitleValue
            });
        }
        else
        {
            // None sends the inspector-set editorEventData instead of looking up URLs.
            GUI_WebView.OpenWebView(editorEventData);
        }
    }

    public void CloseWindow()
    {
        // After the deferred destroy the field compares equal to null, so the next StartWebView
        // builds a new view component.
        GameObject.Destroy(webViewObject);

        if (closeEvent != null)
            closeEvent.Invoke();
    }
}
