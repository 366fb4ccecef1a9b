using UnityEngine;

/// <summary>
/// Empty component: Start and Update do nothing, so attaching it has no runtime effect.
/// </summary>
public class GameServerConnector : MonoBehaviour {
    // Use this for initialization
    void Start ()
    {
	}
	
	// Update is called once per frame
	void Update ()
    {
	}
}
