/*
 * Pops up a notice whenever the current character's combat power changes. Update tracks
 * GameManager.character; when it switches, the component subscribes to the new character's
 * item-stat event and records its combat power as the baseline. A stat change starts a
 * one-frame-delayed check. If power differs, the check shows the up or down amount, stores the new
 * baseline, triggers "show" and restarts a timer that triggers "hide" after showTime.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GUI_Power_Notice : MonoBehaviour
{
    public TMPro.TextMeshProUGUI textCombatPower;
    public TMPro.TextMeshProUGUI textCombatPowerUp;
    public TMPro.TextMeshProUGUI textCombatPowerDown;

    public GameObject objectCombatPowerUp;
    public GameObject objectCombatPowerDown;

    public Animator anim;

    public float showTime;

    Character target;

    Coroutine coroutineCheck;
    Coroutine coroutineShow;

    float combatPower;
    
    // Start is called before the first frame update
    void Start()
    {
    }
    private void Update()
    {
        // Compared every frame, so a character swap is picked up on the next frame. A pending
        // check is cancelled so it cannot compare the new character's power with the old baseline.
        if (target != GameManager.character)
        {
            target = GameManager.character;
            
            if (target != null)
            {
                target.OnChangeItemStats += Character_OnChangeItemStats;

                CharacterSaveData charData = target.playerData.GetCharacter(target.uid);
                combatPower = charData.statistic.CalcCombatPower();
            }
            
            if (coroutineCheck != null) { StopCoroutine(coroutineCheck); coroutineCheck = null; }
        }
    }
    private void Character_OnChangeItemStats()
    {
        // Only one check is queued at a time, so several stat events before it runs result in a
        // single comparison.
        if(coroutineCheck == null) { coroutineCheck = StartCoroutine(CheckStats()); }
    }
    IEnumerator CheckStats()
    {
        // Waits one frame so all stat changes raised together are included before power is
        // recomputed.
        yield return null;

        if (target == null) { yield break; }
        CharacterSaveData charData = target.playerData.GetCharacter(target.uid);

        float currCombatPower = charData.statistic.CalcCombatPower();

        if(combatPower != currCombatPower)
        {
            // Power dropped: for example, 1500 to 1420 shows 80 in the down text. The (int) cast
            // drops the fraction.
            if(combatPower > currCombatPower)
            {
                if(objectCombatPowerUp != null) { objectCombatPowerUp.SetActive(false); }
                if(objectCombatPowerDown != null) { objectCombatPowerDown.SetActive(true); }
                if (textCombatPowerDown != null) { textCombatPowerDown.text = ((int)(combatPower - currCombatPower)).ToString(); }
            }
            else
            {
                if (objectCombatPowerDown != null) { objectCombatPowerDown.SetActive(false); }
                if (objectCombatPowerUp != null) { objectCombatPowerUp.SetActive(true); }
                if (textCombatPowerUp != null) { textCombatPowerUp.text = ((int)(currCombatPower - combatPower)).ToString(); }
            }

            combatPower = currCombatPower;
            if (textCombatPower != null) { textCombatPower.text = ((int)combatPower).ToString(); }
            if(anim != null) { anim.SetTrigger("show"); }

            // Restarting the timer makes "hide" fire showTime seconds after the latest change, not
            // the first one.
            if (coroutineShow != null) { StopCoroutine(coroutineShow); }
            coroutineShow = StartCoroutine(ProcessShowTime());
        }

        coroutineCheck = null;
    }
    IEnumerator ProcessShowTime()
    {
        yield return new WaitForSeconds(showTime);

        if (anim != null) { anim.SetTrigger("hide"); }

        coroutineShow = null;
    }
}
