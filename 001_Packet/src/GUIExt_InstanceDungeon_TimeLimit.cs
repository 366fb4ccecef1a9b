/*
 * Formats the stage time limit, given in seconds, as zero-padded minutes:seconds. For example, 125
 * seconds gives 2 and 5, shown as 02:05.
 */
using UnityEngine;
using TMPro;

public class GUIExt_InstanceDungeon_TimeLimit : GUIExt_InstanceDungeon_Base
{
    public TextMeshProUGUI textTimeLimit;

    protected override void RefreshUI()
    {
        if (stage == null || textTimeLimit == null)
        {
            return;
        }

        int minute = stage.timeLimit_sec / 60;
        int second = stage.timeLimit_sec % 60;

        textTimeLimit.text = string.Format("{0:D2}:{1:D2}", minute, second);
    }
}
