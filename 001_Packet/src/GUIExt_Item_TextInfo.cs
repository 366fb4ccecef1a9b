/*
 * Writes the bound item's name, description, level, grade, equip slot and count into a TextMeshPro
 * text through a composite format string, refreshing on every item data change. Level, grade and
 * count come from the GUIData_Item itself rather than from ItemInfo. An item without ItemInfo
 * clears the text.
 */
using TMPro;
using UnityEngine;

/*
 *  ( default style )
 *  {0} : (string) item name
 *  {1} : (string) item description
 *  {2} : (int) item level
 *  {3} : (int) item grade
 *  {4} : (string) equip slot
 *  {5} : (int) item count in inventory
 */
internal class GUIExt_Item_TextInfo : MonoBehaviour
{
    public GUIData_Item itemdata;
    public TextMeshProUGUI text;

    [Tooltip(
        "{0} : (string) ItemName\n" +
        "{1} : (string) Description\n" +
        "{2} : (int) Level\n" +
        "{3} : (int) Grade\n" +
        "{4} : (string) Slot Type\n" +
        "{5} : (int) Count"
        )]
    public string format;

    private void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }
        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        if (text == null)
        {
            return;
        }
        if (obj.ItemInfo == null)
        {
            text.text = string.Empty;
            return;
        }
        // string.Format throws if format is null or refers to an index above 5, so the format must
        // match these six arguments.
        text.text = string.Format(format,
            obj.ItemInfo.Name,
            obj.ItemInfo.Description,
            obj.itemLevel,
            obj.itemGrade,
            obj.ItemInfo.equipSlot,
            obj.item_count
            );
    }
}
