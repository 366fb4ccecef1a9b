/*
 * Holds serializable costume definitions and the color slots each costume exposes, kept in the
 * CostumeDataManager asset reached through its static instance. Slot data resolves its
 * CostumeSlotInfo lazily by GUID through that instance and caches it. Its default color is looked
 * up once through ColorDataManager. GetCostumeSlotData maps named color slots to entries.
 * "color_hair" takes the first raw slot, and the numbered costume slots index into a filtered list
 * of recolorable slots.
 */
using System.Collections.Generic;
using UnityEngine;
using I2.Loc;

[System.Serializable]
public class CostumeColorData
{
    public bool defaultColor = false;
    public string colorGuid;
    public Vector3 colorChange = new Vector3(0.0f, 1.0f, 1.0f);
}

[System.Serializable]
public class CostumeSlotData
{
    public int slotIndex;

    public string slotInfoGuid;
    [System.NonSerialized]
    CostumeSlotInfo _slotInfo;
    /// <summary>
    /// Cached after the first successful lookup; ResetSlotInfo clears it so the next read searches
    /// the manager again.
    /// </summary>
    public CostumeSlotInfo SlotInfo {
        get {
            if(_slotInfo == null) {
                _slotInfo = CostumeDataManager.instance.costumeSlotInfos.Find(r => r.guid == slotInfoGuid);
            }

            return _slotInfo;
        }
    }

    public void ResetSlotInfo()
    {
        _slotInfo = null;
    }

    public List<CostumeColorData> changeColorDatas = new List<CostumeColorData>();

    [System.NonSerialized]
    Color defaultColorData = Color.white;

    public Color pointColor = new Color(0.0f, 0.0f, 0.0f, 0.0f);

    [System.NonSerialized]
    CostumeColorData defaultColor;

    [System.NonSerialized]
    bool findDefaultColor = false;
    /// <summary>
    /// The lookup runs only on the first call, and its result, including null, is cached.
    /// ResetSlotInfo does not clear this cache. If the flagged entry's color GUID is not found, the
    /// entry is dropped and null is returned.
    /// </summary>
    public CostumeColorData GetDefaultColor()
    {
        if (findDefaultColor)
            return defaultColor;

        findDefaultColor = true;

        defaultColor = changeColorDatas.Find(r => r.defaultColor);

        if(defaultColor == null)
            return null;

        ColorData colorData = ColorDataManager.instance.GetColorDataByGuid(defaultColor.colorGuid);
        if (colorData == null)
            defaultColor = null;
        else
            defaultColorData = colorData.color;

        return defaultColor;
    }

    /// <summary>
    /// Uses the default entry's looked-up color when one exists, otherwise the serialized
    /// pointColor, which starts as transparent black.
    /// </summary>
    public Color GetPointColor()
    {
        CostumeColorData defaultColor = GetDefaultColor();
        if (defaultColor != null)
            return defaultColorData;

        return pointColor;
    }
}

[System.Serializable]
public class CostumeSlotInfo {
    public string name;
    public string guid = System.Guid.NewGuid().ToString();
    public string Name {
        get {
            // The localized label is keyed by the GUID, not by the name field.
            return ScriptLocalization.Get("Costume/ColorSlot/" + guid);
        }
    }
}

[System.Serializable]
public class CostumeData
{
    public string guid = System.Guid.NewGuid().ToString();
    public string name = "New";

    [CharacterGuid]
    public string characterID;

    public string prefabPath;

    public List<CostumeSlotData> colorSlots = new List<CostumeSlotData>();

    [System.NonSerialized]
    List<CostumeSlotData> _changeColorSlots;

    public bool defaultCostume;

    /// <summary>
    /// Built once and cached, so later edits to colorSlots are not reflected. Slots with an index
    /// below 2, no slot info, or a name that is empty or "Empty" are left out.
    /// </summary>
    public List<CostumeSlotData> GetChangeColorSlots()
    {
        if(_changeColorSlots == null)
        {
            _changeColorSlots = colorSlots.FindAll(r => {
                if (r.SlotInfo == null
                        || r.slotIndex < 2
                        || r.SlotInfo.name == "Empty"
                        || string.IsNullOrEmpty(r.SlotInfo.name))
                    return false;
                else
                    return true;
            });
        }

        return _changeColorSlots;
    }
}

public class CostumeDataManager : ScriptableObject
{
    public static CostumeDataManager instance
    {
        get; set;
    }

    public List<CostumeData> costumeDatas = new List<CostumeData>();

    public List<CostumeSlotInfo> costumeSlotInfos = new List<CostumeSlotInfo>();


    public CostumeData GetCostumeDataByGuid(string guid)
    {
        return costumeDatas.Find(r => r.guid == guid);
    }

    public CostumeData GetCostumeDataByCharacterGuid(string guid) {
        // Returns the first costume for the character that is flagged as its default.
        return costumeDatas.Find(r => r.characterID == guid && r.defaultCostume);
    }

    public CostumeSlotData GetCostumeSlotData(string costumeGuid, string slotName)
    {
        CostumeData costumeData = null;
        costumeData = instance.GetCostumeDataByGuid(costumeGuid);

        if (costumeData == null)
            return null;

        int slotIndex = -1;

        // Hair always uses the first raw slot, bypassing the filtered list.
        if (slotName == "color_hair") {
            if (CommonUtil.IsEmpty(costumeData.colorSlots))
                return null;

            return costumeData.colorSlots[0];
        }

        var slots = costumeData.GetChangeColorSlots();

        if (slotName == "color_costume1")
            slotIndex = 0;
        else if (slotName == "color_costume2")
            slotIndex = 1;
        else if (slotName == "color_costume3")
            slotIndex = 2;

        // Example: raw slots with indices 0 to 3, all with valid names, filter to the slots with
        // index 2 and 3. "color_costume1" then returns the index-2 slot, and "color_costume3" asks
        // for position 2 of a 2-item list and returns null.
        if (slotIndex < 0 || slotIndex >= slots.Count)
            return null;

        return slots[slotIndex];
    }
}
