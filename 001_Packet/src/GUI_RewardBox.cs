/*
 * Fills up to four reward-box buttons, one for each box unit in the inventory, and wires each
 * button to open that box in the popup. It refreshes on enable and on every inventory Changed
 * event until disabled.
 */
using DoozyUI;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GUI_RewardBox : MonoBehaviour
{
    public Transform contentRewardBoxPanel;
    public GameObject objRewardBoxPopup;

    // Use this for initialization
    void Start()
    {

    }

    void OnEnable()
    {
        RefreshRewardBox();
        Starter.API.Inventory.inventory.Changed += RefreshRewardBox;
    }
    void OnDisable()
    {
        Starter.API.Inventory.inventory.Changed -= RefreshRewardBox;
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void RefreshRewardBox()
    {
        // Stacks are expanded, so an item with Count 3 adds three entries and can fill three
        // buttons.
        var items = Starter.API.Inventory.inventory.items.FindAll(r => r.iteminfo.type == ItemInfo.ItemType.Box);
        List<InventoryItem> boxes = new List<InventoryItem>();
        foreach (var item in items)
        {
            if (item == null) { continue; }

            for (int i = 0; i < item.Count; ++i)
            {
                boxes.Add(item);
            }
        }

        // There are four fixed slots, and boxes beyond the fourth get no button.
        for (int i = 0; i < 4; ++i)
        {
            Transform rewardBoxButton = contentRewardBoxPanel.transform.GetChild(i);
            if (rewardBoxButton == null)
            {
                continue;
            }

            // Old listeners are cleared so repeated refreshes don't stack handlers on one button.
            rewardBoxButton.GetComponent<Button>().onClick.RemoveAllListeners();

            Image imageRewardBox = rewardBoxButton.GetChild(0).GetComponent<Image>();

            // Slots past the last box hide their image and get no listener; for example, two boxes
            // leave slots 2 and 3 hidden.
            if (boxes.Count <= i)
            {
                imageRewardBox.GetComponent<Image>().gameObject.SetActive(false);
                continue;
            }

            var item = boxes[i];
            if (item == null)
            {
                continue;
            }

            imageRewardBox.GetComponent<Image>().gameObject.SetActive(true);

            var boxElement = objRewardBoxPopup.GetComponent<GUI_RewardBox_Popup>();
            // item is declared inside the loop, so each button captures its own box guid.
            rewardBoxButton.GetComponent<Button>().onClick.AddListener(() => boxElement.ClickRewardBox(item.item_guid));
        }
    }
}
