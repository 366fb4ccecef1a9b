/*
 * Shows the local instance dungeon's remaining time as minutes and seconds. The text is reset to
 * 00:00 on enable and rewritten every frame from the local instance's game rule.
 */
using UnityEngine;
using UniRx;
using TMPro;

public class GUI_TimeInstanceDungeon : MonoBehaviour {
    public TextMeshProUGUI textTime;

    // Use this for initialization
    void OnEnable() {
        if(textTime != null) {
            textTime.text = "00:00";
        }
    }

    // Update is called once per frame
    void Update() {
        var instance_ = GamePlayInstanceManager.instance.GetLocalInstance();
        if(instance_ == null) {
            return;
        }
        var gamerule_ = instance_.playController.gameRule;
        if(gamerule_ == null) {
            return;
        }
        var sec_ = gamerule_.GetRemainTimeLimit_sec();
        // With a whole-number count, 125 seconds gives 2 and 5 and is shown as 2:05; minutes are
        // not padded.
        var min_ = sec_ / 60;
        sec_ = sec_ % 60;
        if (textTime != null) {
            textTime.text = string.Format("{0}:{1:00}", min_, sec_);
        }
    }
}
