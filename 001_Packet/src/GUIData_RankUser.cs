using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One row of a ranking list (power, duel or tower): rank, rank grade, player, guild, power and
/// the three character faces.
/// </summary>
public class GUIData_RankUser : MonoBehaviour
{
    public GUIData_RankingImage rankImage;
    public Image gradeIcon;
    public TextMeshProUGUI gradeName;
    public TextMeshProUGUI playerName;
    public TextMeshProUGUI playerLevel;
    public TextMeshProUGUI guildName;
    public TextMeshProUGUI fightingPower;
    public Image[] characterFace;

    /// <summary>
    /// maxCount is the number of ranked players the list was taken from; the rank grade is found
    /// from the rank's place among them and the row's points.
    /// </summary>
    public void SetData(RankUserData data, int maxCount)
    {
        if (rankImage != null)
            rankImage.SetRankImage(data.rank);

        SetRankGrade(data, maxCount);

        if (playerName != null)
            playerName.text = data.nickname;

        if (playerLevel != null)
            playerLevel.text = string.Format("LV.{0}", data.grouplevel);

        if (guildName != null)
            guildName.text = data.guildname;

        if (fightingPower != null)
            fightingPower.text = string.Format("{0:N1}", data.power);

        SetCharacterFace(0, data.character1.characterguid);
        SetCharacterFace(1, data.character2.characterguid);
        SetCharacterFace(2, data.character3.characterguid);
    }

    private void SetRankGrade(RankUserData data, int maxCount)
    {
        RankType type = RankType.Power;
        int point = 0;
        if (data is Packet.PVPRankData)
        {
            type = RankType.PVP;
            point = ((Packet.PVPRankData)data).rankingpoint;
        }
        else if (data is TowerRankData)
        {
            type = RankType.Tower;
            point = ((TowerRankData)data).point;
        }

        RankGradeInfo grade = RankDataManager.instance.GetRankGrade(type, data.rank, maxCount, point);
        if (gradeIcon != null)
            gradeIcon.sprite = grade != null ? grade.gradeIcon : null;
        if (gradeName != null)
            gradeName.text = grade != null ? grade.GradeName : string.Empty;
    }

    private void SetCharacterFace(int index, string characterguid)
    {
        if (characterFace == null || index >= characterFace.Length || characterFace[index] == null)
            return;

        CharacterInfo characterInfo = CharacterDataManager.instance.GetCharacterInfoByGuid(characterguid);
        characterFace[index].gameObject.SetActive(characterInfo != null);
        if (characterInfo != null)
            characterFace[index].sprite = characterInfo.faceImage;
    }
}
