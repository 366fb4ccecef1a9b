/*
 * Sets a socket frame's sprite by using the socket type's numeric value as an index into the
 * slot's sprite list; out-of-range types leave the sprite unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUI_SocketFrame : MonoBehaviour
{
    public Image image;

    public void SetData(ItemSocketInfo socketInfo, GUIData_SocketSlot slotData)
    {
        if (image != null && socketInfo != null && slotData != null)
        {
            int type = (int)socketInfo.type;
            if (type >= 0 && type < slotData.socketSlot.Count)
                image.sprite = slotData.socketSlot[type];
        }
    }
}
