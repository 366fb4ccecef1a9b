using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GUI_Guild : MonoBehaviour {

	public UnityEvent beginGuildWindow;
	public UnityEvent MainWindow;

	// Use this for initialization
	void Start () {
		OnEnable();
	}

	private void OnEnable()
	{
		// Decides which guild window to open on each enable; Start calls it too.
		StartCoroutine(StartInputDelay(0.5f));
	}

	private void OnDisable()
	{
	}

	// Update is called once per frame
	void Update () {
		
	}

	IEnumerator StartInputDelay(float tiem_)
	{
		// 컴포넌트 활성화 상태까지 기다린다.
		yield return new WaitUntil(() => enabled == true);

		// Having guild data picks the main guild window, otherwise the join or create window.
		Packet.GuildData groupuid = GameSaveData.instance.GetMyGuildData();
		if (groupuid != null)
		{
			MainWindow.Invoke();
		}
		else
		{
			beginGuildWindow.Invoke();
		}
	}
}
