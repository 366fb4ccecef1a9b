/*
 * Back button that runs on click or when Escape is released. If the destination, targetScene or
 * GameManager.PreviousScene, is already listed by UnityUtil.GetAllScene, it unloads its own scene.
 * Otherwise it loads the destination.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Starter.API.UI;

[RequireComponent(typeof(Button))]
public class GUI_Btn_Back : MonoBehaviour
{
	public enum Action
	{
		ToScene,
		ToPreviousScene,
	}

	public Action action;
	public string targetScene;

	Button btn;

	// Use this for initialization
	void Start()
	{
		btn = GetComponent<Button>();
		if (btn == null)
		{
			Debug.LogError("There is no button");
			return;
		}
		btn.onClick.AddListener(DoAction);
	}

	// Update is called once per frame
	void Update()
	{
		// Escape triggers the action whenever it is released, whether or not the button is
		// clicked.
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			DoAction();
		}
	}

	void DoAction()
	{
		switch (action)
		{
			case Action.ToScene:
				{
					var scenes = UnityUtil.GetAllScene();
					if (scenes.Exists(s => s.name == targetScene))
					{
						GameManager.UnloadScene(gameObject.scene.name);
					}
					else
					{
						GameManager.LoadScene(targetScene);
					}
				}
				break;
			case Action.ToPreviousScene:
				{
					var scenes = UnityUtil.GetAllScene();
					if (scenes.Exists(s => s.name == GameManager.PreviousScene))
					{
						GameManager.UnloadScene(gameObject.scene.name);
					}
					else
					{
						GameManager.LoadPreviousScene();
					}
				}
				break;
		}
	}
}
