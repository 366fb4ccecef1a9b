/*
 * A popup that writes an error string into textMessage and activates itself, and that deactivates
 * its GameObject whenever the component is disabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUI_ErrorMessage : MonoBehaviour
{
	public Text textMessage;
	public GameObject objPopupWindow;
	public Button button;

	void Start()
	{

	}

	void OnEnable()
	{			
	}

	void OnDisable()
	{
        gameObject.SetActive(false);
	}

	void Update()
	{

	}

	void GameManager_OnErrorMessage(string strErrorMessage)
	{
		textMessage.text = strErrorMessage;
		gameObject.SetActive(true);
	}
}
