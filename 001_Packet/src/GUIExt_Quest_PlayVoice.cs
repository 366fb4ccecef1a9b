/*
 * Plays an NPC voice line, after an optional delay, when the bound quest data changes. The NPC is
 * found through the quest's accept trigger for Quest_Start and through its complete trigger for
 * any other voice type. It is then mapped to a unit and to an item info whose guid selects the
 * voice file.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using I2.Loc;
using Starter.Servers;
using Nettention.Proud;
using Starter.UI;

public class GUIExt_Quest_PlayVoice : MonoBehaviour
{
    private GUIData_Quest guidata_quest;
    public VoiceType voiceType;
    public float time;
    
    /// <summary>
    /// The coroutine reads this field after its delay, so the voice played is that of the NPC
    /// resolved most recently.
    /// </summary>
    private ItemInfo iteminfo;
    [EnumFlagsAttribute]
    public ItemInfo.ItemType itemtype = (ItemInfo.ItemType)(-1);

    /// <summary>
    /// There is no refresh here, so nothing plays until the first Changed event.
    /// </summary>
    private void Awake()
    {
        guidata_quest = GetComponent<GUIData_Quest>();
        guidata_quest.Changed += Guidata_quest_Changed;
    }

    private void OnDestroy()
    {
        guidata_quest.Changed -= Guidata_quest_Changed;
    }

    private void Guidata_quest_Changed()
    {
        PlayVoice();
    }

	void PlayVoice()
    {        
        if (guidata_quest == null)
            return;

        if (guidata_quest.questInfo == null)
            return;

        string _guid = string.Empty;
        if (voiceType == VoiceType.Quest_Start)
        {
            if (guidata_quest.questInfo.acceptTrigger == null || guidata_quest.questInfo.acceptTrigger.address == null)
                return ;
            _guid = guidata_quest.questInfo.acceptTrigger.address.ObjectGuid;
        }
        else
        {
            if (guidata_quest.questInfo.completeTrigger == null || guidata_quest.questInfo.completeTrigger.address == null)
                return ;
            _guid = guidata_quest.questInfo.completeTrigger.address.ObjectGuid;
        }

        if (GameManager.character == null)
            return ;

        var _unit = GameManager.character.FindUnitByGuid(_guid, true);
        if (_unit == null)
            return ;

        iteminfo = ItemManager.instance.GetItemInfoByGuid(_unit.ID);
        if (iteminfo == null)
            return ;

        // Each change starts a new coroutine, and earlier ones keep running.
        StartCoroutine(CoPlayVoice());
    }

    IEnumerator CoPlayVoice()
    {
        if (time > 0)
        {
            // A time of zero or less plays the voice at once.
            yield return new WaitForSeconds(time);
        }

        string _path = VoiceManager.instance.GetNPCVoicePath(iteminfo.guid, voiceType);
        GameManager.instance.PlayWithFilePath(_path, Vector3.zero, AudioCategory.Voice);
    }
}
