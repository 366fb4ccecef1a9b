using System;
using System.Collections.Generic;
using UnityEngine;
using Sirenix.OdinInspector;

public class GuideObject : ScriptableObject
{
    public string guid = Guid.NewGuid().ToString();

    [ValueDropdown("GetGuideTypeNames")]
    public string name = "no name";
    public List<GuideInfoSet> sets = new List<GuideInfoSet>();
    
#if UNITY_EDITOR

    public string[] GetGuideTypeNames()
    {
        DialogDataManager dataManager = Resources.Load<DialogDataManager>("Balance_xlsx/guideObjects");
        var guides = dataManager.guides;
        string[] tempGuides = new string[guides.Count];
        for (int i = 0; i < guides.Count; i++)
            tempGuides[i] = guides[i].name;
        return tempGuides;
    }

#endif
}
