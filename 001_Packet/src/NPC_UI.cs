/*
 * Talking, while enabled, sends a UIManager button click whose only button name is uiName.
 */
using UnityEngine;
using System.Collections.Generic;
using DoozyUI;

public class NPC_UI : Unit
{
	public string uiName;

	public override void Talk()
	{
        if(enabled == false)
            return;

        List<string> buttonNames = new List<string>();
        buttonNames.Add(uiName);
        UIManager.SendButtonClick("noname", true, false, null, buttonNames, null, null);
    }
}
