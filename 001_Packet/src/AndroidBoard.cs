/*
 * Reads and writes the Android system clipboard through Unity's Java bridge to implement IBoard.
 * init fetches the current activity and its application context, and SetText and GetText call it
 * first when any of the three references is still null. SetText stores a plain-text clip, then
 * shows a short toast that showToast builds on the UI thread from the shared toastString field.
 */
using UnityEngine;

class AndroidBoard : IBoard
{
    private AndroidJavaObject currentActivity;
    private AndroidJavaClass UnityPlayer;
    private AndroidJavaObject context;
    private string toastString;

    public AndroidBoard()
    {
    }
    
    public void init()
    {
        // The Java objects are looked up only on Android; on other platforms the fields stay null.
        if (Application.platform == RuntimePlatform.Android)

        {
            UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            currentActivity = UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
            context = currentActivity.Call<AndroidJavaObject>("getApplicationContext");
        }
    }

    public void SetText(string str)
    {
        if (currentActivity == null || UnityPlayer == null || context == null)
        {
            init();
        }
        // The clipboard service name is read as a static from the context object, then passed to
        // getSystemService on the activity.
        var CLIPBOARD_SERVICE = context.GetStatic<AndroidJavaObject>("CLIPBOARD_SERVICE");
        var clipboard = currentActivity.Call<AndroidJavaObject>("getSystemService", CLIPBOARD_SERVICE);

        var clipData = new AndroidJavaClass("android.content.ClipData");
        var clip = clipData.CallStatic<AndroidJavaObject>("newPlainText", "simple text", str);

        clipboard.Call("setPrimaryClip", clip);

        toastString = str;

        showToastOnUiThread("Copied to clipboard: " + toastString);
    }

    void showToastOnUiThread(string toastString)
    {
        // The message goes through the field because the runnable given to runOnUiThread takes no
        // arguments, so showToast reads it when it runs.
        this.toastString = toastString;
        currentActivity.Call("runOnUiThread", new AndroidJavaRunnable(showToast));
    }

    void showToast()
    {
        var toastClass = new AndroidJavaClass("android.widget.Toast");
        var javaString = new AndroidJavaObject("java.lang.String", toastString);
        var toast = toastClass.CallStatic<AndroidJavaObject>("makeText", context, javaString, toastClass.GetStatic<int>("LENGTH_SHORT"));
        toast.Call("show");
    }

    public string GetText()
    {
        if (currentActivity == null || UnityPlayer == null || context == null)
        {
            init();
        }

        var CLIPBOARD_SERVICE = context.GetStatic<AndroidJavaObject>("CLIPBOARD_SERVICE");
        var clipboard = currentActivity.Call<AndroidJavaObject>("getSystemService", CLIPBOARD_SERVICE);
        var clipData = clipboard.Call<AndroidJavaObject>("getPrimaryClip");

        // An empty clipboard gives a null clip, which is returned as an empty string.
        if (clipData == null)
        {
            return string.Empty;
        }

        // Only the first item of the clip is read.
        var item = clipData.Call<AndroidJavaObject>("getItemAt", 0);

        if (item != null)
        {
            return item.Call<string>("getText");
        }

        return string.Empty;
        

    }
}
