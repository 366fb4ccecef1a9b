/*
 * Pauses the game clock while any instance is enabled. A static counter is shared by every
 * instance, so nested pauses restore the time scale saved by the first one.
 */
using UnityEngine;

public class TimeStoper : MonoBehaviour
{
    static float originTimeScale = 1.0f;
    static int stack = 0;

    void Start()
    {

    }
    private void OnEnable()
    {
        if (stack == 0)
        {
            originTimeScale = Time.timeScale;
        }

        stack++;
        Time.timeScale = 0.0f;
    }

    private void Update()
    {
        // If something else changes timeScale during the pause, that value is saved for restoring
        // and the clock is stopped again.
        if(stack > 0 && Time.timeScale != 0.0f)
        {
            originTimeScale = Time.timeScale;
            Time.timeScale = 0.0f;
        }
    }

    private void OnDisable()
    {
        stack--;

        // Clamps the counter so extra disables cannot drive it below zero.
        if(stack <= 0)
        {
            stack = 0;
            Time.timeScale = originTimeScale;
        }
    }
}
