/*
 * Keeps a single scene-persistent tooltip host that shows buff or item details next to the mouse
 * cursor. The Show methods look up the data, fill the tooltip's data component, activate it and
 * let ShowRange place it. Hiding deactivates either panel or both.
 */
using UnityEngine;
using UnityEngine.UI;
public class GUI_TooltipView : MonoBehaviour {
    public GameObject buffTooltip;
    public GameObject itemTooltip;

    public static GUI_TooltipView instance;
    void Awake()
    {
        // The first instance persists across scene loads; any later copy destroys itself.
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            Destroy(gameObject);
            return;
        }
        HideRange();
    }

    public void HideTooltip()
    {
        HideRange();
    }

    void OnEnable()
    {
        HideRange();
    }

    public void ShowBuffTooltip(int buffID, Vector2 position)
    {
        var tooptip = buffTooltip.GetComponent<GUIData_BuffData>();
        if (tooptip == null)
            return;
        var buffdata = BuffDataManager.instance.GetBuffByID(buffID);
        if (buffdata == null)
            return;
        
        if (buffTooltip != null)
        {
            buffTooltip.SetActive(true);
        }
        tooptip.SetBuffData(buffdata);

        ShowRange(buffTooltip, position);
    }

    public void HideBuffTooltip()
    {
        if (buffTooltip != null)
        {
            buffTooltip.SetActive(false);
        }
    }

    public void ShowItemTooltip(string itemguid, Vector2 position)
    {
        var tooptip = itemTooltip.GetComponent<GUIData_Item>();
        if (tooptip == null)
            return;
        var itemdata = ItemManager.instance.GetItemInfoByGuid(itemguid);
        if (itemdata == null)
            return;

        if (itemTooltip != null)
        {
            itemTooltip.SetActive(true);
        }
        tooptip.SetItemInfo(itemdata, true, false);

        ShowRange(itemTooltip, position);
    }

    public void HideItemTooltip()
    {
        if (itemTooltip != null)
        {
            itemTooltip.SetActive(false);
        }
    }

    void ShowRange(GameObject tooltip, Vector2 pos)
    {
        var canvas = GetComponentInParent<Canvas>();
        if (tooltip != null)
        {
            tooltip.SetActive(true);
            var rectTransform = tooltip.GetComponent<RectTransform>();
            Vector2 localPoint;
            // Converts the mouse position into the local space of the tooltip's parent using the
            // canvas camera; if the conversion fails, the tooltip keeps its previous position.
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform.parent.GetComponent<RectTransform>(),
                Input.mousePosition, canvas.worldCamera, out localPoint))
            {
                rectTransform.transform.localPosition = GetPosition(tooltip, localPoint);
            }
        }
    }

    Vector2 GetPosition(GameObject tooltip, Vector2 position)
    {
        // GetComponentInParent also checks this object itself, so this is the nearest
        // RectTransform on this object or above it.
        RectTransform canvas = GetComponentInParent<RectTransform>();
        var tooltiprect = tooltip.GetComponent<RectTransform>();

        // The point is compared against half the width and height, which fits a space centred on
        // the origin.
        bool right = canvas.rect.width / 2 < position.x + tooltiprect.rect.width;
        bool top = canvas.rect.height / 2 < position.y + tooltiprect.rect.height;

        // The tooltip is pushed half its width away from the cursor, toward the side with room.
        // With a width of 1920 and a 400-wide tooltip, x 700 gives 1100, which is over 960, so it
        // moves left to 500; x 100 moves right to 300.
        position.x += !right ? tooltiprect.rect.width / 2 : (tooltiprect.rect.width / 2)*-1;
        // Near the top the tooltip moves down by half its height; otherwise it moves up by half
        // its height.
        position.y -= !top ? (tooltiprect.rect.height / 2)*-1 : tooltiprect.rect.height / 2;

        return position;
    }

    void HideRange()
    {
        if (buffTooltip != null)
            buffTooltip.SetActive(false);
        if (itemTooltip != null)
            itemTooltip.SetActive(false);
    }
}
