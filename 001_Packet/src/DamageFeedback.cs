/*
 * Shows low-health warnings for the local player. While enabled it waits for the local player to
 * spawn, then listens to that character's damage, death and status-change events until death
 * removes those handlers. Damage whose owner is not on the Player layer replays the feedback image
 * under 30% health, and the lackHP object stays active while health is under 20%.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using DoozyUI;

public class DamageFeedback : MonoBehaviour
{
    public Image imageFeedback;
    public GameObject lackHP;


    void Start()
    {

    }

    void OnEnable(){
        GameManager.OnLocalPlayerSpawn += GameManager_OnCharacterSpawn;
    }

    void OnDisable()
    {
        GameManager.OnLocalPlayerSpawn -= GameManager_OnCharacterSpawn;
    }

    /// <summary>
    /// Subscribes on GameManager.character rather than on the obj argument.
    /// </summary>
    private void GameManager_OnCharacterSpawn(Character obj)
    {
        GameManager.character.OnDamaged += Character_OnDamaged;
        GameManager.character.status.OnDie += Player_OnDie;
        GameManager.character.status.OnChanged += Player_OnHpChanged;
    }

    private void Player_OnDie()
    {
        GameManager.character.OnDamaged -= Character_OnDamaged;
        GameManager.character.status.OnDie -= Player_OnDie;
        GameManager.character.status.OnChanged -= Player_OnHpChanged;
    }

    void Character_OnDamaged(Character character, DamageInstance dmg)
    {
        if (UnityUtil.CompareLayer(dmg.owner.gameObject, "Player"))
        {
            return;
        }

        if (character == null)
        {
            return;
        }

        Status dmgedStatus = character.status;
        if (dmgedStatus == null)
        {
            return;
        }

        // Both bounds are strict, so zero health or exactly 30% shows nothing. Example: with
        // MaxHealth 100 it shows for health above 0 and below 30.
        if (dmgedStatus.CurrentHealth > 0 && dmgedStatus.CurrentHealth < dmgedStatus.MaxHealth * 0.3f)
        {
            UIElement uiElem = imageFeedback.GetComponent<UIElement>();
            uiElem.Show(true);
            uiElem.ReplayInAnimations();
        }

    }

    IEnumerator CoDeleteFeedbackEffect(GameObject objEffct_, float fTime_)
    {
        yield return new WaitForSeconds(fTime_);
        Destroy(objEffct_);
    }

    void Player_OnHpChanged(Status status)
    {
        if (GameManager.character == null)
        {
            return;
        }
        if (lackHP != null)
        {
            // Same rule at 20%: health 19 of 100 turns it on, while 20 or 0 turns it off.
            if (status.CurrentHealth > 0 && status.CurrentHealth < status.MaxHealth * 0.2f)
            {
                lackHP.SetActive(true);
            }
            else
            {
                lackHP.SetActive(false);
            }
        }
    }
}
