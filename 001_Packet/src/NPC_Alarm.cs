/*
 * Shows a badge on an NPC for one alarm type. Only eRewardBox and eAchievementScene have
 * behaviour; the other types leave the badge as it was. OnEnable refreshes the badge once and
 * subscribes to the matching change event, and OnDisable removes the same handler, so the two
 * switches must stay in step.
 */
using Starter.API;
using UnityEngine;
using UnityEngine.UI;
using Packet;

public class NPC_Alarm : Unit
{
    public enum AlarmType
    {
        eItemScene,
        eStatusScene,
        eAchievementScene,
        eShopScene,
        eStageScene,
        eRewardBox,
    }

    public Image imageAlarm;
    public Text textCount;
    public AlarmType eAlarmType;

    void Start()
    {

    }

    void OnEnable()
    {
        switch (eAlarmType)
        {
            case AlarmType.eRewardBox:
                RefreshRewardBoxAlram();
                // If no inventory exists at enable time, nothing is subscribed, and the badge only
                // updates on the next enable.
                if (Inventory.inventory != null)
                    Inventory.inventory.Changed += RefreshRewardBoxAlram;
                break;
            case AlarmType.eAchievementScene:
                RefreshAchievementAlram();
                QuestAcceptor.OnChanged += RefreshAchievementAlram;
                break;
        }
    }

    void OnDisable()
    {
        switch (eAlarmType)
        {
            case AlarmType.eRewardBox:
                if (Inventory.inventory != null)
                    Inventory.inventory.Changed -= RefreshRewardBoxAlram;
                break;
            case AlarmType.eAchievementScene:
                QuestAcceptor.OnChanged -= RefreshAchievementAlram;
                break;
        }

    }

    void Update()
    {

    }

    void RefreshRewardBoxAlram()
    {
        if (Inventory.inventory == null)
        {
            imageAlarm.gameObject.SetActive(false);
            return;
        }

        // The total is the sum of Count over all box entries, so stacks of 3 and 2 show 5; null
        // entries are skipped.
        var boxes = Inventory.inventory.items.FindAll(r => r.iteminfo.type == ItemInfo.ItemType.Box);
        int count = 0;
        foreach (var inv in boxes)
        {
            if (inv == null)
                continue;
            for (int ii = 0; ii < inv.Count; ii++)
            {
                count++;
            }
        }

        if (count > 0)
        {
            imageAlarm.gameObject.SetActive(true);
            if (textCount)
            {
                textCount.text = count.ToString();
            }
        }
        else
        {
            imageAlarm.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The optional parameter lets this match the OnChanged handler signature; the argument is
    /// ignored and the acceptor is found in the scene. The badge shows at the first quest where
    /// IsCompleted is false but IsComplete is true.
    /// </summary>
    void RefreshAchievementAlram(QuestAcceptor obj = null)
    {
        imageAlarm.gameObject.SetActive(false);
        var questAcceptor = FindObjectOfType<QuestAcceptor>();
        var quests = questAcceptor.questDataManager.quests;

        for (var ii = 0; ii < quests.Count; ii++)
        {
            var q = quests[ii];
            if (questAcceptor.IsCompleted(q.guid))
            {
                continue;
            }

            if (questAcceptor.IsComplete(q.guid))
            {
                imageAlarm.gameObject.SetActive(true);
                return;
            }
        }
    }
}
