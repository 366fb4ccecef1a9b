/*
 * Binds a Toggle to an integer PlayerPrefs key, where a missing key reads as 0 and reversal
 * inverts the meaning.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUI_ToggleOption : MonoBehaviour {
    public string optionName;
    Toggle toggle;

    public bool reversal;
    // Use this for initialization
    void Start () {
        
        var optionValue = PlayerPrefs.GetInt(optionName);
        toggle = GetComponent<Toggle>();
        if (toggle == null)
            return;
        toggle.isOn = reversal ? optionValue == 0 : !(optionValue == 0);
    }

    public void ChangeValue()
    {
        if (toggle == null)
            return;
        // Stores 1 when isOn differs from reversal, so with reversal on, a toggle that is on
        // stores 0.
        PlayerPrefs.SetInt(optionName, toggle.isOn != reversal ? 1 : 0);
    }
}
