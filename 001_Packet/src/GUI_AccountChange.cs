/*
 * Runs an account change from the ID and code inputs. Change starts one coroutine at a time, and
 * processor blocks overlapping runs. The coroutine connects to the login server and signs in as a
 * guest. It then sends the change and waits for either login server event to set the ChangeDone
 * and ChangeSuccess flags. Success shows a localized confirmation box whose OK button invokes
 * OnSuccess; failure or timeout invokes OnFailed.
 */
using I2.Loc;
using System.Collections;
using Starter.API.UI;
using Starter.Auth;
using Starter.Servers;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using DoozyUI;

public class GUI_AccountChange : MonoBehaviour
{
    public TMP_InputField input_ID;
    public TMP_InputField input_Code;

    public UnityEvent OnSuccess;
    public UnityEvent OnFailed;

    Coroutine processor;

    #region OnEnable / OnDisable
    void OnEnable()
    {
        // Disabling the object stops its coroutines, so processor is cleared here; otherwise a run
        // cut short would block Change forever.
        processor = null;
    }
    #endregion


    #region Regist packet callback

    void RegistCallback()
    {
        LoginServer.instance.OnAccountChangeSuccess.AddListener(OnChangeSuccess);
        LoginServer.instance.OnAccountChangeFailed.AddListener(OnChangeFailed);
    }

    void UnregistCallback()
    {
        LoginServer.instance.OnAccountChangeSuccess.RemoveListener(OnChangeSuccess);
        LoginServer.instance.OnAccountChangeFailed.RemoveListener(OnChangeFailed);
    }

    #endregion

    #region Login callback
    /// <summary>
    /// Written only by the two listeners below while they are registered, and read by ProcessChange
    /// after its wait.
    /// </summary>
    bool ChangeDone = false;
    bool ChangeSuccess = false;
    void OnChangeFailed()
    {
        ChangeDone = true;
        ChangeSuccess = false;
    }

    void OnChangeSuccess()
    {
        ChangeDone = true;
        ChangeSuccess = true;
    }
    #endregion

    public void Change()
    {
        if (processor != null)
            return;

        processor = StartCoroutine(ProcessChange());
    }

    IEnumerator ProcessChange()
    {
        //서버와 연결을 하지 않았을 경우.
        //로그인 서버 연결한다.
        LoginServer.Connect();
        // Connect may return before the attempt finishes; IsConnected is only meaningful once
        // IsConnecting turns false.
        yield return new WaitWhile(() => LoginServer.IsConnecting);

        if (LoginServer.IsConnected == false)
        {
            LoginServer.ShowErrorMessage(Packet.ErrorCode.ConnectionIsNotAvailable);
            processor = null;
            yield break;
        }

        //비회원 로그인 시도
        yield return FirebaseAuth.SignInWithGuestAsync();
        RegistCallback();

        //ID / CODE 변경 시도.
        LoginServer.ChangeAccount(input_ID.text, input_Code.text , true);

        ChangeDone = false;
        ChangeSuccess = false;
        // Unscaled time keeps the three-second limit real time even when timeScale is changed or
        // zero. If no event arrives in time, ChangeSuccess stays false and the failure path runs.
        float waitStart = UnityEngine.Time.unscaledTime;
        yield return new WaitWhile(() =>
        {
            return !ChangeDone && (UnityEngine.Time.unscaledTime - waitStart) < 3;
        });
        // Listeners are removed right after the wait, so a reply arriving after the timeout no
        // longer touches the flags.
        UnregistCallback();

        if(ChangeSuccess)
        {
            //메시지 출력
            MessageBox.ShowOK(I2.Loc.ScriptLocalization.Get("Confirm"), I2.Loc.ScriptLocalization.Get("AccountChangeSuccess"), () => 
            {
                OnSuccess.Invoke();
            });
        }
        else
        {
            OnFailed.Invoke();
        }

        processor = null;
    }
}
