/*
 * Plays the clip at sceneBGMPath, loaded asynchronously, while enabled. On disable it restores the
 * local instance's current stage music when there is one.
 */
using UnityEngine;

public class GUI_SceneBGM : MonoBehaviour
{
	public string sceneBGMPath; // 사용하려는 SceneBgm 경로 

	void OnEnable()
	{
		// An empty path leaves the current music playing.
		if (string.IsNullOrEmpty(sceneBGMPath))
			return;

		StartCoroutine(GameManager.instance.GetAssetAsync<AudioClip> (sceneBGMPath,
			(audioClip) => { GameManager.instance.PlayBGM(audioClip); }));
	}

	void OnDisable()
	{
		GamePlayInstance instance = GamePlayInstanceManager.instance.GetLocalInstance();
		if (instance == null)
			return;
		
		GameManager.instance.PlayBGM(instance.playController.currentStage.audioBGM);
	}
}
