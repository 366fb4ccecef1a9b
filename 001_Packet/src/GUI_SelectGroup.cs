/*
 * Declares inspector references for a group selection screen: text fields, item guid strings,
 * character images, owned-group slots and a radial layout. The class has no methods, so nothing in
 * it reads these fields.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using DoozyUI;
using I2.Loc;

public class GUI_SelectGroup : MonoBehaviour
{
    public TextMeshProUGUI nickName;

    public TextMeshProUGUI guild;
    [ItemGuid]
    public string guildguid;

    public TextMeshProUGUI gold;
    [ItemGuid]
    public string jewelguid;

    public TextMeshProUGUI jewel;
    public TextMeshProUGUI address;
    public TextMeshProUGUI level;

    public TextMeshProUGUI nickName2;

    public GameObject characterCreationButton;
    public List<Image> characters;

	public List<GUIData_Item> haveGroups;

	public RadialLayout radialLayout;
	
	int selectGroupIndex;

	List<InventoryItem> groupItems = new List<InventoryItem>();
}
