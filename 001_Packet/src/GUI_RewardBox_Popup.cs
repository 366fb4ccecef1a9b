/*
 * Shows the items obtained from an opened reward box one at a time. ClickRewardBox or the
 * OnOpenBox event fills a queue of item guids and hooks the reward button to dequeue the next one.
 * Each press shows that item's icon and name and hooks the button again while guids remain. The
 * queue is cleared on disable, and the OnOpenBox subscription lasts from Start to OnDestroy.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Packet;

public class GUI_RewardBox_Popup : MonoBehaviour
{
	public GUIData_Item guiDataItem;
	public Image imageItemIcon;
	public TextMeshProUGUI textRewardItemName;
	public Button butReward;

    /// <summary>
    /// Guids of obtained items still waiting to be shown, in the order they were added.
    /// </summary>
    private Queue<string> listBoxItem = new Queue<string>();
	// Use this for initialization
	void Start()
	{
        GameManager.OnOpenBox += GameManager_OnOpenBox;
        
	}
	private void OnDestroy()
	{
		GameManager.OnOpenBox -= GameManager_OnOpenBox;
	}

	void OnEnable()
	{
		// On enable it shows guiDataItem's info when set; missing references leave the current
		// display as it is.
		if (guiDataItem == null || guiDataItem.ItemInfo == null)
		{
			return;
		}

		if (imageItemIcon == null || textRewardItemName == null)
		{
			return;
		}

		imageItemIcon.sprite = guiDataItem.ItemInfo.image;
		imageItemIcon.gameObject.SetActive(true);

		textRewardItemName.text = guiDataItem.ItemInfo.Name;
		textRewardItemName.gameObject.SetActive(true);
	}

	void OnDisable()
	{
        listBoxItem.Clear();
	}

	// Update is called once per frame
	void Update()
	{

	}

    /// <summary>
    /// Queues the guids of the given items and opens the popup; refresh_ is not read.
    /// </summary>
    public void GameManager_OnOpenBox(List<InventoryItem> inventory, bool refresh_)
    {
        inventory.ForEach(item =>
        {
            listBoxItem.Enqueue(item.item_guid);
        });

        butReward.GetComponent<Button>().onClick.AddListener(() => RefreshRewardItemInfo(listBoxItem.Dequeue()));

        gameObject.SetActive(true);
    }
	public void ClickRewardBox(string strItemID_)
	{
		// Opens the box through the inventory and returns the items obtained from it.
		var item = GameManager.inventory.OpenBox(strItemID_);
        for(int i = 0; i < item.Count; i++)
        {
            var itemData = item[i].item_guid;
            // Each guid is queued so a press shows one item at a time.
            listBoxItem.Enqueue(itemData);
        }
        // With no items the button gets no handler, but the popup still opens.
        if(listBoxItem.Count > 0)
        {
            butReward.GetComponent<Button>().onClick.AddListener(() => RefreshRewardItemInfo(listBoxItem.Dequeue()));
        }

		gameObject.SetActive(true);
	}

	public void RefreshRewardItemInfo(string strItemID_)
	{
		var itemData = ItemManager.instance.GetItemInfoByGuid(strItemID_);
		if (itemData == null)
		{
			return;
		}

		imageItemIcon.sprite = itemData.image;
		imageItemIcon.gameObject.SetActive(true);

		// The item name is followed by a fixed suffix.
		textRewardItemName.text = itemData.Name + "을 획득했습니다";
		textRewardItemName.gameObject.SetActive(true);


		// Listeners are removed before one is added back, so each press dequeues only once; once
		// the queue is empty, the button does nothing.
		butReward.GetComponent<Button>().onClick.RemoveAllListeners();
        if(listBoxItem.Count > 0)
        {
            butReward.GetComponent<Button>().onClick.AddListener(() => RefreshRewardItemInfo(listBoxItem.Dequeue()));
        }
	}
}
