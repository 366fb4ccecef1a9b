/*
 * Shows a guide speech with a typewriter effect. The static Show raises a UI event and OnShow, the
 * handler stores the text, and Update reveals letterPerSecond characters per second of unscaled
 * time, jumping to the full text on a click. Once the text is complete, a click calls End only
 * when autoClose was requested; empty text ends the speech at once.
 */
using UnityEngine;
using DoozyUI;
using Sirenix.OdinInspector;
using System;
using I2.Loc;
using TMPro;
using UnityEngine.UI;

public class Guide_Speech : MonoBehaviour
{
    public TextMeshProUGUI speechContent;

    /// <summary>
    /// Static, so every live instance that subscribed in Awake receives each Show.
    /// </summary>
    public static event Action<string, bool> OnShow;
    public static event Action OnEnd;

    float fElapsedTime = 0f;
    int iEndIndex = 0;
    string currentSpeech;

    bool bAutoClose;

    public float letterPerSecond = 10f;

    public static void Show(string strSpeech, bool autoClose)
    {
        UIManager.SendGameEvent("ShowGuideSpeech");
        if (OnShow != null) OnShow.Invoke(strSpeech, autoClose);
    }

    public static void End()
    {
        if (OnEnd != null) OnEnd.Invoke();
        UIManager.SendGameEvent("EndGuideSpeech");
    }

    private void Awake()
    {
        OnShow += OnShowGuideSpeech;
    }

    private void OnDestroy()
    {
        OnShow -= OnShowGuideSpeech;

    }

    System.Text.StringBuilder builder = new System.Text.StringBuilder();
    private void OnShowGuideSpeech(string strSpeech, bool autoClose)
    {
        if (string.IsNullOrEmpty(strSpeech))
        {
            End();
            return;
        }

        currentSpeech = strSpeech;
        bAutoClose = autoClose;
        fElapsedTime = 0f;
        // Set to one so Update's reveal branch runs; the time-based index then replaces it.
        iEndIndex = 1;
        speechContent.text = string.Empty;
        builder.Remove(0, builder.Length);
        builder.Append(currentSpeech);
    }

    private void OnEnable()
    {
        iEndIndex = 1;
        speechContent.text = string.Empty;
        SetEnableInput();
    }

    // Update is called once per frame
    void Update()
    {
        if (currentSpeech == null) return;

        if (iEndIndex < builder.Length)
        {
            fElapsedTime += Time.unscaledDeltaTime;
            // Example: at 10 letters per second, 0.35 s gives 3 characters; reaching the text
            // length, or a click, shows it all.
            iEndIndex = (int)(fElapsedTime * letterPerSecond);
            if (Input.GetMouseButtonDown(0) || iEndIndex >= builder.Length)
            {
                iEndIndex = builder.Length;
                SetEnableInput();
            }

            speechContent.text = builder.ToString(0, iEndIndex);
        }
        else
        {
            if (bAutoClose && Input.GetMouseButtonDown(0))
            {
                End();
            }
        }
    }

    private void SetEnableInput()
    {
        GraphicRaycaster gr = gameObject.GetComponent<GraphicRaycaster>();
        if (gr != null)
            gr.enabled = false;
    }
}
