/*
 * Displays the integer from a Score component's OnScoreChanged event on this object's Text,
 * subscribing in Start and unsubscribing in OnDestroy.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreGUI : MonoBehaviour
{
    public Score obj;
    private Text ScoreText;

    void Start()
    {
        ScoreText = GetComponent<Text>();
        if (obj)
        {
            obj.OnScoreChanged += Score_OnScoreChanged;
        }
    }

    void OnDestroy()
    {
        if (obj)
        {
            obj.OnScoreChanged -= Score_OnScoreChanged;
        }
    }

    void Score_OnScoreChanged(int score)
    {
        // The text changes only on events; nothing writes the initial score.
        ScoreText.text = score.ToString();
    }
}
