/*
 * Tints an Image with the color that the bound item's colorGuid maps to in ColorDataManager,
 * forced fully opaque; without item info or color data it falls back to baseColor, which SetColor
 * also applies at once.
 */
using UnityEngine;
using UnityEngine.UI;
using Starter.Classic;


public class GUIExt_Item_Color : GUIExt_Item_Base
{
    public Image color;

    Color baseColor = new Color(0, 0, 0, 0);

    Color GetColor()
    {
        Color retColor = baseColor;

        if (itemInfo == null)
        {
            return retColor;
        }

        ColorData colorData = ColorDataManager.instance.GetColorDataByGuid(itemInfo.colorGuid);
        if (colorData == null)
        {
            return retColor;
        }

        retColor = colorData.color;
        retColor.a = 1;
        return retColor;
    }

    public void SetColor(Color colorValue)
    {
        baseColor = colorValue;

        if(color != null)
        {
            color.color = colorValue;
        }
    }

    protected override void RefreshUI()
    {
        if (color != null)
        {
            color.color = GetColor();
        }
    }
}
