/*
 * Holds the pattern and edge sprite arrays for guild marks.
 */
using Packet;
using Starter;
using UnityEngine;
using UnityEngine.UI;

public class GUIData_GuildMark : MonoBehaviour
{
    public Sprite[] patterns;
    public Sprite[] edges;
}
