/*
 * Shows a level-up banner: each player group level-up writes the level into every text, activates
 * the object and fires the animator's Reset trigger; FinishAnim hides it.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;

public class GUI_LevelUp : MonoBehaviour
{
    public List<TextMeshProUGUI> textLevel;

    Animator anim;

    void Awake()
    {
        gameObject.SetActive(false);
        // Subscribed in Awake and removed only in OnDestroy, so the handler runs while the object
        // is inactive and can reactivate it.
        GameManager.OnPlayerGroupLevelUp += GameManager_OnPlayerGroupLevelUp;
    }

    private void OnDestroy()
    {
        GameManager.OnPlayerGroupLevelUp -= GameManager_OnPlayerGroupLevelUp;
    }

    private void GameManager_OnPlayerGroupLevelUp(int level)
    {
        if (textLevel != null)
        {
            foreach (var elem in textLevel)
            {
                elem.text = level.ToString();
            }
        }

        gameObject.SetActive(true);

        if (anim == null)
            anim = GetComponent<Animator>();

        if (anim != null)
            anim.SetTrigger("Reset");
    }

    void FinishAnim()
    {
        gameObject.SetActive(false);
    }
}
