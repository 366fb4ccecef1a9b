/*
 * Drives the revival-penalty view for the character of an inventory item. It fires death, living,
 * revivalPenalty or empty events, counts down the penalty buff and shows the gold cost to clear
 * it. OnEnable subscribes to item changes and to GameManager revive, spawn, buff and stage events,
 * and every one of them leads to UpdateUI, which re-finds the penalty buff for this character.
 * OnDisable removes the same handlers and stops coroutines. FixedUpdate counts the buff down from
 * server time and drops it once it expires. RemoveRevivalPenalty asks the server to clear the
 * penalty and refreshes when the acknowledgement arrives.
 */
using Nettention.Proud;
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;

public class GUIExt_Item_RevivalPenalty : MonoBehaviour
{
	public GUIData_Item itemdata;

	[Space]
	public TextMeshProUGUI time;

	public TextMeshProUGUI penaltyCost;

	public TextMeshProUGUI lackPenaltyCost;

	public GameObject lackCost;

	public UnityEvent revivalPenalty;

	public UnityEvent living;

	public UnityEvent death;

	public UnityEvent empty;

	private InventoryItem inventory_item;

	private BuffInstance plenaltyBuff;

	/// <summary>
	/// Penalty buff id copied from RevivalDataManager at the start of each UpdateUI; the lambdas in
	/// FixedUpdate and RemoveRevivalPenalty match on this cached value.
	/// </summary>
	private int buffID;

	/// <summary>
	/// Blocks repeated penalty-removal requests until the server acknowledgement for the awaited id
	/// arrives.
	/// </summary>
	private SendPacketBlockUntilAck packetLock = new SendPacketBlockUntilAck();

	private void OnEnable()
	{
		plenaltyBuff = null;
		if (itemdata == null)
		{
			itemdata = GetComponent<GUIData_Item>();
		}
		GameManager.OnRevive += GameManager_OnRevive;
		itemdata.OnChanged += Itemdata_OnChanged;
		GameManager.OnLocalPlayerSpawn += GameManager_OnLocalPlayerSpawn;
		GameManager.OnAddBuff += GameManager_OnAddBuff;
		GameManager.OnRemoveBuff += GameManager_OnRemoveBuff;
		GameManager.OnDungeonStageStart += GameManager_OnDungeonStageStart;
		Itemdata_OnChanged(itemdata);
	}

	private void OnDisable()
	{
		plenaltyBuff = null;
		itemdata.OnChanged -= Itemdata_OnChanged;
		GameManager.OnDungeonStageStart -= GameManager_OnDungeonStageStart;
		GameManager.OnRevive -= GameManager_OnRevive;
		GameManager.OnLocalPlayerSpawn -= GameManager_OnLocalPlayerSpawn;
		GameManager.OnAddBuff -= GameManager_OnAddBuff;
		GameManager.OnRemoveBuff -= GameManager_OnRemoveBuff;
		StopAllCoroutines();
	}

	private void GameManager_OnDungeonStageStart(DungeonAddress obj)
	{
		UpdateUI();
	}

	private void FixedUpdate()
	{
		if (plenaltyBuff == null || GameManager.myPlayerData == null || inventory_item == null)
		{
			return;
		}
		TimeSpan timeSpan = ServerTime.Time - plenaltyBuff.startTime;
		// Remaining seconds are the duration minus the time elapsed since the buff started; a 600
		// s buff started 125 s ago leaves 475 s, shown as 07:55.
		float num = plenaltyBuff.duration - (float)timeSpan.TotalSeconds;
		if (num < 0f)
		{
			// On expiry the buff is removed from the local save data for this character, so the
			// following UpdateUI finds none and leaves the penalty state.
			GameManager.myPlayerData.buffs.RemoveAll((BuffInstance r) => r.buffID == buffID && r.characteruid == inventory_item.uid);
			UpdateUI();
		}
		else
		{
			TimeSpan timeSpan2 = TimeSpan.FromSeconds((double)num);
			if (time != null)
			{
				time.text = $"{timeSpan2.Minutes:D2}:{timeSpan2.Seconds:D2}";
			}
		}
	}

	private void GameManager_OnRemoveBuff(BuffInstance buffInstance)
	{
		UpdateUI();
	}

	private void GameManager_OnAddBuff(BuffInstance buffInstance)
	{
		UpdateUI();
	}

	private void Itemdata_OnChanged(GUIData_Item obj)
	{
		inventory_item = obj.inventory_item;
		UpdateUI();
	}

	private void GameManager_OnRevive()
	{
		UpdateUI();
	}

	private void GameManager_OnLocalPlayerSpawn(Character character)
	{
		if (!(inventory_item == null))
		{
			// Only in town is a dead character of this item revived automatically, sending false
			// as the last argument where GUIExt_Item_Revival sends true.
			if (!GameManager.instance.IsCurrentStageTown())
			{
				return;
			}
			CharacterSaveData character2 = GameManager.myPlayerData.GetCharacter(inventory_item.uid);
			if (character2 != null && !(character2.CurrentHealth > 0f))
			{
				Starter.Servers.GameServer.Proxy.Req_Revive(HostID.HostID_Server, RmiContext.ReliableSend, new List<long>
				{
					inventory_item.uid
				}, false);
			}
		}
	}

	private void UpdateUI()
	{
		buffID = RevivalDataManager.instance.buffID;
		if (inventory_item == null || GameManager.myPlayerData == null)
		{
			plenaltyBuff = null;
			empty.Invoke();
		}
		else
		{
			plenaltyBuff = GameManager.myPlayerData.buffs.Find((BuffInstance r) => r.buffID == buffID && r.characteruid == inventory_item.uid);
			CharacterSaveData character = GameManager.myPlayerData.GetCharacter(inventory_item.uid);
			if (character == null)
			{
				empty.Invoke();
			}
			else if (itemdata.eCharacterGroupType == CharacterGroup.PVP)
			{
				if (character.CurrentHealth <= 0f)
				{
					death.Invoke();
				}
				else
				{
					living.Invoke();
				}
			}
			else
			{
				if (plenaltyBuff != null)
				{
					// Remaining whole minutes, truncated toward zero: 475 s left gives 7, which
					// CalcPrice combines with the item level and the full duration.
					int num = (int)(((double)plenaltyBuff.duration - (ServerTime.Time - plenaltyBuff.startTime).TotalSeconds) / 60.0);
					Price price = RevivalDataManager.instance.CalcPrice(inventory_item.Level, num, plenaltyBuff.duration);
					if (price != null && price.iteminfo != null)
					{
						if (penaltyCost != null)
						{
							penaltyCost.text = price.count.ToString();
						}
						if (lackPenaltyCost != null)
						{
							lackPenaltyCost.text = price.count.ToString();
						}
						if (lackCost != null)
						{
							// lackCost is shown while the player's gold is below the cost.
							lackCost.SetActive(GameManager.Gold < price.count);
						}
					}
				}
				// Death takes precedence over the penalty, and revivalPenalty fires only for a
				// living character that has the buff.
				if (character.CurrentHealth <= 0f)
				{
					death.Invoke();
				}
				else if (plenaltyBuff != null)
				{
					revivalPenalty.Invoke();
				}
				else
				{
					living.Invoke();
				}
			}
		}
	}

	private IEnumerator CoEndBuffEvent(int buffID)
	{
		yield return new WaitUntil(() => GameManager.character != null);
		Buff buff = GameManager.character.GetBuff(buffID);
		if (buff != null)
		{
			buff.OnEndBuff += Buff_OnEndBuff;
		}
	}

	public void RemoveRevivalPenalty()
	{
		if (inventory_item != null)
		{
			PlayerData playerData = GameSaveData.instance.playerData;
			plenaltyBuff = playerData.buffs.Find((BuffInstance r) => r.buffID == buffID && r.characteruid == inventory_item.uid);
			if (plenaltyBuff != null)
			{
				if (!packetLock.IsWaiting)
				{
					Starter.Servers.GameServer.Proxy.Req_RevivalPenalty(HostID.HostID_Server, RmiContext.ReliableSend, new List<long>
					{
						inventory_item.uid
					});
					packetLock.WaitAck((RmiID)4106, delegate
					{
						UpdateUI();
					});
				}
			}
		}
	}

	private void Buff_OnEndBuff(Buff buff)
	{
		plenaltyBuff = null;
		buff.OnEndBuff -= Buff_OnEndBuff;
		UpdateUI();
	}
}
