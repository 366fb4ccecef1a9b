/*
 * Lets the player page through every item info whose type equals Group and request creation of the
 * one shown. OnEnable rebuilds the list and draws the current page, a localization change redraws
 * it, and OnDisable empties the list. groupIndex is set only in Awake and by the arrow buttons, so
 * the page is kept when the component is re-enabled.
 */
using I2.Loc;
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUI_CreateGroup : MonoBehaviour
{
	public TextMeshProUGUI groupNameInStory;

	public TextMeshProUGUI descBackground;

	public Image groupIcon;

	public TextMeshProUGUI groupNameInIcon;

	public Image[] groupCharacterIcons;

	public InputField groupNickName;

	private List<ItemInfo> groupItems;

	private int groupIndex;

	private void Awake()
	{
		LocalizationManager.OnLocalizeEvent += this.LocalizationManager_OnLocalizeEvent;
		this.groupItems = new List<ItemInfo>();
		this.groupIndex = 0;
	}

	private void OnDestroy()
	{
		LocalizationManager.OnLocalizeEvent -= this.LocalizationManager_OnLocalizeEvent;
	}

	private void OnEnable()
	{
		this.groupItems = ItemManager.instance.Iteminfos.FindAll((ItemInfo r) => r.type == ItemInfo.ItemType.Group);
		this.SetGroupInfo();
	}

	private void OnDisable()
	{
		this.groupItems.Clear();
	}

	private void Update()
	{
	}

	private void LocalizationManager_OnLocalizeEvent()
	{
		this.SetGroupInfo();
	}

	public void SetGroupInfo()
	{
		// An out-of-range index, including any index into an empty list, leaves the display
		// unchanged.
		if (this.groupIndex < 0)
		{
			return;
		}
		if (this.groupIndex >= this.groupItems.Count)
		{
			return;
		}
		ItemInfo itemInfo = this.groupItems[this.groupIndex];
		if (this.groupNameInStory != null)
		{
			this.groupNameInStory.text = itemInfo.Name;
		}
		if (this.descBackground != null)
		{
			this.descBackground.text = itemInfo.Description;
		}
		if (this.groupNameInIcon != null)
		{
			this.groupNameInIcon.text = itemInfo.Name;
		}
		if (this.groupIcon != null)
		{
			this.groupIcon.sprite = itemInfo.image;
		}
		// iconIndex packs non-null characters to the front; three characters with the second null
		// and four icons fill icons 0 and 1 and clear icons 2 and 3.
		int iconIndex = 0;
		for (int i = 0; i < itemInfo.groupCharacterInfos.Count; i++)
		{
			// The bound test uses i, so characters at positions past the icon count are skipped.
			if (this.groupCharacterIcons.Length > i)
			{
				ItemInfo characterInfo = itemInfo.groupCharacterInfos[i];
				if (characterInfo != null)
				{
					this.groupCharacterIcons[iconIndex].sprite = characterInfo.image;
					this.groupCharacterIcons[iconIndex++].enabled = true;
				}
			}
		}
		for (int j = iconIndex; j < this.groupCharacterIcons.Length; j++)
		{
			this.groupCharacterIcons[j].sprite = null;
			this.groupCharacterIcons[j].enabled = false;
		}
	}

	public void LeftButton()
	{
		if (this.groupIndex <= 0)
		{
			return;
		}
		this.groupIndex--;
		this.SetGroupInfo();
	}

	public void RightButton()
	{
		// With an empty list Count - 1 is -1, so the button does nothing.
		if (this.groupIndex >= this.groupItems.Count - 1)
		{
			return;
		}
		this.groupIndex++;
		this.SetGroupInfo();
	}

	public void CreateGroup()
	{
		// Sends the shown group's guid and the typed nickname to the server as a reliable call
		// with UserType.Normal.
		ItemInfo itemInfo = this.groupItems[this.groupIndex];
		Starter.Servers.GameServer.Proxy.Req_CreateGroup(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, itemInfo.guid, this.groupNickName.text, UserType.Normal);
	}
}
