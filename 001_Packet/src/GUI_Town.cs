using UnityEngine;

/// <summary>
/// Opens the quit prompt when Escape (the Android back key) is released in town.
/// </summary>
public class GUI_Town : MonoBehaviour {
    public GameObject objQuitPopup;

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            objQuitPopup.SetActive(true);
        }
	}

    void OnEnable()
    {

    }

    void OnDisable()
    {
    }

}
