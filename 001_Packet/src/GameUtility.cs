/*
 * Extension that lets any MonoBehaviour play an effect clip at its local position.
 */
using UnityEngine;

public static class GameUtility
{
    public static void PlayAudioClip(this MonoBehaviour com, AudioClip clip)
    {
        GameManager.instance.PlayOneShot(com.transform.localPosition, clip, AudioCategory.Effect);
    }
}
