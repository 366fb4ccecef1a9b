/*
 * Fills one row of a PVP ranking list from a single rank record passed to SetRankData. Ranks up to
 * the number of rank images show only the matching image, and rank 1 uses the first. Higher ranks
 * hide every image and show the numeric label instead. The rest of the row shows points, power,
 * name, level, guild, and three character face images resolved by GUID.
 */
using System.Collections.Generic;
using Packet;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;

public class GUIData_PVPRanking : MonoBehaviour
{
    public List<GameObject> rankImages;
    public TextMeshProUGUI ranking;
    public TextMeshProUGUI rankingPoint;
    public TextMeshProUGUI fightingPower;
    public TextMeshProUGUI playerName;
    public TextMeshProUGUI playerLevel;
    public TextMeshProUGUI guildName;
    public Image[] characterFace;

    void Start()
    {
    }

    void OnDestroy()
    {
    }

    void OnDisable()
    {
    }

    void Update()
    {
    }

    public void SetRankData(PVPRankData pvpRankData)
    {
        string rankTable = ScriptLocalization.Get("Format_Ranking"); 
        // rank is 1-based, so with three images ranks 1 to 3 map to indexes 0 to 2, and rank 4
        // takes the text path.
        if (pvpRankData.rank <= rankImages.Count)
        {
            // All images are switched off first, so a reused row never shows two rank images at
            // once.
            rankImages.ForEach(r => r.SetActive(false));
            rankImages[pvpRankData.rank - 1].SetActive(true);

            if (ranking != null)
                ranking.gameObject.SetActive(false);
        }
        else
        {
            rankImages.ForEach(r => r.SetActive(false));
            ranking.gameObject.SetActive(true);
            if (ranking != null)
                ranking.text = string.Format(rankTable, pvpRankData.rank);
        }
        
        if (ranking != null)
            ranking.text = string.Format(rankTable, pvpRankData.rank);

        if (rankingPoint != null)
            rankingPoint.text = pvpRankData.rankingpoint.ToString();

        if (fightingPower != null)
            fightingPower.text = string.Format("{0:N1}", pvpRankData.power);

        if(playerName != null)
            playerName.text = pvpRankData.nickname;

        if(playerLevel != null)
            playerLevel.text = string.Format("LV.{0}", pvpRankData.grouplevel);

        if(guildName != null)
            guildName.text = !string.IsNullOrEmpty(pvpRankData.guildname) ? pvpRankData.guildname : ScriptLocalization.Get("None");

        // characterFace must have at least three slots, because SetCharacterFace indexes the array
        // directly.
        SetCharacterFace(0, pvpRankData.character1.characterguid);
        SetCharacterFace(1, pvpRankData.character2.characterguid);
        SetCharacterFace(2, pvpRankData.character3.characterguid);
    }

    private void SetCharacterFace(int index, string characterguid)
    {
        if (characterFace[index] == null)
            return;

        CharacterInfo characterInfo = CharacterDataManager.instance.GetCharacterInfoByGuid(characterguid);
        // An unknown GUID hides the face slot instead of leaving a previous row's sprite visible.
        if (characterInfo == null)
        {
            characterFace[index].gameObject.SetActive(false);
        }
        else
        {
            characterFace[index].sprite = characterInfo.faceImage;
            characterFace[index].gameObject.SetActive(true);
        }
    }
}
