/*
 * Draws a full-screen texture in OnGUI whose alpha moves toward 1 (fadeDir 1) or 0 (fadeDir -1) at
 * fadeSpeed per unscaled second. BeginFade sets direction and speed. Scene loads and FadeOut clear
 * the screen, FadeIn covers it, and a GameManager move covers it almost instantly, then clears it
 * after 0.2 real seconds.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using System.Collections;

public class GUI_Fading : MonoBehaviour
{
    public Texture2D fadeOutTexture;
    public float fadeSpeed = 10.2f;

    /// <summary>
    /// The negative depth draws this texture above other OnGUI content.
    /// </summary>
    private int drawDepth = -1000;
    /// <summary>
    /// The screen starts covered; at the default speed of 10.2 it clears in about 0.1 s.
    /// </summary>
    private float alpha = 1.0f;
    private int fadeDir = -1;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnEnable()
    {
        SceneManager.sceneLoaded += SceneManager_sceneLoaded;
        GameManager.OnMoveTo += GameManager_OnMoveTo;
    }

    void OnDisable()
    {
        GameManager.OnMoveTo -= GameManager_OnMoveTo;
    }

    private void GameManager_OnMoveTo(DungeonAddress address)
    {
        // At speed 50 full cover takes 0.02 s, so the screen is opaque well before the 0.2 s wait
        // ends.
        BeginFade(1, 50.0f);

        StartCoroutine(CoStartFadeIn());
    }

    IEnumerator CoStartFadeIn()
    {
        yield return new WaitForSecondsRealtime(0.2f);

        // At speed 0.5 a full fade from 1 to 0 takes 2 s.
        BeginFade(-1, 0.5f);
    }

    void OnGUI()
    {
        alpha += fadeDir * fadeSpeed * Time.unscaledDeltaTime;
        alpha = Mathf.Clamp01(alpha);

        GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, alpha);
        GUI.depth = drawDepth;

        GUI.DrawTexture(
            new Rect(0, 0, Screen.width, Screen.height),
            fadeOutTexture);
    }

    private float BeginFade(int direction, float fFadeSpeed_ = 0.5f)
    {
        fadeSpeed = fFadeSpeed_;

        fadeDir = direction;
        return (fadeSpeed);
    }

    private void SceneManager_sceneLoaded(Scene scene, LoadSceneMode mode)
    {
        BeginFade(-1, 0.5f);
    }

    public float FadeIn()
    {
        return BeginFade(1, 0.5f);
    }

    public float FadeOut()
    {
        return BeginFade(-1, 0.5f);
    }
}
