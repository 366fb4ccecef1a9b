/*
 * Fires OnEnoughMana or OnNotEnoughMana depending on whether the local character's current MP
 * covers the mana cost of the item's current level. Subscriptions to item changes and local player
 * spawns live between OnEnable and OnDisable. Each spawn moves the status subscription to the new
 * character, so later MP changes re-evaluate the state.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GUIExt_Item_ManaCost : MonoBehaviour
{
    public GUIData_Item itemdata;

    public UnityEvent OnEnoughMana;

    public UnityEvent OnNotEnoughMana;

    Character m_character;

    private void OnEnable()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        itemdata.OnChanged += Itemdata_OnChanged;

        GameManager.OnLocalPlayerSpawn += GameManager_OnLocalPlayerSpawn;

        Itemdata_OnChanged(itemdata);

        // Evaluates against a character that already exists when this component is enabled,
        // without waiting for a spawn event.
        this.GameManager_OnLocalPlayerSpawn(GameManager.character);
    }

    private void OnDisable()
    {
        if (m_character != null)
        {
            m_character.status.OnChanged -= Status_OnChanged;
        }

        itemdata.OnChanged -= Itemdata_OnChanged;

        GameManager.OnLocalPlayerSpawn -= GameManager_OnLocalPlayerSpawn;
    }

    void GameManager_OnLocalPlayerSpawn(Character character)
    {
        if (m_character != null)
        {
            m_character.status.OnChanged -= Status_OnChanged;
        }

        if (character == null)
        {
            return;
        }

        this.m_character = character;
        character.status.OnChanged += Status_OnChanged;

        UpdateState();
    }

    private void Status_OnChanged(Status obj)
    {
        UpdateState();
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        if (obj.inventory_item == null)
        {
            this.OnEnoughMana.Invoke();
            return;
        }

        UpdateState();
    }

    void UpdateState()
    {
        // A missing character or an empty slot counts as enough mana, so the not-enough response
        // only follows a real shortfall. Example: MP 30 against a cost of 30 is enough; 29 is not.
        if (GameManager.character == null || itemdata.inventory_item == null)
        {
            this.OnEnoughMana.Invoke();
            return;
        }

        if (GameManager.character.status.CurrentMP >= itemdata.inventory_item.level_info.manaCost)
        {
            this.OnEnoughMana.Invoke();
        }
        else
        {
            this.OnNotEnoughMana.Invoke();
        }
    }
}
