/*
 * Highlights one equip slot's guide image and stores that slot's name in GameManager. Enabling and
 * disabling clear the stored slot.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUI_SelectSlotGuide : MonoBehaviour
{
	[System.Serializable]
	public class EquipSlotData
	{
		public GUIData_Item guiDataItem;
		public Image selectGuide;
	}

	public EquipSlotData[] equipSlotData;
	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{

	}
	void OnEnable()
	{
        GameManager.instance.SaveSelectSlot (string.Empty);
	}

	void OnDisable()
	{
        // Disabling hides every guide, then clears the stored slot, and the null check covers
        // GameManager being gone.
        for (int i = 0; i < equipSlotData.Length; ++i)
        {
            equipSlotData[i].selectGuide.gameObject.SetActive(false);
        }

        if (GameManager.instance != null)
        {
            GameManager.instance.SaveSelectSlot (string.Empty);
        }
    }
	public void OnSelcetSlot(int index_)
	{
		for (int i = 0; i < equipSlotData.Length; ++i)
		{
			// Only the matching index is highlighted and saved; an out-of-range index hides every
			// guide and saves nothing.
			if (index_ == i)
			{
				GameManager.instance.SaveSelectSlot(equipSlotData[i].guiDataItem.slotInfo.name);
				equipSlotData[i].selectGuide.gameObject.SetActive(true);
			}
			else
			{
				equipSlotData[i].selectGuide.gameObject.SetActive(false);
			}
		}
    }
    public void HideSelectedGuide()
    {
        // Reuses OnDisable to hide the guides and clear the selection while the object stays
        // active.
        OnDisable();
    }
}
