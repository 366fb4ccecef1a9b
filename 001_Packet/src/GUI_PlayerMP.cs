/*
 * Shows the MP of the team's character as a gauge, "current/max" text and a percent, like the HP
 * display. On enable and on each spawn of the matching team it moves its status subscription to
 * the new character and updates at once. Example: 30 of 120 gives a fill of 0.25, "30/120" and
 * "25.00%" with the default format.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUI_PlayerMP : MonoBehaviour
{
    public string format = "{0:N2}%";

    /// <summary>
    /// 팀 정보. 팀의 플레이어 정보만을 보여준다.
    /// </summary>
    public int team = 1;

    public Image gauge;
    public TMPro.TextMeshProUGUI text;
    public TMPro.TextMeshProUGUI percent;

    Character playerCharacter;

    #region Unity
    void Start()
    {
    }

    void OnEnable()
    {
        GameManager.OnLocalPlayerSpawn += Player_MPCharge;

        if (GameManager.character != null)
            Player_MPCharge(GameManager.character);
    }

    void OnDisable()
    {
        GameManager.OnLocalPlayerSpawn -= Player_MPCharge;
        if (playerCharacter != null)
            playerCharacter.status.OnChanged -= Player_OnMpChanged;
    }
    #endregion

    private void Player_MPCharge(Character obj)
    {
        if (team != obj.team)
            return;

        // The handler is removed from the previous character before binding the new one, so no
        // status is subscribed twice.
        if (playerCharacter != null)
            playerCharacter.status.OnChanged -= Player_OnMpChanged;

        playerCharacter = obj;
        playerCharacter.status.OnChanged += Player_OnMpChanged;
        Player_OnMpChanged(obj.status);
    }

    private void Player_OnMpChanged(Status status)
    {
        if (playerCharacter == null)
            return;

        Character changedCharacter = status.GetComponent<Character>();
        // Status changes from a character of another team are ignored.
        if (playerCharacter.team != changedCharacter.team)
            return;

        // The ratio is used as computed, with no clamping of the current MP.
        float currMp = status.CurrentMP / status.MaxMP;
        if (gauge != null)
            gauge.fillAmount = currMp;

        if (text != null)
            text.text = string.Format("{0}/{1}", (int)status.CurrentMP, (int)status.MaxMP);

        if (percent != null)
            percent.text = string.Format(format, currMp * 100f);
    }
}
