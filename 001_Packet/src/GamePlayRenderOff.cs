/*
 * Counts the enabled instances: the first one enabled turns the main camera off, and the last one
 * disabled turns that same camera back on.
 */
using UnityEngine;

public class GamePlayRenderOff : MonoBehaviour 
{
	public static int hideCount = 0;

	static Camera mainCamera = null;

	void OnEnable()
	{
		if (hideCount == 0)
		{
			mainCamera = Camera.main;
			if (mainCamera != null)
				mainCamera.enabled = false;
		}
		++hideCount;
	}

	void OnDisable()
	{
		--hideCount;
		if (hideCount == 0 && mainCamera != null)
			mainCamera.enabled = true;
	}
}
