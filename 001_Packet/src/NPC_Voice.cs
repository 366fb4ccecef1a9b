/*
 * Plays this NPC's voice once each time the player's character comes within the voice range,
 * checking distance every 0.4 seconds on clients. Start finds the Unit on the same object and
 * launches FindNearestPlayer. That coroutine loads the VoicePlayData, compares the 2D distance
 * against its range and, on entering range, starts CoPlayVoice, which waits the optional delay
 * before playing. Leaving range re-arms playback and reloads the voice data.
 */
using System.Collections;
using UnityEngine;

public class NPC_Voice : MonoBehaviour
{
	public VoiceType voiceType = VoiceType.NPC_Greet;
	public float range = 3;
	public float time = 0;

	/// <summary>
	/// Re-armed only when the player leaves range, so one approach plays at most one voice.
	/// </summary>
	private bool playable = true;
	private Unit npc = null;
	private VoicePlayData voicePlayData = null;

	private void Start()
	{
		if (GameSaveData.instance == null)
			return;

		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
			return;

		npc = this.GetComponent<Unit>();
		if (npc == null)
			return;

		StartCoroutine(FindNearestPlayer());
	}

	private void OnDestroy()
	{
		StopAllCoroutines();
	}

	void SetVoicePlayData()
	{
		ItemInfo itemInfo = ItemManager.instance.GetItemInfoByGuid(npc.ID);
		if(itemInfo == null)
			return;

		voicePlayData = VoiceManager.instance.GetVoicePlayData(itemInfo.guid, voiceType, false);
	}

	IEnumerator CoPlayVoice(float dist)
	{
		if (time > 0)
			yield return new WaitForSeconds(time);

		GameManager.instance.PlayWithFilePath(voicePlayData.voicePath, npc.position , AudioCategory.Voice);
		
	}

	IEnumerator FindNearestPlayer()
	{
		SetVoicePlayData();

		bool havemark = false;

		string moveTargetguid = GameManager.character != null && GameManager.character.move_target != null ? GameManager.character.move_target.guid : string.Empty;
		WaitForSeconds waitForThink = new WaitForSeconds(0.4f);

		while (true)
		{
			yield return new WaitUntil(() => this.gameObject != null && this.gameObject.activeSelf == true);

			if (voicePlayData == null)
				yield break;

			// A negative range in the voice data ends the polling coroutine for good.
			if (voicePlayData.range < 0)
				yield break;

			if (GameManager.character == null)
			{
				yield return waitForThink;
				continue;
			}

			float dist = Vector2.Distance(GameManager.character.position, npc.position);

			bool near = dist <= voicePlayData.range;

			if (near && playable)
			{
				if (QuestAcceptor.instance != null)
					havemark = QuestAcceptor.instance.GetQuestMarkUnit(npc);

				// Skipped only when the NPC has a quest mark and the player was already moving
				// toward this NPC at the previous check.
				if (havemark == false || moveTargetguid != npc.guid)
					StartCoroutine(CoPlayVoice(dist));

				playable = false;
			}
			else if (near == false)
			{
				playable = true;

				SetVoicePlayData();
			}

			moveTargetguid = GameManager.character != null && GameManager.character.move_target != null ? GameManager.character.move_target.guid : string.Empty;

			yield return waitForThink;
		}
	}
}
