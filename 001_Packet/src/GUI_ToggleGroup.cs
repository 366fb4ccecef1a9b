using UnityEngine;

/// <summary>
/// A placeholder group referenced by GUI_Toggle; it holds no logic.
/// </summary>
public class GUI_ToggleGroup : MonoBehaviour {

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
