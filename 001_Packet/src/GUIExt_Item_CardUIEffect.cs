/*
 * Turns on a card's UI effect chosen by the displayed item's grade and the slot named in its item
 * info. UpdateUI runs on every data change and grade change. It deactivates every child of
 * hideAllContentPanel, then invokes the event of the first uiEffectActivateData entry matching
 * both grade and slot.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class GUIExt_Item_CardUIEffect : MonoBehaviour {

    public GUIData_Item itemdata;

    InventoryItem targetitem;

    public Transform hideAllContentPanel;

    //구현 로직 조절을 위해 public으로
    [Serializable]
    public class UIEffectActivationData
    {
        public byte grade;
        [SlotInfo] public ItemSlotInfo slotInfo;   //카드가 장착된 슬롯의 slotname을 보고 조건 구분
        public UnityEvent uiEffect;
    }

    /// <summary>
    /// Entries are searched in order and only the first match fires; a later duplicate for the same
    /// grade and slot is never used.
    /// </summary>
    public List<UIEffectActivationData> uiEffectActivateData;



    void Awake()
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
        if (targetitem != null)
        {
            targetitem.OnGradeChangedCallback -= Targetitem_OnGradeUpCallback;
        }
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        if (targetitem != null)
        {
            targetitem.OnGradeChangedCallback -= Targetitem_OnGradeUpCallback;
        }

        targetitem = obj.inventory_item;
        if (targetitem != null)
        {
            targetitem.OnGradeChangedCallback += Targetitem_OnGradeUpCallback;
        }

        UpdateUI();
    }

    private void Targetitem_OnGradeUpCallback(InventoryItem item, int level)
    {
        UpdateUI();
    }

    void UpdateUI()
    {
        if (targetitem == null)
        {
            return;
        }

        // With no entries the method returns before hiding, so whatever effect objects are active
        // stay as they are.
        if (uiEffectActivateData == null || CommonUtil.IsEmpty(uiEffectActivateData))
        {
            return;
        }

        HideUIEffectAll();

        //현재 타겟의 등급, 장착 슬롯과 일치하는 uiEffectActivateData 찾기
        var effect = uiEffectActivateData.Find(r => r.grade == targetitem.Grade && r.slotInfo.name == targetitem.iteminfo.equipSlot);

        // No match leaves every child of the panel deactivated.
        if (effect == null)
        {
            return;
        }

        if(effect.uiEffect != null)
        {
            effect.uiEffect.Invoke();
        }
    }

    void HideUIEffectAll()
    {
        if(hideAllContentPanel == null)
        {
            return;
        }

        for(int childIndex = 0 ; childIndex < hideAllContentPanel.childCount; childIndex++)
        {
            var eachChild = hideAllContentPanel.GetChild(childIndex).gameObject;
            if(eachChild == null)
            {
                continue;
            }

            eachChild.SetActive(false);
        }
    }

}
