using UnityEngine;

public class GUI_DynamicLinkEvent : MonoBehaviour
{
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Sends a friend invitation through Firebase Dynamic Links.
    /// </summary>
    public void SendAddFriend()
    {
        FirebaseDynamicLinks.instance.SendDynamicLink((int)FirebaseDynamicLinks.EventType.AddFriend);
    }
}
