/*
 * Fires closeEvent on disable and on destroy, so destroying an active object fires it twice.
 */
using UnityEngine;


public class GUI_CloseEvent : MonoBehaviour
{
	public UnityEngine.Events.UnityEvent closeEvent;

	void OnEnable()
	{
	}

	void Awake()
	{
	}

	private void OnDisable()
	{
		closeEvent.Invoke();
	}

	void OnDestroy()
	{
		closeEvent.Invoke();
	}
}
