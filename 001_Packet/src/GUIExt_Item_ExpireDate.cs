/*
 * Shows the expire objects and a countdown for items that expire, and hides them otherwise. Each
 * refresh stops any running countdown before starting a new one, so a single coroutine updates the
 * text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using I2.Loc;

public class GUIExt_Item_ExpireDate : GUIExt_Item_Base
{
	public List<GameObject> objectExpireDate;
    public TextMeshProUGUI textExpireDate;
    private Coroutine coUpdateTimeText = null;

    protected override void RefreshUI()
    {
		if (inventoryItem == null || inventoryItem.IsExpireItem== false)
		{
            if(coUpdateTimeText != null)
            {
                StopCoroutine(coUpdateTimeText);
                coUpdateTimeText = null;
            }
            foreach(GameObject go in objectExpireDate)
            {
                go.SetActive(false);
            }
			return;
		}

        foreach(GameObject go in objectExpireDate)
        {
			go.SetActive(true);
		}

		if (textExpireDate != null)
		{
            if(coUpdateTimeText != null)
            {
                StopCoroutine(coUpdateTimeText);
            }
			coUpdateTimeText = StartCoroutine(CoUpdateTimeText());
		}
	}
	
	private IEnumerator CoUpdateTimeText()
	{
		while(true)
		{
			// Days come from the total span, hours and minutes from its components: 2 days 5 h 7
			// min 40 s shows 2, 5 and 7, then waits 70 seconds before the next update.
			TimeSpan remainTime = inventoryItem.ExpireDate - ServerTime.Time;
			int day = (int)remainTime.TotalDays;
			int hour = remainTime.Hours;
			int minute = remainTime.Minutes;

			if (textExpireDate == null)
			{
				break;
			}
			
			textExpireDate.text = string.Format(I2.Loc.ScriptLocalization.Get("ExpireDate_Format"), day, hour, minute);

			// 지난 시간
			yield return new WaitForSeconds(remainTime.Seconds + 30);
		}

		coUpdateTimeText = null;
	}
}
