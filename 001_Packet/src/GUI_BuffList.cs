/*
 * Keeps a panel of buff icons in step with the buffs on characters of one team. GameManager events
 * feed the list: a local player spawn rebuilds it from that character's current buffs, a buff
 * start appends one and subscribes to its end event, and that end event removes it. After each
 * change UpdateBuff binds panel children to list positions by index, and Update rewrites the shown
 * children's remaining-time fields every frame. The list and the panel children must stay
 * index-aligned, because the timer code finds a buff's widget by its position.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

public class GUI_BuffList : MonoBehaviour {
	public GameObject objBuffElement;
	public Transform contentPanel;
	/// <summary>
	/// Buffs in display order, where entry i is drawn by child i of contentPanel; the list is
	/// recreated empty on every enable.
	/// </summary>
	List<Buff> listActiveBuff;
	/// <summary>
	/// Only the first displayCount buffs get a widget; later ones stay in the list but are not
	/// drawn.
	/// </summary>
	public int displayCount = 10;
	/// <summary>
	/// Spawn and buff-start events for characters of any other team are ignored.
	/// </summary>
	public int team = 1;

	void Start () {
		
	}

	void OnEnable()
	{
		listActiveBuff = new List<Buff>();
		GameManager.OnBuffStart += GameManager_OnBuffStart; 
		GameManager.OnLocalPlayerSpawn += GameManager_OnLocalPlayerSpawn;
		UpdateBuff();
	}

	void OnDisable()
	{
		GameManager.OnBuffStart -= GameManager_OnBuffStart; 
		GameManager.OnLocalPlayerSpawn -= GameManager_OnLocalPlayerSpawn;
	}
	void Update () {
		UpdateBuffTime();
	}

	void GameManager_OnLocalPlayerSpawn (Character character)
	{
		if (team != character.team)
			return;
		// Detaching from the old buffs before clearing stops their later end events from touching
		// this list; each current buff then goes through the same path as a newly started one.
		listActiveBuff.ForEach(r => {
			if (r == null)
				return;
			r.OnEndBuff -= Buff_OnEndBuff;
		});
		listActiveBuff.Clear();
		foreach (Buff item in character.GetBuffs()) {
			GameManager_OnBuffStart(character.gameObject, item);
		}
		// Each start call already refreshes, but this call also hides leftover children when the
		// character has no buffs.
		UpdateBuff();
	}
	void GameManager_OnBuffStart (GameObject target, Buff buff)
	{
		Character character = target.GetComponent<Character>();

		if (character == null)
			return;

		if (team != character.team)
			return;
			
		// Subscribing first means the buff's end removes it from the list and refreshes the panel.
		buff.OnEndBuff += Buff_OnEndBuff;
		SetActiveBuff(buff);		
		UpdateBuff();
		Debug.LogFormat("BuffStart: {0}", buff.buffData.buffID);
	}

	void Buff_OnTimeChangeBuffEvent (Buff buff)
	{
		// Finds the buff by reference and writes fCountTime / LifeTime to its widget, or 0 when
		// LifeTime is not positive; it stops at the match or at any mismatch between list, panel
		// child and buff ID.
		for (int i = 0; i < listActiveBuff.Count; i++)
		{
			if(i >= displayCount)
				continue;
		
			if (System.Object.ReferenceEquals(listActiveBuff[i], buff))
			{
				if(i >= contentPanel.childCount)
					break;
				GameObject objBuff = contentPanel.GetChild(i).gameObject;
				if(objBuff == null)
					break;
				
				GUIData_BuffData guiBuff = objBuff.GetComponent<GUIData_BuffData>();

				if(guiBuff.buffID != buff.buffData.buffID)
					break;

				guiBuff.TimeRate = buff.LifeTime > 0 ? buff.fCountTime / buff.LifeTime : 0;
				guiBuff.CountDown = buff.fCountTime;
				break;
			}
		}
	}
	
	void UpdateBuffTime()
	{
		for (int i = 0; i < listActiveBuff.Count; i++)
		{
			Buff buff = listActiveBuff[i];

			if(buff == null)
				continue;

			if(i >= displayCount)
				continue;
			
			// A list longer than the panel stops here, since the rest have no widget until
			// UpdateBuff creates them.
			if(i >= contentPanel.childCount)
				break;
				
			GameObject objBuff = contentPanel.GetChild(i).gameObject;

			if(objBuff == null)
				break;

			GUIData_BuffData guiBuff = objBuff.GetComponent<GUIData_BuffData>();
			if(buff.LifeTime > 0)
			{
				// Remaining time is LifeTime minus time since startTime, clamped at 0; for example
				// LifeTime 10 started 4 s ago gives CountDown 6 and TimeRate 0.6.
				float countTime = buff.LifeTime - (Time.time - buff.startTime);
				if(countTime < 0)
					countTime = 0;
				guiBuff.TimeRate = countTime / buff.LifeTime;
				guiBuff.CountDown = countTime;
			}
			else
			{
				// A buff with no positive LifeTime shows a full bar and CountDown -1.
				guiBuff.TimeRate = 1;
				guiBuff.CountDown = -1;
			}
		}
	}

	void Buff_OnEndBuff (Buff buff)
	{	
		Debug.LogFormat("BuffEnd: {0}", buff.buffData.buffID);
		buff.OnEndBuff -= Buff_OnEndBuff;
		
		// After removal the refresh shifts every later buff down one child.
		listActiveBuff.Remove(buff);
		UpdateBuff();
	}
	
	void SetActiveBuff(Buff buff)
	{
		// A buff whose bool conversion is false is not added.
		if(!(bool)buff)
			return;
		listActiveBuff.Add (buff);
	}

	
	
	/// <summary>
	/// Child i gets the ID and icon of list entry i; children are instantiated from objBuffElement
	/// when the panel is short, and children past the list count are hidden.
	/// </summary>
	void UpdateBuff()
	{
		if (contentPanel == null)
		{
			Debug.Log("contentPanel is null");
			return;
		}

		int i = 0;
		foreach(Buff item in listActiveBuff)
		{
			// Once i reaches displayCount it stops advancing, so every later entry is skipped.
			if(i >= displayCount)
				continue;
			
			GameObject objItem;

			if (i >= contentPanel.childCount)
			{
				objItem = Instantiate(objBuffElement);
				objItem.transform.SetParent(contentPanel, false);
			}
			else
			{
				objItem = contentPanel.GetChild(i).gameObject;
				objItem.SetActive(true);
			}

			// Such a buff still takes a slot, but its widget is hidden.
			if(item.buffData.activeWhenItemEquipped)
				objItem.SetActive(false);

			GUIData_BuffData guiData = objItem.GetComponent<GUIData_BuffData>();
			guiData.buffID = item.buffData.buffID;
			guiData.BuffIcon = item.buffData.iconImage;
			i++;
		}
		for (i = listActiveBuff.Count; i < contentPanel.childCount; i++)
		{
			contentPanel.GetChild(i).gameObject.SetActive (false);
		}
	}
}
