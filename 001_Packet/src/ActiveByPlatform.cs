/*
 * On Awake, which Unity runs once per object, it invokes Matched when the running platform equals
 * m_platform (Android by default) and Mismatched otherwise.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class ActiveByPlatform : MonoBehaviour
{
    public UnityEvent Matched;
    public UnityEvent Mismatched;
    public RuntimePlatform m_platform = RuntimePlatform.Android;

    void Awake()
    {
        if (m_platform == Application.platform)
            Matched.Invoke();
        else
            Mismatched.Invoke();
    }
}
