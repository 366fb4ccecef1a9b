/*
 * Persists a Toggle's on/off state in PlayerPrefs under filterName. Start restores it, with a
 * missing key reading as 0 (off), and ChangeValue saves it.
 */
using UnityEngine;

public class GUI_ManufactureFilter : MonoBehaviour
{
    public string filterName;
    UnityEngine.UI.Toggle toggle;
    GUI_List guiList;

    void Start()
    {
        int isOn = PlayerPrefs.GetInt(filterName);

        toggle = GetComponent<UnityEngine.UI.Toggle>();

        if (toggle == null)
        {
            return;
        }
        
        toggle.isOn = isOn == 0 ? false : true;
    }

    public void ChangeValue()
    {
        if (toggle == null)
        {
            return;
        }
        PlayerPrefs.SetInt(filterName, toggle.isOn == true ? 1 : 0);
    }
}
