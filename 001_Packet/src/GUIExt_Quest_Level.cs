/*
 * Shows a quest's level and a localized difficulty, and toggles easy, normal or hard object
 * groups, by comparing the quest level with the current group item's level. Level 0 means no
 * level: it always counts as normal and all three texts are disabled.
 */
using I2.Loc;
using System.Collections.Generic;
using TMPro;
using UnityEngine;

public class GUIExt_Quest_Level : GUIExt_Quest_Base
{
    public TextMeshProUGUI m_text;
    public TextMeshProUGUI m_textLevel;
    public TextMeshProUGUI m_textDifficulty;

    public string m_format = "Lv.{0}({1})";
    public string m_formatLevel = "Lv.{0}";
    public string m_formatDifficulty = "{0}";

    public List<GameObject> m_easyObjects = new List<GameObject>();
    public List<GameObject> m_normalObjects = new List<GameObject>();
    public List<GameObject> m_hardObjects = new List<GameObject>();

    protected override void RefreshUI()
    {
        if (questInfo == null)
        {
            return;
        }
        byte _level = Starter.API.Game.CurrentGroupItem.Level;
        // Difficulty comes from this difference: with a quest at level 10, a player at 13 gives -3
        // (easy), a player at 11 gives -1 (normal), and a player at 8 gives 2 (hard). Only a gap
        // of more than one level in either direction leaves normal.
        int _levelDifference = questInfo.level - _level;
        string _difficulty = string.Empty;
        // The level check keeps level 0 quests in the normal branch however high the player's
        // level is.
        if (questInfo.level != 0 && _levelDifference < -1)
        {
            SetActiveObjects(m_easyObjects, true);
            SetActiveObjects(m_normalObjects, false);
            SetActiveObjects(m_hardObjects, false);
            _difficulty = ScriptLocalization.Get("Quest_Difficulty_Easy");
        }
        else if (questInfo.level != 0 && 1 < _levelDifference)
        {
            SetActiveObjects(m_easyObjects, false);
            SetActiveObjects(m_normalObjects, false);
            SetActiveObjects(m_hardObjects, true);
            _difficulty = ScriptLocalization.Get("Quest_Difficulty_Hard");
        }
        else
        {
            SetActiveObjects(m_easyObjects, false);
            SetActiveObjects(m_normalObjects, true);
            SetActiveObjects(m_hardObjects, false);
            _difficulty = ScriptLocalization.Get("Quest_Difficulty_Normal");
        }

        if (m_text != null)
        {
            // With the default m_format, level 10 renders as Lv.10 followed by the difficulty text
            // in parentheses.
            m_text.text = string.Format(m_format, questInfo.level, _difficulty);
        }
        if (m_textLevel != null)
        {
            m_textLevel.text = string.Format(m_formatLevel, questInfo.level);
        }
        if (m_textDifficulty != null)
        {
            m_textDifficulty.text = string.Format(m_formatDifficulty, _difficulty);
        }
        // The texts are still written above, then hidden for level 0 and re-enabled for any other
        // level, so a reused panel does not stay hidden.
        if (questInfo.level == 0)
        {
            if (m_text != null)
            {
                m_text.enabled = false;
            }
            if (m_textLevel != null)
            {
                m_textLevel.enabled = false;
            }
            if (m_textDifficulty != null)
            {
                m_textDifficulty.enabled = false;
            }
        }
        else
        {
            if (m_text != null)
            {
                m_text.enabled = true;
            }
            if (m_textLevel != null)
            {
                m_textLevel.enabled = true;
            }
            if (m_textDifficulty != null)
            {
                m_textDifficulty.enabled = true;
            }
        }
    }

    /// <summary>
    /// Null entries are skipped, but the list itself must be non-null; calling gameObject on a
    /// GameObject returns the object itself.
    /// </summary>
    private void SetActiveObjects(List<GameObject> objs, bool active)
    {
        objs.ForEach((r) =>
        {
            if (r != null)
            {
                r.gameObject.SetActive(active);
            }
        });
    }
}
