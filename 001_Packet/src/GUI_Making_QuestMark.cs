/*
 * Shows or hides markObject according to QuestAcceptor's answer for the item in the linked
 * GUIData_Item. It rechecks when the item data changes and when QuestAcceptor reports a change.
 * The item subscription lasts the object's lifetime (Awake to OnDestroy); the quest subscription
 * lasts only while the object is enabled.
 */
using UnityEngine;

public class GUI_Making_QuestMark : MonoBehaviour
{
    public GUIData_Item itemdata;
    public GameObject markObject;
    public bool notShowWhenNoData;

    private void Awake()
    {
        if(itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        if(itemdata == null)
        {
            return;
        }
        itemdata.OnChanged += Itemdata_OnChanged;
    }

    private void OnDestroy()
    {
        if(itemdata != null)
        {
            itemdata.OnChanged -= Itemdata_OnChanged;
        }
    }

    private void OnEnable()
    {
        QuestAcceptor.OnChanged += QuestAcceptor_OnChanged;
        // Rechecks on enable to catch quest changes missed while disabled.
        CheckActive();
    }

    private void OnDisable()
    {
        QuestAcceptor.OnChanged -= QuestAcceptor_OnChanged;
    }


    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        CheckActive();
    }

    private void QuestAcceptor_OnChanged(QuestAcceptor obj)
    {
        CheckActive();
    }

    void CheckActive()
    {
        if(markObject == null)
        {
            Debug.LogError("MakrObject is not setted");
            return;
        }

        // With no item data, notShowWhenNoData decides between always hidden and following whether
        // any manufacture quest is active.
        if(itemdata == null)
        {
            if(notShowWhenNoData)
            {
                markObject.SetActive(false);
            }
            else
            {
                bool questing = QuestAcceptor.instance.IsManufactureQuesting();

                if (questing)
                {
                    Debug.LogError("itemdata.iteminfo");
                }
                markObject.SetActive(questing);
            }
            return;
        }

        // An item holder with no item shown never displays the mark.
        if(itemdata.ItemInfo == null)
        {
            markObject.SetActive(false);
            return;
        }
        
        bool questingtime = QuestAcceptor.instance.IsQuestingItem(itemdata.ItemInfo);

        if (questingtime)
        {
            Debug.LogError("itemdata.iteminfo");
        }
        markObject.SetActive(questingtime);
    }
}
