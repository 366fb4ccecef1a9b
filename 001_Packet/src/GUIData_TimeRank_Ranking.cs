/*
 * Fills one row of the time-rank leaderboard from a RaidRankData: a rank badge or number, the
 * character level, nickname, boss stage, clear rate, play time and the character's face image.
 */
using UnityEngine;
using UnityEngine.UI;
using Packet;

public class GUIData_TimeRank_Ranking : MonoBehaviour
{
    public System.Collections.Generic.List<GameObject> rankImages;
    public TMPro.TextMeshProUGUI rank;
    public TMPro.TextMeshProUGUI level;
    public TMPro.TextMeshProUGUI name;
    public TMPro.TextMeshProUGUI bossLevel;
    public TMPro.TextMeshProUGUI clearRate;
    public TMPro.TextMeshProUGUI time;
    public Image character;

    public void SetData(RaidRankData data)
    {
        //순위
        if(data.rank <= rankImages.Count)
        {
            // Ranks from 1 to rankImages.Count show a badge instead of text, with rank n using
            // image n - 1. For example, with three images, rank 2 lights the second image and rank
            // 4 falls back to the number.
            rankImages.ForEach(r => r.SetActive(false));
            rankImages[data.rank - 1].SetActive(true);
            rank.gameObject.SetActive(false);

        }
        else
        {
            rankImages.ForEach(r => r.SetActive(false));
            rank.gameObject.SetActive(true);
            rank.text = data.rank.ToString();
        }

        //레벨
        level.text = data.characterLevel.ToString();

        //이름
        name.text = data.nickname;

        //보스단계
        bossLevel.text = data.raidlevel.ToString();

        //클리어 확률
        if(data.clearrate >= 1f)
        {
            // A clear rate of 1 or more shows the CLEAR label. Below that, the rate is formatted
            // as a whole percentage, so 0.375 shows as about 38%.
            clearRate.text = "CLEAR";
        }
        else
        {
            clearRate.text = string.Format("{0:P0}", data.clearrate);
        }
        
        //소요시간
        time.text = CommonUtil.TimeToString_ms(data.playtime_ms);

        //캐릭터 이미지
        var characterinfo = CharacterDataManager.instance.GetCharacterInfoByGuid(data.characterGUID);
        // If the character GUID has no character info, the portrait is hidden.
        if(characterinfo == null)
        {
            character.gameObject.SetActive(false);
            return;
        }
        character.sprite = characterinfo.faceImage;
        character.gameObject.SetActive(true);
    }
}
