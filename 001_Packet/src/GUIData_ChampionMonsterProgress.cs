/*
 * Shows the champion monster progress from GameSaveData as a gauge and percent text, and counts
 * down to the next daily reset. Each progress update from GameManager refreshes the UI. Unless
 * ShowMenu opened the menu, an update also shows the panel and hides it again after showTime
 * seconds. HideMenu returns to that auto-hide behavior. The subscription lasts from Awake to
 * OnDestroy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DoozyUI;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUIData_ChampionMonsterProgress : MonoBehaviour
{
    public UIElement rootElement;
    public Image gaugeProcessRate;
    public TextMeshProUGUI textProcessRate;
    public TextMeshProUGUI textRemainTime;
    public Animator addAnim;

    public float showTime = 3;

    bool showMenu;
    Coroutine coAutoHide;

    void Awake()
    {        
        GameManager.OnUpdateChampionMonsterProgressData += GameManager_OnUpdateChampionMonsterProgressData;
        RefreshUI();

        StartCoroutine(CoRemainTime());
    }

    void OnDestroy()
    {
        GameManager.OnUpdateChampionMonsterProgressData -= GameManager_OnUpdateChampionMonsterProgressData;
    }

    private void GameManager_OnUpdateChampionMonsterProgressData(Packet.ChampionMonsterProgressData obj)
    {
        RefreshUI();    
        
        if(showMenu == false)
        {
            if(coAutoHide != null)
            {
                // Restarting the timer keeps only one pending hide, so repeated updates keep the
                // panel up until showTime after the latest one.
                StopCoroutine(coAutoHide);
            }

            rootElement.Show(false);
            coAutoHide = StartCoroutine(CoAutoHide());
        }

        if(addAnim != null)
        {
            addAnim.Rebind();
        }
    }

    IEnumerator CoAutoHide()
    {
        yield return new WaitForSeconds(showTime);

        if (rootElement != null)
        {
            rootElement.Hide(false);
        }
        // Cleared so later callers do not try to stop a finished coroutine.
        coAutoHide = null;
    }

    public void ShowMenu()
    {
        showMenu = true;
        // Cancels a pending auto-hide so the opened menu stays visible.
        if (coAutoHide != null)
        {
            StopCoroutine(coAutoHide);
        }
        if (rootElement != null)
        {
            rootElement.Show(false);
        }
    }

    public void HideMenu()
    {
        showMenu = false;
        if (rootElement != null)
        {
            rootElement.Hide(false);
        }
    }

    void RefreshUI()
    {
        Packet.ChampionMonsterProgressData progress = GameSaveData.instance.championMonsterProgressData;

        float progressValue = 0f;
        if (progress != null)
        {
            progressValue = progress.progress;
        }

        if(gaugeProcessRate != null)
        {
            gaugeProcessRate.fillAmount = progressValue;
        }

        if(textProcessRate != null)
        {
            // P2 writes the 0 to 1 fraction as a percentage, e.g. 0.4567 becomes 45.67 with a
            // percent sign.
            textProcessRate.text = string.Format("{0:P2}", progressValue);
        }
    }

    IEnumerator CoRemainTime()
    {
        if(textRemainTime == null)
            yield break;

        TimeSpan day = new TimeSpan(24, 0, 0);

        while (true)
        {
            // Time left in the day since ServerTime.NationalDay, e.g. 20 hours after it, 4 hours
            // remain.
            TimeSpan time = day - (ServerTime.Time - ServerTime.NationalDay);
            // Any positive remainder takes this branch, e.g. 3 hours 5 minutes shows 03:05. The
            // else branch runs only once the 24 hours have passed; it then ticks every second
            // until the reset check below succeeds.
            if (time.TotalHours > 0)
            {                
                textRemainTime.text = string.Format("{0:D2}:{1:D2}", (int)time.TotalHours, time.Minutes);
                yield return new WaitForSeconds(60.1f);
            }
            else
            {
                textRemainTime.text = string.Format("{0:D2}:{1:D2}", (int)time.TotalMinutes, time.Seconds);
                yield return new WaitForSeconds(1f);

                Packet.ChampionMonsterProgressData data = GameSaveData.instance.championMonsterProgressData;
                // A startDate before the current NationalDay belongs to an earlier day, so the
                // progress is zeroed locally and redrawn.
                if (data != null && data.startDate < ServerTime.NationalDay)
                {
                    data.progress = 0;
                    RefreshUI();
                }
            }
        }
    }
}
