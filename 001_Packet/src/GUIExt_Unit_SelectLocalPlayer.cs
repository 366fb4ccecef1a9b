/*
 * Points a GUIData_Unit at a unit taken from the local player's character: either the character
 * itself, or the target of its attack, move or talk events. Awake subscribes to the local player
 * spawn event. On spawn, m_category decides which character events get handlers. Each handler
 * writes guidata_unit.Target when the event's target passes the inspector filters, or clears it
 * when a lost reason matches. m_character keeps the spawned character so OnDestroy can detach the
 * handlers, and the character's destroy event detaches them too and empties the display.
 */
using System;
using UnityEngine;

public class GUIExt_Unit_SelectLocalPlayer : MonoBehaviour
{
    public enum Category
    {
        Self,
        AttackTarget,
        MoveTarget,
        TalkTarget,
    }

    [Flags]
    public enum AttackTargetFilter
    {
        Monster = 1 << 0,
        NormalMonster = 1 << 1,
        BossMonster = 1 << 2,
        Player = 1 << 3,
    }

    [Flags]
    public enum MoveTargetFilter
    {
        NPC = 1 << 0,
        Player = 1 << 1,
        Monster = 1 << 2,
    }

    public GUIData_Unit guidata_unit;

    /// <summary>
    /// Read only when the local player spawns, to choose which events are handled; changing it
    /// later does not rewire anything until the next spawn.
    /// </summary>
    public Category m_category;

    [Sirenix.OdinInspector.Indent(1)]
    [Sirenix.OdinInspector.ShowIf("IsAttackTargetFilter", true)]
    [EnumFlags]
    public AttackTargetFilter m_attackTargetFilter;
    [Sirenix.OdinInspector.Indent(1)]
    [Sirenix.OdinInspector.ShowIf("IsMoveTargetFilter", true)]
    [EnumFlags]
    public MoveTargetFilter m_moveTargetFilter;

    /// <summary>
    /// Also read only at spawn. It decides whether the lost-target handlers are attached, or for
    /// TalkTarget the talk-cancel handlers.
    /// </summary>
    public bool checkTargetLost;

    /// <summary>
    /// Bit mask of lost reasons that clear the display; both lost handlers ignore any reason whose
    /// bit is not set here.
    /// </summary>
    [Sirenix.OdinInspector.Indent(1)]
    [Sirenix.OdinInspector.ShowIf("checkTargetLost", true)]
    [EnumFlags]
    public Character.TargetLostReason m_lostReasonFilter;

    /// <summary>
    /// Kept so OnDestroy can remove the handlers from the character that spawned.
    /// </summary>
    private Character m_character;

    private bool IsAttackTargetFilter()
    {
        return m_category == Category.AttackTarget;
    }

    private bool IsMoveTargetFilter()
    {
        return m_category == Category.MoveTarget;
    }

    private void Awake()
    {
        if (guidata_unit == null)
            guidata_unit = GetComponent<GUIData_Unit>();

        // The subscription lasts from Awake to OnDestroy, so a spawn while this component is
        // disabled still updates the target.
        GameManager.OnLocalPlayerSpawn += GameManager_OnPlayerSpawn;
    }


    private void OnDestroy()
    {
        GameManager.OnLocalPlayerSpawn -= GameManager_OnPlayerSpawn;

        // The handlers removed here cover every category, so this matches whatever the spawn step
        // attached.
        if (m_character != null)
        {
            m_character.OnCharacterDestroy -= Obj_OnCharacterDestroy;
            m_character.OnAttackTargetSetted -= this.Character_OnAttackTargetSetted;
            m_character.OnAttackTargetLost -= this.Character_OnAttackTargetLost;
            m_character.OnMoveTargetSetted -= this.Character_OnMoveTargetSetted;
            m_character.OnMoveTargetLost -= this.Character_OnMoveTargetLost;
            m_character.OnTalk -= this.Character_OnTalk;
            m_character.OnAttackTargetSetted -= this.Character_OnTalkCanceledByAttack;
            m_character.OnMoveTargetSetted -= this.Character_OnTalkCanceledByMove;
        }
        m_character = null;
    }

    /// <summary>
    /// Self shows the character at once; the other categories leave the display unchanged until the
    /// first matching event arrives.
    /// </summary>
    private void GameManager_OnPlayerSpawn(Character character)
    {
        m_character = character;
        character.OnCharacterDestroy += Obj_OnCharacterDestroy;

        switch (m_category)
        {
            case Category.Self:
                guidata_unit.Target = character;
                break;
            case Category.AttackTarget:
                {
                    character.OnAttackTargetSetted += this.Character_OnAttackTargetSetted;
                    if (checkTargetLost)
                        character.OnAttackTargetLost += this.Character_OnAttackTargetLost;
                }
                break;
            case Category.MoveTarget:
                {
                    character.OnMoveTargetSetted += this.Character_OnMoveTargetSetted;
                    if (checkTargetLost)
                        character.OnMoveTargetLost += this.Character_OnMoveTargetLost;
                }
                break;
            case Category.TalkTarget:
                {
                    character.OnTalk += this.Character_OnTalk;
                    if (checkTargetLost)
                    {
                        // With checkTargetLost on, any new attack or move target other than the
                        // talk partner clears the display.
                        character.OnAttackTargetSetted += this.Character_OnTalkCanceledByAttack;
                        character.OnMoveTargetSetted += this.Character_OnTalkCanceledByMove;
                    }
                }
                break;
        }

    }

    /// <summary>
    /// Removes the handlers whatever the category. Every case then sets Target to null, so the
    /// display empties when the local character is destroyed.
    /// </summary>
    private void Obj_OnCharacterDestroy(Character character)
    {
        character.OnAttackTargetSetted -= this.Character_OnAttackTargetSetted;
        character.OnAttackTargetLost -= this.Character_OnAttackTargetLost;
        character.OnMoveTargetSetted -= this.Character_OnMoveTargetSetted;
        character.OnMoveTargetLost -= this.Character_OnMoveTargetLost;
        character.OnTalk -= this.Character_OnTalk;
        character.OnAttackTargetSetted -= this.Character_OnTalkCanceledByAttack;
        character.OnMoveTargetSetted -= this.Character_OnTalkCanceledByMove;

        switch (m_category)
        {
            case Category.Self:
                guidata_unit.Target = null;
                break;
            case Category.AttackTarget:
                {
                    guidata_unit.Target = null;
                }
                break;
            case Category.MoveTarget:
                {
                    guidata_unit.Target = null;
                }
                break;
            case Category.TalkTarget:
                {
                    guidata_unit.Target = null;
                }
                break;
        }
    }

    private void Character_OnTalk(Character character, Unit target)
    {
        guidata_unit.Target = target;
    }

    /// <summary>
    /// Keeps the display when the new move target is the unit already shown, such as the talk
    /// partner; any other target clears it.
    /// </summary>
    private void Character_OnTalkCanceledByMove(Character character, Unit target)
    {
        if (guidata_unit.Target == target)
        {
            return;
        }

        guidata_unit.Target = null;
    }

    private void Character_OnTalkCanceledByAttack(Character character, Unit target)
    {
        if (guidata_unit.Target == target)
        {
            return;
        }

        guidata_unit.Target = null;
    }

    /// <summary>
    /// Checks run in the order Monster, Player, NPC. A target that matches none leaves the previous
    /// Target in place rather than clearing it.
    /// </summary>
    private void Character_OnMoveTargetSetted(Character character, Unit target)
    {
        //조건이 하나만 맞아도 guidata_unit.Target는 변경 되어야 한다.
        //첫번째 조건이 맞으면 guidata_unit.Target = target;
        //두번째 조건이 맞으면 guidata_unit.Target = target;
        if ((m_moveTargetFilter & MoveTargetFilter.Monster) != 0 && target.gameObject.layer == LayerMask.NameToLayer("Enemy"))
        {
            guidata_unit.Target = target;
        }
        else if ((m_moveTargetFilter & MoveTargetFilter.Player) != 0 && target.gameObject.layer == LayerMask.NameToLayer("Player"))
        {
            guidata_unit.Target = target;
        }
        else if ((m_moveTargetFilter & MoveTargetFilter.NPC) != 0 && target.gameObject.layer == LayerMask.NameToLayer("NPC"))
        {
            guidata_unit.Target = target;
        }
    }

    private void Character_OnMoveTargetLost(Character character, Character.TargetLostReason reason)
    {
        if ((m_lostReasonFilter & reason) == 0)
            return;

        guidata_unit.Target = null;
    }

    /// <summary>
    /// The Monster flag already accepts every Enemy-layer unit, so NormalMonster and BossMonster
    /// only matter when Monster is off. For example, with only BossMonster set, an Enemy-layer
    /// target with isBoss false matches no branch and the previous target stays shown.
    /// </summary>
    private void Character_OnAttackTargetSetted(Character character, Unit target)
    {
        // The target is shown when any one flag of m_attackTargetFilter matches it.
        if ((m_attackTargetFilter & AttackTargetFilter.Monster) != 0 && target.gameObject.layer == LayerMask.NameToLayer("Enemy"))
        {
            guidata_unit.Target = target;
        }
        else if ((m_attackTargetFilter & AttackTargetFilter.NormalMonster) != 0 && target.gameObject.layer == LayerMask.NameToLayer("Enemy") && target.status.isBoss == false)
        {
            guidata_unit.Target = target;
        }
        else if ((m_attackTargetFilter & AttackTargetFilter.BossMonster) != 0 && target.gameObject.layer == LayerMask.NameToLayer("Enemy") && target.status.isBoss)
        {
            guidata_unit.Target = target;
        }
        else if ((m_attackTargetFilter & AttackTargetFilter.Player) != 0 && target.gameObject.layer == LayerMask.NameToLayer("Player"))
        {
            guidata_unit.Target = target;
        }
    }

    /// <summary>
    /// A reason with no bit in m_lostReasonFilter returns early and the shown target stays, the
    /// same rule as the move lost handler.
    /// </summary>
    private void Character_OnAttackTargetLost(Character character, Character.TargetLostReason reason)
    {
        if ((m_lostReasonFilter & reason) == 0)
            return;

        guidata_unit.Target = null;
    }
}
