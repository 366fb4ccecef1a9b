/*
 * Moves the crafting window to a target item. ProcessCommand or SelectItem starts the
 * NavigatorMaking coroutine, replacing any run already in progress. The coroutine quits quietly if
 * the inventory lacks the material, then forces the target into the item list filter and swaps the
 * menu for the main panel. Next it clicks the matching manufacture tab, selects the item's row and
 * sets the make count. Every other missing piece ends the run with an error log.
 */
using UnityEngine;
using System.Collections;
using DoozyUI;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections.Generic;
using Starter.API;

public class GUI_Command_Making : GUI_Command
{
    /// <summary>
    /// Pairs the item to navigate to with the requested make count.
    /// </summary>
    public class NavigatorTarget
    {
        public ItemInfo iteminfo;
        public int count;

        public NavigatorTarget(ItemInfo iteminfo, int count)
        {
            this.iteminfo = iteminfo;
            this.count = count;
        }
    }

    public GUI_SelectionGroup manufactureTypeSelector;
    public GUI_ItemList itemlist;
    public GUIFilter_Item_ForceInclude navigatorForceInclude;

    public GUI_NumberUpAndDown makeCount;

    public UIElement menuElement;
    public UIElement mainElement;

    Coroutine naviCoroutine;

    void OnEnable()
    {
        
        if (manufactureTypeSelector == null ||
            itemlist == null ||
            navigatorForceInclude == null ||
            makeCount == null)
        {
            Debug.LogError("GUI_Navigator_Making Data Not Setted!!!");
            return;
        }
    }

    protected override bool ProcessCommand(GUI_CommandData commandData)
    {
        if (manufactureTypeSelector == null ||
            itemlist == null ||
            navigatorForceInclude == null ||
            makeCount == null)
        {
            Debug.LogError("GUI_Navigator_Making Data Not Setted!!!");
            return false;
        }

        //원하는 아이템이 어떤 타입인지 유추한다.
        var guid = commandData.guid;

        if (string.IsNullOrEmpty(guid))
            return false;

        var iteminfo = ItemManager.instance.GetItemInfoByGuid(guid);
        // Items with manufactureType None have no workshop tab to navigate to, so they are
        // refused.
        if (iteminfo == null ||
            iteminfo.manufactureType == ItemInfo.ManufactureType.None)
        {
            Debug.LogError("GUI_Navigator_Making Navigator to invalid Item !!!");
            return false;
        }

        StartNavigator(new NavigatorTarget(iteminfo, commandData.count));
        return true;
    }

    void StartNavigator(NavigatorTarget target)
    {
        // Only one navigation runs at a time, so two runs never race over the same tab and
        // selection.
        if (naviCoroutine != null)
            StopCoroutine(naviCoroutine);

        naviCoroutine = StartCoroutine(NavigatorMaking(target));
    }

    IEnumerator NavigatorMaking(NavigatorTarget target)
    {
        ItemInfo iteminfo = target.iteminfo;
        ItemInfo.ManufactureType type = iteminfo.manufactureType;

        //재료가 없으면 리턴 해버린다.
        ItemLevelInfo mlevel = iteminfo.GetLevelInfo(1 , 1);

        // The material guid comes from the level info returned for (1, 1) and is looked up in the
        // player's inventory.
        InventoryItem find = Starter.API.Inventory.inventory.GetByItemGuid(mlevel.itemCondition_Guid);
        if(find == null)
        {
            //재료가 없으면 제작 할 수가 없다.
            yield break;
        }

        //타겟 아이템을 강제 포함 아이템 시킬것.
        navigatorForceInclude.itemguid = iteminfo.guid;
        var filter = itemlist.GetComponent<GUI_FilterGroup>();
        if(filter == null)
        {
            Debug.LogErrorFormat("cannot find FilterGroup");
            yield break;
        }

        filter.ApplyFilterOr(navigatorForceInclude.gameObject);

        if(menuElement != null)
            menuElement.Hide(true);

        if (mainElement != null)
            mainElement.Show(true);


        //해당 아이템을 만들 수 있는 제작소를 찾는다.
        var find_manu = manufactureTypeSelector.Elements.Find(r =>
         {
             var itemdata = r.GetComponentInChildren<GUIData_Item>();
             if (itemdata == null || itemdata.ItemInfo == null)
                 return false;

             return itemdata.ItemInfo.manufactureType == type;
         });

        if(find_manu == null)
        {
            Debug.LogErrorFormat("Cannot Find Manufactor Type.. {0}", type);
            yield break;
        }


        //해당 제작소 선택을 누른다.
        var findButton = find_manu.GetComponent<Button>();
        // Invoking the tab button's onClick runs every handler wired to that button; Select is
        // used only when the tab has no Button.
        if (findButton != null)
        {
            findButton.onClick.Invoke();
        }
        else
        {
            find_manu.Select();
        }
        
        //해당 아이템을 찾는다.
        var find_item = CommonUtil.Find<GameObject>(itemlist.guiElements, r => {
            if (r == null)
                return false;

            var itemdata = r.GetComponentInChildren<GUIData_Item>();
            if (itemdata == null || itemdata.ItemInfo == null)
                return false;

            return itemdata.ItemInfo.guid == iteminfo.guid;
        });

        if(find_item == null)
        {
            Debug.LogErrorFormat("Cannot Find Item.. {0}", iteminfo.guid);
            yield break;
        }

        //아이템 리스트에서 해당 아이템을 선정한다.
        var find_selector = find_item.GetComponentInChildren<GUI_SelectionElement>();
        if(find_selector == null)
        {
            Debug.LogErrorFormat("Cannot Find selection Element");
            yield break;
        }

        find_selector.Select();
        // The count is raised to at least 1, so 0 becomes 1 and 5 stays 5.
        makeCount.SetNumber(Mathf.Max(1 , target.count));
    }

    /// <summary>
    /// This entry point skips the guid lookup and the manufacture type check that ProcessCommand
    /// performs.
    /// </summary>
    public void SelectItem(ItemInfo iteminfo , int count)
    {
        if (iteminfo == null)
            return;

        StartNavigator(new NavigatorTarget(iteminfo, count));
    }

}
