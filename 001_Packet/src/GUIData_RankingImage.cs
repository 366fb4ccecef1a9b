using System.Collections.Generic;
using I2.Loc;
using TMPro;
using UnityEngine;

/// <summary>
/// Shows a rank: a medal image for the top ranks (one image per rank, from 1), the ranking text
/// for the others.
/// </summary>
public class GUIData_RankingImage : MonoBehaviour
{
    public List<GameObject> rankImages = new List<GameObject>();
    public TextMeshProUGUI ranking;

    public void SetRankImage(int rank)
    {
        bool medal = rank >= 1 && rank <= rankImages.Count;
        for (int i = 0; i < rankImages.Count; ++i)
        {
            if (rankImages[i] != null)
                rankImages[i].SetActive(medal && i == rank - 1);
        }

        if (ranking != null)
        {
            ranking.gameObject.SetActive(!medal);
            ranking.text = string.Format(ScriptLocalization.Get("Format_Ranking"), rank);
        }
    }
}
