using System;
using UnityEngine;

/// <summary>
/// A score value that tells its listeners each time it changes.
/// </summary>
public class Score : MonoBehaviour
{
    public event Action<int> OnScoreChanged;

    [SerializeField]
    private int score;

    public int Value
    {
        get { return score; }
        set
        {
            score = value;
            if (OnScoreChanged != null)
                OnScoreChanged(score);
        }
    }
}
