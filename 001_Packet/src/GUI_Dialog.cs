/*
 * Plays queued dialog scripts in a typewriter-style speech box. InitDialog, also reached through
 * GameManager.OnShowDialog, looks up a DialogObject by guid and appends it to the queue. CoUpdate,
 * started in OnEnable, waits until the queue is non-empty, pops an entry and runs ProcessSpeech,
 * which reveals each SpeechInfo by character, word, line or all at once, plays its voice and then
 * waits for ClickNext or Skip. Afterwards a UI guide either takes over and ends the loop
 * (OffUIGuide is 0 and nextGuide is set), or GameManager.EndDialog is called once the queue is
 * empty.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class GUI_Dialog : MonoBehaviour
{
    public enum SpeechingStyle
    {
        Char = 0,
        Word,
        Line,
        Full
    }

    public SpeechingStyle style = SpeechingStyle.Char;

    /// <summary>
    /// FPS sets the reveal step interval in ProcessSpeech; for example, 20 gives one step every
    /// 0.05 s of real time.
    /// </summary>
    public float FPS = 20;
    /// <summary>
    /// skipBlockTime is the number of unscaled seconds, counted from the start of a dialog, during
    /// which Next and Skip input is ignored.
    /// </summary>
    public float skipBlockTime = 0.5f;

    public Image leftCharacter;
    public TextMeshProUGUI leftName;
    public UnityEvent OnLeftActive;

    public Image rightCharacter;
    public TextMeshProUGUI rightName;
    public UnityEvent OnRightActive;

    public TextMeshProUGUI speechContent;

    public bool disableWhenDialogEnd = false;

    bool skip;
    bool bNext = false;
    float fElapsedTime;
    int iEndIndex;
    string strDialogList;
    StringBuilder builder = new StringBuilder();
    private string nextGuideName = "empty";
    private List<DialogObject> dialogs = new List<DialogObject>();

    SpeechInfo _currentSpeech;
    /// <summary>
    /// Assigning a speech resets all reveal state: it shows the speaker's side, loads the text into
    /// builder, sets iEndIndex and clears the visible text. Assigning null at the end of
    /// ProcessSpeech changes nothing else.
    /// </summary>
    SpeechInfo currentSpeech
    {
        get { return _currentSpeech; }
        set
        {
            _currentSpeech = value;
            if (_currentSpeech == null)
                return;

            SetSide(_currentSpeech.bRight);

            strDialogList = _currentSpeech.speech;

            fElapsedTime = 0f;
            iEndIndex = 1;
            builder.Remove(0, builder.Length);
            builder.Append(strDialogList);
            speechContent.text = string.Empty;
        }
    }

    /// <summary>
    /// Only one side's portrait and name are visible at a time. A speech without charImage keeps
    /// that side active but makes the portrait fully transparent.
    /// </summary>
    void SetSide(bool bRight)
    {
        rightCharacter.gameObject.SetActive(bRight);
        rightName.gameObject.SetActive(bRight);
        leftCharacter.gameObject.SetActive(!bRight);
        leftName.gameObject.SetActive(!bRight);

        if (bRight)
            OnRightActive.Invoke();
        else
            OnLeftActive.Invoke();

        Image target = bRight ? rightCharacter : leftCharacter;
        if (_currentSpeech.charImage != null)
        {
            target.sprite = _currentSpeech.charImage;
            target.color = Color.white;
        }
        else
        {
            target.color = new Color(1, 1, 1, 0);
        }

        if (bRight)
            rightName.text = _currentSpeech.CharName;
        else
            leftName.text = _currentSpeech.CharName;
    }

    void Awake()
    {
        GameManager.OnShowDialog += GameManager_OnShowDialog;
    }

    void OnDestroy()
    {
        GameManager.OnShowDialog -= GameManager_OnShowDialog;
    }

    void OnEnable()
    {
        skip = false;
        StartCoroutine(CoUpdate());
    }

    void OnDisable()
    {
        StopCoroutine("CoUpdate");
    }

    private void GameManager_OnShowDialog(string guid)
    {
        InitDialog(guid);
    }

    public void Skip()
    {
        skip = true;
    }

    public void ClickNext()
    {
        bNext = true;
    }

    private readonly char[] newLine = new char[] { '\n' };
    private readonly char[] newWord = new char[] { ' ', '\n' };

    IEnumerator CoUpdate()
    {
        while (true)
        {
            yield return new WaitWhile(()=>dialogs.Count == 0);

            DialogObject dialogInfo = dialogs.PopFront();
                       
            yield return StartCoroutine(ProcessSpeech(dialogInfo));

            // PlayerPrefs.GetInt returns 0 for a missing key, so guides run by default. When one
            // starts, this loop breaks, and Guide_UI_OnEnd later passes the last queued dialog's
            // guid back to GameManager.ShowDialog.
            int value = PlayerPrefs.GetInt("OffUIGuide");
            if (value == 0 && !string.IsNullOrEmpty(dialogInfo.nextGuide))
            {
                GameManager.EndDialog();
                Guide_UI.ShowByGuid(dialogInfo.nextGuide);
                Guide_UI.OnEnd += Guide_UI_OnEnd;
                break;
            }
            // Waiting one frame lets any InitDialog call made during the final speech reach the
            // queue before EndDialog is chosen.
            yield return null;
            if (dialogs.Count == 0) GameManager.EndDialog();
        }
    }

    private void Guide_UI_OnEnd()
    {
        Guide_UI.OnEnd -= Guide_UI_OnEnd;
        if (dialogs.Count > 0)
            GameManager.instance.ShowDialog(dialogs.PopBack().guid);
    }

    IEnumerator ProcessSpeech(DialogObject dialogInfo)
    {
        float skipDelay = 0;

        float delay = 1.0f / FPS;

        foreach (var speech in dialogInfo.speechs)
        {
            if (skip)
                break;

            currentSpeech = speech;

            if (style == SpeechingStyle.Full)
            {
                speechContent.text = currentSpeech.speech;
            }
            else
            {
                // i is the number of characters shown. Each step waits delay, shows builder[0..i),
                // then advances i by one character, or to the next space/newline (Word) or newline
                // (Line), or to Length when none remains. Example in Word style with "Hi there": i
                // goes 0, 2, 8, showing "" and then "Hi", after which the full text is set below.
                for (int i = 0; i < currentSpeech.speech.Length;)
                {
                    yield return new WaitForSecondsRealtime(delay);
                    skipDelay += Time.unscaledDeltaTime;

                    speechContent.text = builder.ToString(0, i);

                    switch (style)
                    {
                        case SpeechingStyle.Line:
                            i = currentSpeech.speech.IndexOfAny(newLine, i+1);
                            if (i == -1)
                                i = currentSpeech.speech.Length;
                            break;
                        case SpeechingStyle.Word:
                            i = currentSpeech.speech.IndexOfAny(newWord, i+1);
                            if (i == -1)
                                i = currentSpeech.speech.Length;
                            break;
                        default:
                        case SpeechingStyle.Char:
                            i++;
                            break;
                    }
                    // Inside the block window the reveal keeps running and input is ignored. After
                    // it, a Skip or Next press cuts the reveal short, and the full text is shown
                    // below.
                    if (skipDelay < skipBlockTime)
                        continue;

                    if (skip || bNext == true)
                        break;
                }
            }

            yield return null;
            // Clearing bNext here stops the click that cut the reveal short from also dismissing
            // the now-complete speech.
            bNext = false;

            // full text
            speechContent.text = currentSpeech.speech;
            PlayVoice(currentSpeech.npcitemguid);

            // skipDelay is shared by all speeches of this dialog, so this only waits out whatever
            // remains of the initial block, as with Full style or a very short first line.
            yield return new WaitWhile(() =>
            {
                skipDelay += Time.unscaledDeltaTime;
                return skipDelay < skipBlockTime;
            });

            // Skip also satisfies this wait and the check at the top of the foreach, which ends
            // the dialog's remaining speeches. skip is reset at the end so the next dialog plays
            // normally.
            yield return new WaitUntil(() => skip || bNext == true);
            bNext = false;
        }

        currentSpeech = null;
        skip = false;
    }

    /// <summary>
    /// Does nothing when the data manager is missing, and logs an error for an unknown guid.
    /// Passing the same guid twice queues that dialog twice.
    /// </summary>
    public void InitDialog(string _dialogGuid)
    {
        if (DialogManager.instance == null || DialogManager.instance.dialogDataManager == null)
            return;

        var dialogInfo = DialogManager.instance.dialogDataManager.dialogs.Find((DialogObject dialog) =>
        {
            return dialog.guid == _dialogGuid;
        });

        if (dialogInfo == null)
        {
            Debug.LogError("there is no dialogdata for " + _dialogGuid);
            return;
        }

        dialogs.Add(dialogInfo);
       
    }
    

    private void PlayVoice(string itemguid)
    {
        string path = VoiceManager.instance.GetNPCVoicePath(itemguid, VoiceType.NPC_Talk);
        GameManager.instance.PlayWithFilePath(path, Vector3.zero, AudioCategory.Voice);
    }
}
