using UnityEngine;

public class NPC_StartPosition : Unit
{
	// Use this for initialization
	void Start ()
    {
        // Used only as a position marker, so it hides itself at start.
        gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}
}
