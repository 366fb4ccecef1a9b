/*
 * Fills in the NPC name, description and portrait from the quest info on the same object's
 * GUIData_Quest, using the accepting or the completing NPC depending on type. It subscribes in
 * Awake and unsubscribes in OnDestroy rather than on enable, so it keeps updating while disabled.
 * It also refreshes once in Awake, so the first values appear without waiting for a Changed event.
 */
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(GUIData_Quest))]
public class GUIExt_Quest_Npc : MonoBehaviour
{
    private GUIData_Quest guidata_quest;

    /// <summary>
    /// Accept_RepeatComplete differs from Accept only in using the completing NPC's portrait for
    /// Repeat quests.
    /// </summary>
    public enum Type
    {
        Accept,
        Accept_RepeatComplete,
        Complete,
    }

    public Type type;
    public TextMeshProUGUI npcName;
    public TextMeshProUGUI description;
    public Image  portrait;
    public GameObject rootObject;

    private void Awake()
    {
        guidata_quest = GetComponent<GUIData_Quest>();
        guidata_quest.Changed += Guidata_quest_Changed;
        Guidata_quest_Changed();
    }

    private void OnDestroy()
    {
        guidata_quest.Changed -= Guidata_quest_Changed;
    }

    private void Guidata_quest_Changed()
    {
        // Without quest info only rootObject is hidden; the texts and sprite keep their previous
        // values.
        if (guidata_quest.questInfo == null)
        {
            if (rootObject != null)
                rootObject.SetActive(false);
            return;
        }

        if (rootObject != null)
            rootObject.SetActive(true);

        // For both accept variants, the name and description always come from the accepting NPC
        // fields.
        if(type == Type.Accept || type == Type.Accept_RepeatComplete)
        {
            if (npcName != null)
            {
                npcName.text = guidata_quest.questInfo.AcceptNpcName;
            }
            if (description != null)
            {
                description.text = guidata_quest.questInfo.Description;
            }
            if (portrait != null)
            {
                // The portrait object is hidden whenever the chosen sprite is null, so an empty
                // image never shows.
                bool _active = true;
                if (type == Type.Accept_RepeatComplete && guidata_quest.questInfo.eQuestType == EQuestType.Repeat)
                {
                    portrait.sprite = guidata_quest.questInfo.completeNpcPortrait;
                    _active = guidata_quest.questInfo.completeNpcPortrait != null;
                }
                else
                {
                    portrait.sprite = guidata_quest.questInfo.portrait;
                    _active = guidata_quest.questInfo.portrait != null;
                }

                if (portrait.gameObject != null)
                    portrait.gameObject.SetActive(_active);
            }
        }
        else if(type == Type.Complete)
        {
            if (npcName != null)
            {
                npcName.text = guidata_quest.questInfo.CompleteNpcName;
            }
            if (description != null)
            {
                description.text = guidata_quest.questInfo.CompleteDescription;
            }
            if (portrait != null)
            {
                // Complete always uses the completing NPC's portrait, whatever the quest type.
                bool _active = guidata_quest.questInfo.completeNpcPortrait != null;

                portrait.sprite = guidata_quest.questInfo.completeNpcPortrait;

                if (portrait.gameObject != null)
                    portrait.gameObject.SetActive(_active);
            }
        }
    }
}
