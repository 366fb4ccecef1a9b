/*
 * Holds a name field; its enable and disable handlers do nothing.
 */
using UnityEngine;

public class GUI_Screen : MonoBehaviour
{
    public string name;

	void OnEnable ()
	{
	}

	void OnDisable ()
	{
	}
}
