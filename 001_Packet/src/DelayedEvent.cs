/*
 * Raises delayedEvent once, delayTime seconds after each enable; disabling the object before then
 * stops the wait, so that enable produces no call.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class DelayedEvent : MonoBehaviour
{
	public float delayTime;
	public UnityEvent delayedEvent;

	Coroutine coroutineCallEvent;
	void OnEnable()
    {
		coroutineCallEvent = StartCoroutine(CallEvent());
	}

	void OnDisable()
	{
		if (coroutineCallEvent != null)
		{
			StopCoroutine(coroutineCallEvent);
		}
	}

	private IEnumerator CallEvent()
    {
		yield return new WaitForSeconds(delayTime);
		delayedEvent.Invoke();
		coroutineCallEvent = null;
	}
}
