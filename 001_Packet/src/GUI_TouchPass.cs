/*
 * Fires OnPass when the player performs a set sequence of multi-finger taps. Each step counts as
 * the most fingers held at once before all of them are lifted.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class GUI_TouchPass : MonoBehaviour {
    public List<int> m_touchorder = new List<int>();
    int m_index;
    int m_touchCount;
    public UnityEvent OnPass;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        if (Input.touchCount == 0 && m_touchCount != 0)
        {
            // With order 2, 1, a two-finger tap followed by a one-finger tap fires OnPass; a wrong
            // count restarts the sequence from its first step.
            if (m_touchorder[m_index] == m_touchCount)
            {
                m_index++;
                if (m_touchorder.Count <= m_index)
                {
                    OnPass.Invoke();
                    m_index = 0;
                }
            }
            else
            {
                m_index = 0;

            }
            m_touchCount = 0;
        }
        else
        {
            m_touchCount = Mathf.Max(Input.touchCount, m_touchCount);
        }
    }
}
