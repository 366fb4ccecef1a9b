/*
 * Lists achievement-type quests from the scene's QuestAcceptor as rows under contentPanel, showing
 * either quests whose IsComplete returns true or the rest, depending on completeTab. The list is
 * rebuilt on enable and on every QuestAcceptor.OnChanged, and the subscription is held only while
 * enabled. Existing child rows are reused by index, and more are instantiated from
 * objAchievementElement when they run out. Escape closes the window.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// 업적창 관리.
/// 업적은 Quest 관련 목표를 달성 했을때 보상을 지급하는 업적 검증및 지급 처리가 되는 창.
/// 업적 내용 검증은 QuestAcceptor에 의존되어 있다.
/// </summary>
public class GUI_Achievement : MonoBehaviour
{
    public GameObject objAchievementElement;
    public Transform contentPanel;
    public bool completeTab = false;
    public ScrollRect scrollRect;

    void Start()
    {

    }

    void OnEnable()
    {
        Debug.LogFormat("1. height : {0}, pos : {1}", scrollRect.content.rect.height, scrollRect.verticalNormalizedPosition);

        AchievementList();
        QuestAcceptor.OnChanged += QuestAcceptor_OnChanged;

        // The position captured before the rebuild lets the coroutine detect when layout has moved
        // the scroll view.
        StartCoroutine(InitScrollPosition(scrollRect.verticalNormalizedPosition));
    }

    IEnumerator InitScrollPosition(float init)
    {
        // Spins once per frame until the layout changes the normalized position, then waits one
        // more frame before snapping to the top (1). If the position never changes, it keeps
        // polling until the object is disabled.
        while (init == scrollRect.verticalNormalizedPosition)
            yield return null;

        yield return null;
        scrollRect.verticalNormalizedPosition = 1;
    }  

    void OnDisable()
    {
        QuestAcceptor.OnChanged -= QuestAcceptor_OnChanged;
        StopCoroutine("InitScrollPosition");
    }

    void Update()
    {
        // Key down closes the window only when bPaused is clear and then sets it; the matching key
        // up clears it again.
        if(Input.GetKeyDown(KeyCode.Escape) && !GameManager.bPaused)
        {
            gameObject.SetActive(false);
            GameManager.bPaused = true;
        }

        if (Input.GetKeyUp(KeyCode.Escape) && GameManager.bPaused)
             GameManager.bPaused = false;
       
    }

    private void QuestAcceptor_OnChanged(QuestAcceptor obj)
    {
        AchievementList();
    }

    private void AchievementList()
    {
        // Looks up the QuestAcceptor on every rebuild instead of caching a reference.
        QuestAcceptor questAcceptor = FindObjectOfType<QuestAcceptor>();

        List<QuestInfo> achievement = questAcceptor.questDataManager.quests.FindAll(q => q.eQuestType == EQuestType.Achievement);
        // Every row is hidden first, so rows that InitializeList doesn't refill stay hidden.
        for (int i = 0; i < contentPanel.childCount; ++i)
        {
            contentPanel.GetChild(i).gameObject.SetActive(false);
        }

        List<QuestInfo> completedQuests = achievement.FindAll(q => questAcceptor.IsComplete(q.guid));
        List<QuestInfo> unCompletedQuests = achievement.FindAll(q => !questAcceptor.IsComplete(q.guid));

        if (completeTab == true)
        {
            this.InitializeList(questAcceptor, completedQuests);
        }
        else
        {
            this.InitializeList(questAcceptor, unCompletedQuests);
        }
    }

    /// <summary>
    /// Walks the given quests and skips those for which IsCompleted is true. Each remaining quest
    /// is written into the next row, starting at beginIndex. The row counter advances even when a
    /// row lacks AchievementElementData, so such a row stays active but unfilled.
    /// </summary>
    private void InitializeList(QuestAcceptor questAcceptor, List<QuestInfo> complete, int beginIndex = 0)
    {
        if (objAchievementElement == null)
            return;

        int newIndex = 0;
        int contentPanelIndex = beginIndex;
        for (; newIndex < complete.Count; ++newIndex)
        {
            QuestInfo quest = complete[newIndex];
            if (questAcceptor.IsCompleted(quest.guid))
                continue;

            GameObject obj = null;
            if (contentPanelIndex < contentPanel.childCount)
            {
                obj = contentPanel.GetChild(contentPanelIndex).gameObject;
                obj.SetActive(true);
            }
            else
            {
                obj = Instantiate(objAchievementElement) as GameObject;
                obj.transform.SetParent(contentPanel, false);
            }
            
            contentPanelIndex++;
            AchievementElementData data = obj.GetComponent<AchievementElementData>();
            if (data == null)
                continue;

            data.textName = quest.Name;
            data.textDescription = quest.Description;

            // Only the first reward is shown, and only when its iteminfo is set; otherwise the row
            // keeps whatever icon and count it had from earlier use.
            if (quest.rewards.Count > 0 && quest.rewards[0].iteminfo != null)
            {
                data.RewardIcon = quest.rewards[0].item.Image;
                data.RewardSmallIcon = quest.rewards[0].item.Image;
                data.textRewardCount = quest.rewards[0].item.count.ToString();
            }

            
            if (data.buttonAccpet != null)
            {
                // Rows are reused across rebuilds, so old click handlers are removed before the
                // button is rewired.
                data.buttonAccpet.onClick.RemoveAllListeners();

                if (questAcceptor.IsComplete(quest.guid))
                {
                    data.buttonAccpet.gameObject.SetActive(true);
                    data.buttonAccpet.onClick.AddListener(() =>
                    {
                        questAcceptor.CompleteQuest(quest.guid);
                    });
             
                }
                else if (questAcceptor.IsCompleted(quest.guid))
                {
                    data.buttonAccpet.gameObject.SetActive(false);
                }
                else
                {
                    data.buttonAccpet.gameObject.SetActive(false);
                }
            }
            // Progress is the first sub-quest's saved count over the definition's first sub-quest
            // target. For example, 3 of 10 gives "3/10" and a gauge of 0.3; with no saved state it
            // reads "0/10".
            int nowProgress = 0;
            var questState = questAcceptor.GetQuestState(quest.guid);
            if (questState != null && questState.subQuests.Count > 0)
            {
                nowProgress = questState.subQuests[0].count;
            }
            data.textProgressAchieved = nowProgress.ToString() + "/" + quest.subQuests[0].count.ToString();
            data.ProgressGauge = (float)nowProgress / (float)quest.subQuests[0].count;
        }

        // This starts at the quest count, not at the number of rows filled. Rows between the two
        // stay hidden only because AchievementList hid every child beforehand.
        for (int i = complete.Count; i < contentPanel.childCount; ++i)
        {
            contentPanel.GetChild(i).gameObject.SetActive(false);
        }
    }
}
