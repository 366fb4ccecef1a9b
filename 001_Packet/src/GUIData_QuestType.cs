using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Look of each quest type in quest panels: background, icon, and the type label with its color.
/// </summary>
public class GUIData_QuestType : MonoBehaviour
{
    [Serializable]
    public class Label
    {
        public string text;
        public Color color = Color.white;
    }

    [Serializable]
    public class QuestTypeData
    {
        public EQuestType type;
        public Sprite bg;
        public Sprite icon;
        public Label text = new Label();
    }

    public List<QuestTypeData> questTypeDatas = new List<QuestTypeData>();
}
