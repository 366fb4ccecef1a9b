/*
 * Leaves this scene at once by loading the Menu scene in its place.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Logo : MonoBehaviour
{
    private void Awake()
    {
        SceneManager.LoadScene("Menu", LoadSceneMode.Single);
    }
}
