/*
 * Shows the HP of the team's character as a gauge, "current/max" text and a percent. On enable and
 * on each spawn of the matching team it moves its status subscription to the new character and
 * updates at once. Health below zero is shown as 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUI_PlayerHP : MonoBehaviour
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
    void OnEnable()
    {
        GameManager.OnLocalPlayerSpawn += GameManager_OnLocalPlayerSpawn;
        if (GameManager.character != null)
            GameManager_OnLocalPlayerSpawn(GameManager.character);
    }

    void OnDisable()
    {
        GameManager.OnLocalPlayerSpawn -= GameManager_OnLocalPlayerSpawn;
        if (playerCharacter != null)
            playerCharacter.status.OnChanged -= Player_OnHpChanged;
    }
    #endregion

    private void GameManager_OnLocalPlayerSpawn(Character obj)
    {
        if (team != obj.team)
            return;

        // Removing the handler from the previous character avoids duplicate subscriptions after a
        // respawn.
        if (playerCharacter != null)
            playerCharacter.status.OnChanged -= Player_OnHpChanged;

        playerCharacter = obj;
        playerCharacter.status.OnChanged += Player_OnHpChanged;
        Player_OnHpChanged(obj.status);
    }

    private void Player_OnHpChanged(Status status)
    {
        if (playerCharacter == null)
            return;

        Character changedCharacter = status.GetComponent<Character>();
        // Status changes from a character of another team are ignored.
        if (playerCharacter.team != changedCharacter.team)
            return;

        float hpNormal;
        // E.g. -20 of 200 shows 0, fill 0; 150 of 200 gives a fill of 0.75.
        float currHp = status.CurrentHealth < 0 ? 0 : status.CurrentHealth;

        hpNormal = currHp / status.MaxHealth;

        if (gauge != null)
        {
            gauge.fillAmount = hpNormal;
        }

        if (text != null)
        {
            // The casts truncate: 99.7 shows as 99.
            text.text = string.Format("{0}/{1}", (int)currHp, (int)status.MaxHealth);
        }

        if (percent != null)
        {
            // The default "{0:N2}%" prints the ratio scaled to 0–100, e.g. 0.5 shows "50.00%".
            percent.text = string.Format(format, hpNormal * 100f);
        }
    }
}
