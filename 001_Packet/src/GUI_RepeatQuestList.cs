/*
 * Empty MonoBehaviour whose Start and Update have no body.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUI_RepeatQuestList : MonoBehaviour
{
    void Start()
    {

    }

    void Update()
    {

    }
}
