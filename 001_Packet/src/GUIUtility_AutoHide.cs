/*
 * Once started, fires allChildHided a single time after every listed child has stopped showing,
 * counting a child as showing only while it is active with an enabled Canvas. CheckStart waits
 * delay seconds of real time, then polls each frame; disabling the component stops the wait or the
 * poll, and only another CheckStart begins it again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class GUIUtility_AutoHide : MonoBehaviour {

    public float delay;

    public float hide_delay;
    public GameObject[] children;
    public UnityEvent allChildHided;

    public void CheckStart()
    {
        StartCoroutine(WaitDelay());
    }
    private void OnDisable()
    {
        StopAllCoroutines();
    }

    IEnumerator WaitDelay()
    {
        yield return new WaitForSecondsRealtime(delay);
        StartCoroutine(Check());
    }
    IEnumerator Check()
    {
        while(true)
        {
            int count = children.Length;
            foreach(GameObject child in children)
            {
                // Null entries count as hidden, so an empty array fires right after the waits.
                if(child != null && child.activeSelf)
                {
                    Canvas c = child.GetComponent<Canvas>();
                    if (c != null && c.enabled)
                    {
                        continue;
                    }
                }

                --count;
            }

            if(count == 0)
            {
                yield return new WaitForSecondsRealtime(hide_delay);
                if(allChildHided != null)
                {
                    allChildHided.Invoke();
                }
                
                break;
            }

            yield return null;
        }
    }
}
