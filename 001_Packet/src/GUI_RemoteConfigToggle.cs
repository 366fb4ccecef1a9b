/*
 * Invokes OnTrue or OnFalse based on a boolean remote config value. It evaluates once on enable
 * and again on every fetch while enabled.
 */
using Sirenix.OdinInspector;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

// 원격 설정에 따라 결과가 달라지는 컴포넌트입니다.
public class GUI_RemoteConfigToggle : MonoBehaviour
{
    public string key;
    public bool m_default;
    public bool m_developerCustom;    

    public UnityEvent OnTrue;
    public UnityEvent OnFalse;
    
    [ShowIf("m_developerCustom", true)] public bool m_developerForceToggle = true;

    void OnEnable()
    {
        Starter.Config.RemoteConfig.Fetched += Fetched;
        Fetched();
    }

    void OnDisable()
    {
        Starter.Config.RemoteConfig.Fetched -= Fetched;
    }

    bool IsTrue
    {
        get
        {
            // && binds tighter than ?:, so the forced value applies only when m_developerCustom is
            // set and the login is a developer; otherwise key is read with m_default as the
            // fallback.
            return m_developerCustom && IsDeveloper ? m_developerForceToggle : Starter.Config.RemoteConfig.GetBoolean(key, m_default);
        }
    }

    bool IsDeveloper
    {
        get
        {
            return Starter.API.Game.loginUserType == LoginUserType.Developer;
        }
    }

    void Fetched()
    {
        if (IsTrue)
            OnTrue.Invoke();
        else
            OnFalse.Invoke();
    }
}
