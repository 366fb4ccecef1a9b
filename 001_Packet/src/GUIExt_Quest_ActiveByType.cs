/*
 * Shows the GameObject group whose type matches the bound quest's type and hides the others; with
 * no quest the type is All, which hides every group.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUIExt_Quest_ActiveByType : GUIExt_Quest_Base
{
    [Serializable]
    public class ActiveObject
    {
        public EQuestType type;
        public List<GameObject> objects;
    }

    public List<ActiveObject> activeObjects;

    protected override void RefreshUI()
    {
        EQuestType _type = EQuestType.All;
        if (questState != null)
        {
            _type = questState.questInfo.eQuestType;
        }

        foreach (var ao in activeObjects)
        {
            if (_type == EQuestType.All || ao.type != _type)
            {
                ao.objects.ForEach((r) =>
                {
                    r.SetActive(false);
                });
            }
        }

        // Only the first entry of the type is activated; with no quest an entry typed All is shown
        // again here.
        var activeObject = activeObjects.Find((r) => r.type == _type);
        if (activeObject == null)
            return;

        activeObject.objects.ForEach((r) =>
        {
            r.SetActive(true);
        });
    }
}
