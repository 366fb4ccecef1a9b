/*
 * Fills a local map panel whenever the game announces a local map: the dungeon's display name, an
 * icon per chapter reward slot, and completed sub-quests out of the total. It subscribes from
 * Awake until OnDestroy, so it updates even while inactive.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUI_LocalMapInfo : MonoBehaviour
{
    public Sprite emptySlot;
    public TextMeshProUGUI localMapName;
    public TextMeshProUGUI chapterProgress;
    public List<Image> chapterRewards;
    [DungeonGuidAttribute]
    public string dungeonGuid;

    void Awake()
    {
        GameManager.OnShowLocalMap += GameManager_OnShowLocalMap;
    }

    void OnEnable()
    {
    }

    void OnDisable()
    {
    }

    private void OnDestroy()
    {
        GameManager.OnShowLocalMap -= GameManager_OnShowLocalMap;
    }

    private void GameManager_OnShowLocalMap(string dungeonGuid_, string chapterQuestGuid)
    {
        SetLocalMapName(dungeonGuid_);
        SetChapterQuestInfo(chapterQuestGuid);
    }

    void SetLocalMapName(string dungeonGuid_)
    {
        if (localMapName == null)
            return;

        // An unknown guid leaves the previous name on screen.
        var res = DungeonData.instance.dungeons.Find((r) => r.guid == dungeonGuid_);
        if (res == null)
            return;
        localMapName.text = res.Name;
    }

    void SetChapterQuestInfo(string chapterQuestGuid)
    {
        var qi = QuestAcceptor.instance.GetQuestInfo(chapterQuestGuid);
        if (qi == null)
            return;

        int i = 0;
        foreach (var image in chapterRewards)
        {
            // Each slot is reset to the empty sprite first; slots beyond the reward count stay
            // empty, and a reward without an item also stays empty but still moves on to the next
            // reward.
            image.sprite = emptySlot;
            if (qi.rewards.Count <= i)
                continue;
            if (qi.rewards[i].item == null)
            {
                i++;
                continue;
            }
            image.sprite = qi.rewards[i].item.iteminfo.image;
            i++;
        }

        int complete = 0;
        foreach(var subquest in qi.subQuests)
        {
            
            // Completion is looked up by each sub-quest's key string parameter; e.g. 2 of 5
            // finished shows 2/5.
            if(QuestAcceptor.instance.IsCompleted(subquest.key.strParam))
            {
                complete++;
            }
        }


        if (chapterProgress != null)
            chapterProgress.text = string.Format("{0}/{1}", complete, qi.subQuests.Count);
    }
}
