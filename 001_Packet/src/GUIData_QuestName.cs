/*
 * Shows the name of the quest chosen by questGuid, looked up once through QuestAcceptor in Start;
 * an unknown guid leaves the text unchanged.
 */
using AssetBundles;
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUIData_QuestName : MonoBehaviour
{
    public TextMeshProUGUI questlName;
    
    [QuestGuid]
    public string questGuid;
    
    private QuestInfo questInfo;

    void Start()
    {
        SetQuestName();
    }

    void OnDestroy()
    {
    }

    void OnEnable()
    {
    }

    void Update()
    {
    }

    void SetQuestName()
    {
        questInfo = QuestAcceptor.instance.GetQuestInfo(questGuid);
        if (questInfo == null)
            return;        
        if (questlName != null)
            questlName.text = questInfo.Name;
    }
}
