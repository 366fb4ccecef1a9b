/*
 * Keeps six auto-battle settings, one float and five bools, backed by PlayerPrefs. The constructor
 * loads each setting. When a key is missing it writes the field's default instead, so defaults are
 * stored on first use. Each property setter changes the field and writes the same key straight
 * back. The key strings must match between the constructor and the setters, or a setting will load
 * from one key and save to another.
 */
using UnityEngine;
using UnityEngine.UI;

public class AutoPlayOption
{
    //자동 전투 설정 저장
    private float autoUseHPPotionRate = 0.3f;
    private bool autoUseMPPotion = true;
    private bool autoBoardQuesttoNPC = true;
    private bool autoAttackChampion = true;
    private bool autoUseSkill = true;
    private bool autoUseTag = true;

    public AutoPlayOption()
    {
        InitFloat("autoUseHPPotionRate", ref autoUseHPPotionRate);
        InitBool("autoUseMPPotion", ref autoUseMPPotion);
        InitBool("autoAttackChampion", ref autoAttackChampion);
        InitBool("autoUseSkill", ref autoUseSkill);
        InitBool("autoUseTag", ref autoUseTag);
        InitBool("autoBoardQuesttoNPC", ref autoBoardQuesttoNPC);
    }

    public float AutoUseHPPotionRate {
        get { return autoUseHPPotionRate; }
        set {
            autoUseHPPotionRate = value;
            UpdateFloat("autoUseHPPotionRate", autoUseHPPotionRate);
        }
    }

    public bool AutoUseMPPotion {
        get { return autoUseMPPotion; }
        set {
            autoUseMPPotion = value;
            UpdateBool("autoUseMPPotion", autoUseMPPotion);
        }
    }

    public bool AutoBoardQuesttoNPC {
        get { return autoBoardQuesttoNPC; }
        set {
            autoBoardQuesttoNPC = value;
            UpdateBool("autoBoardQuesttoNPC", autoBoardQuesttoNPC);
        }
    }

    public bool AutoAttackChampion {
        get { return autoAttackChampion; }
        set {
            autoAttackChampion = value;
            UpdateBool("autoAttackChampion", autoAttackChampion);
        }
    }

    public bool AutoUseSkill {
        get { return autoUseSkill; }
        set {
            autoUseSkill = value;
            UpdateBool("autoUseSkill", autoUseSkill);
        }
    }

    public bool AutoUseTag {
        get { return autoUseTag; }
        set {
            autoUseTag = value;
            UpdateBool("autoUseTag", autoUseTag);
        }
    }

    /// <summary>
    /// Takes the field by ref so one helper can either seed PlayerPrefs with the field's current
    /// value or overwrite the field with the stored one.
    /// </summary>
    private void InitFloat(string key, ref float value)
    {
        if (!UnityEngine.PlayerPrefs.HasKey(key))
        {
            UnityEngine.PlayerPrefs.SetFloat(key, value);
        }
        else
        {
            value = UnityEngine.PlayerPrefs.GetFloat(key);
        }
    }

    private void UpdateFloat(string key, float value)
    {
        UnityEngine.PlayerPrefs.SetFloat(key, value);
    }

    /// <summary>
    /// Bools are stored as ints: true becomes 1 and false becomes 0. On load any non-zero value
    /// counts as true, so a stored 5 reads as true.
    /// </summary>
    private void InitBool(string key, ref bool value)
    {
        if (!UnityEngine.PlayerPrefs.HasKey(key))
        {
            UnityEngine.PlayerPrefs.SetInt(key, value == true ? 1 : 0);
        }
        else
        {
            value = UnityEngine.PlayerPrefs.GetInt(key) == 0 ? false : true;
        }
    }

    private void UpdateBool(string key, bool value)
    {
        UnityEngine.PlayerPrefs.SetInt(key, value == true ? 1 : 0);
    }
}
