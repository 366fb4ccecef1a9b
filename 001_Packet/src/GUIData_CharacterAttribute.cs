/*
 * Shows a character attribute as a sprite picked from an inspector array by the attribute's
 * integer value, greys the icon out for a loss, and raises DataUpdated after each update. Awake
 * falls back to components on the same object when references are unassigned.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System;
using Packet;
using I2.Loc;
using Stores;

public class GUIData_CharacterAttribute : MonoBehaviour
{
    public Image image;
    public Sprite[] attributeImages;

    public _2dxFX_GrayScale grayScaleEffect;
    
    public CharacterAttribute Attribute;
    public bool Win;

    public UnityEngine.Events.UnityEvent DataUpdated;

    private void Awake( )
    {
        if ( image == null )
        {
            image = GetComponent<Image>( );
        }

        if ( grayScaleEffect == null )
        {
            grayScaleEffect = GetComponent<_2dxFX_GrayScale>( );
            if ( grayScaleEffect != null ) grayScaleEffect.DefaultMaterialETC1 = true;
        }
        if ( grayScaleEffect != null )
        {
            grayScaleEffect.DefaultMaterialETC1 = true;
        }
    }

    public void SetData( CharacterAttribute attribute, bool win )
    {
        Attribute = attribute;
        Win = win;

        if ( image != null )
        {
            image.sprite = null;

            // The enum's integer value is the sprite index. With four sprites, value 2 shows
            // attributeImages[2]. A value of 4 or a negative value leaves the sprite null, and the
            // image is then hidden.
            int iAttr = (int)attribute;
            if ( iAttr >= 0 && iAttr < attributeImages.Length )
            {
                image.sprite = attributeImages[iAttr];
            }

            image.enabled = image.sprite != null;
        }


        if ( grayScaleEffect != null )
        {
            grayScaleEffect.enabled = !win;
        }

        DataUpdated.Invoke( );
    }
}
