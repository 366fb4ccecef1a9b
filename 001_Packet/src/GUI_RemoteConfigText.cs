/*
 * Shows the remote-config string for key in text, refreshing on enable and whenever RemoteConfig
 * raises Fetched.
 */
using Starter.Config;
using TMPro;
using UnityEngine;

public class GUI_RemoteConfigText : MonoBehaviour {
    public string key;
    public TextMeshProUGUI text;

    void OnEnable() {
        RemoteConfig.Fetched += Fetched;
        Fetched();
    }

    void Fetched()
    {
        if (text == null) {
            return;
        }
        text.text = RemoteConfig.GetString(key, string.Empty);
    }
}
