/*
 * Holds a list of sprites assigned in the Inspector, with no behavior.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUIData_SocketSlot : MonoBehaviour
{
    public List<Sprite> socketSlot;
}
