/*
 * Plays a character voice line for the shown item when its type matches itemtype, after optional
 * delays. An item change triggers playback only when the item guid differs from the last one
 * played, and playWhenEnable replays the line on each enable. OnDisable stops any pending
 * playback. SetSlotSync is another way in, and it plays only for an item equipped in its slot.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GUIExt_Item_PlayVoice : MonoBehaviour
{
    public GUIData_Item itemdata;

    [EnumFlags]
    public ItemInfo.ItemType itemtype;

    public VoiceType voiceType;
    public float time;
    public bool noPlayWhenAwke;
    public bool playWhenEnable;
    public GameObject delayObjectTurnOn;

    private ItemInfo iteminfo;

    private void Awake()
    {
        if (this.itemdata == null)
        {
            this.itemdata = GetComponent<GUIData_Item>();
        }        

        this.itemdata.OnChanged += Itemdata_OnChanged;

        if (!noPlayWhenAwke)
        {
            this.Itemdata_OnChanged(this.itemdata);
        }
        else
        {
            // Recording the item without playing means a later change to the same item stays
            // silent too.
            this.iteminfo = itemdata.ItemInfo;
        }
    }

    private void OnEnable()
    {
        if (!playWhenEnable)
        {
            return;
        }

        this.PlayVoice();
    }

    private void OnDisable()
    {
        this.StopAllCoroutines();
    }

    private void OnDestroy()
    {
        this.itemdata.OnChanged -= Itemdata_OnChanged;
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        if(itemdata == null)
        {
            return;
        }
        // Same guid as last time: no replay, so repeated refreshes of one item don't repeat the
        // voice.
        if(obj.ItemInfo != null && iteminfo != null && obj.ItemInfo.guid == iteminfo.guid)
        {
            return;
        }

        iteminfo = obj.ItemInfo;

        this.PlayVoice();
    }

    private void PlayVoice()
    {
        if (this.iteminfo == null)
        {
            return;
        }
        if ((this.iteminfo.type & this.itemtype) == 0)
        {
            return;
        }

        StartCoroutine(CoPlayVoice());
    }

    IEnumerator CoPlayVoice()
    {
        if (time > 0)
        {
            yield return new WaitForSeconds(time);
        }

        // With delayObjectTurnOn set, playback waits a further 0.4 s and is dropped if that object
        // is not active by then.
        if(delayObjectTurnOn != null)
        {
            yield return new WaitForSeconds(0.4f);

            if (!delayObjectTurnOn.activeSelf)
            {
                yield break;
            }
        }
        string path = VoiceManager.instance.GetCharacterVoicePath(this.iteminfo.guid, this.voiceType);
        GameManager.instance.PlayWithFilePath(path, Vector3.zero, AudioCategory.Voice);
    }

    public void SetSlotSync(GUIData_Item target)
    {
        if (target == null || target.ItemInfo == null)
        {
            return;
        }

        if (target.slotInfo == null)
        {
            return;
        }

        if (string.IsNullOrEmpty(target.slotInfo.name))
        {
            return;
        }

        // The equip check uses the slot position from the item's own equip slot info.
        var position = target.ItemInfo.EquipSlotInfo.position;

        bool isEquip = GameManager.instance.IsEquip(target.ItemInfo.guid, position);
        if (!isEquip)
        {
            return;
        }

        iteminfo = target.ItemInfo;

        this.PlayVoice();
    }
}
