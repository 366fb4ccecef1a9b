/*
 * Shows a notice when the Power rank grade changes, comparing the old and new grade icons and rank
 * numbers. The handler fills the UI right away. A coroutine then waits one frame and until
 * GUISceneManager reports no active window before showing the root. The coActive guard allows only
 * one pending coroutine, so repeated changes only refresh the content. Once shown, the root stays
 * visible until FinishAnim hides it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class GUI_RankGradeNotice : MonoBehaviour
{
    public GameObject rootObject;
    public Image imagePrevGrade;
    public Image imageNowGrade;
    public TextMeshProUGUI textPrevRank;
    public TextMeshProUGUI textNowRank;

    public GameObject diffUpObject;
    public TextMeshProUGUI textDiffUpRank;

    public GameObject diffDownObject;
    public TextMeshProUGUI textDiffDownRank;

    Coroutine coActive;

    private void Awake()
    {
        // The event is static, so the matching removal in OnDestroy stops a destroyed instance
        // from being called.
        RankListData.OnChangeRankGrade += RankListData_OnChangeRankGrade;
        if (rootObject != null)
        {
            rootObject.SetActive(false);
        }
    }

    /// <summary>
    /// arg2 is the old grade and arg3 the new grade, as passed to RefreshUI. Other rank types are
    /// ignored.
    /// </summary>
    private void RankListData_OnChangeRankGrade(RankType arg1, int arg2, int arg3)
    {
        if (arg1 != RankType.Power)
        {
            return;
        }

        RefreshUI(arg2, arg3);

        // While a coroutine is already waiting, no second one starts. The UI above has still been
        // refreshed with the newer values.
        if (coActive == null)
        {
            coActive = StartCoroutine(CoActive());
        }
    }

    IEnumerator CoActive()
    {
        yield return null;
        yield return new WaitUntil(() =>
        {
            return !GUISceneManager.instance.IsActiveWindow();
        });

        // coActive is cleared before the root is shown, so a later grade change can schedule a new
        // reveal.
        coActive = null;
        if (rootObject != null)
        {
            rootObject.SetActive(true);
        }
    }

    private void OnDestroy()
    {
        RankListData.OnChangeRankGrade -= RankListData_OnChangeRankGrade;
    }

    void RefreshUI(int oldGrade, int nowGrade)
    {
        // 제계급과 현계급의 상세정보를 가져온다.
        RankGradeInfo prevGradeInfo = RankDataManager.instance.GetRankGradeByID(RankType.Power, oldGrade);
        RankGradeInfo nowGradeInfo = RankDataManager.instance.GetRankGradeByID(RankType.Power, nowGrade);

        //내 랭킹, 내가 상승한 등수
        int nowRank = GameSaveData.instance.rankListData.myPowerRankData.rank;
        // The current rank comes from myPowerRankData, and the previous rank comes from
        // PopPrevRank for Power.
        int prevRank = GameSaveData.instance.rankListData.PopPrevRank(RankType.Power);

        // UI 갱신
        if (imagePrevGrade != null)
        {
            // When a grade has no info, its icon is hidden rather than left showing a stale
            // sprite.
            if (prevGradeInfo == null)
            {
                imagePrevGrade.gameObject.SetActive(false);
            }
            else
            {
                imagePrevGrade.gameObject.SetActive(true);
                imagePrevGrade.sprite = prevGradeInfo.gradeIcon;
            }
        }

        if (imageNowGrade != null)
        {
            if (nowGradeInfo == null)
            {
                imageNowGrade.gameObject.SetActive(false);
            }
            else
            {
                imageNowGrade.gameObject.SetActive(true);
                imageNowGrade.sprite = nowGradeInfo.gradeIcon;
            }
        }

        if (textPrevRank != null)
        {
            // Both rank texts use the localized Format_Ranking pattern with the rank as argument
            // {0}.
            textPrevRank.text = string.Format(I2.Loc.ScriptLocalization.Get("Format_Ranking"), prevRank);
        }

        if (textNowRank != null)
        {
            textNowRank.text = string.Format(I2.Loc.ScriptLocalization.Get("Format_Ranking"), nowRank);
        }

        // A smaller number counts as moving up. For example, prev 15 and now 10 shows the up
        // object with "5". Prev 10 and now 15 shows the down object with "5". Equal ranks hide
        // both.
        if (prevRank == nowRank)
        {
            if (diffUpObject != null)
            {
                diffUpObject.gameObject.SetActive(false);
            }
            if (diffDownObject != null)
            {
                diffDownObject.gameObject.SetActive(false);
            }
        }
        else if(prevRank > nowRank)
        {
            if (diffUpObject != null)
            {
                diffUpObject.gameObject.SetActive(true);
            }
            if (diffDownObject != null)
            {
                diffDownObject.gameObject.SetActive(false);
            }

            if (textDiffUpRank != null)
            {
                textDiffUpRank.text = (prevRank- nowRank).ToString();
            }
        }
        else
        {
            if (diffUpObject != null)
            {
                diffUpObject.gameObject.SetActive(false);
            }

            if (diffDownObject != null)
            {
                diffDownObject.gameObject.SetActive(true);
            }

            if (textDiffDownRank != null)
            {
                textDiffDownRank.text = (nowRank-prevRank).ToString();
            }
        }
    }

    // 숨김
    public void FinishAnim()
    {
        // Hiding happens only here after a reveal.
        if (rootObject != null)
        {
            rootObject.SetActive(false);
        }
    }
}
