/*
 * Applies a command's character group type to every character slot item and to the selected
 * character item, then fires the Default or PVP event for that type.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUI_Command_GroupManager : GUI_Command
{
	public List<GUIData_Item>					guiDataItem_CharacterSlots = null;
	public GUIData_Item							guiDataItem_SelectedCharacter = null;

	public UnityEngine.Events.UnityEvent	groupManager_Default;
	public UnityEngine.Events.UnityEvent	groupManager_PVP;

	void OnEnable()
	{
		if (null == guiDataItem_CharacterSlots || CommonUtil.IsEmpty(guiDataItem_CharacterSlots))
			return;

		if (null == guiDataItem_SelectedCharacter)
			return;
	}

	protected override bool ProcessCommand(GUI_CommandData commandData)
	{
		SetCharacterGroupType(commandData.eCharacterGroupType);
		ProccessEvent(commandData.eCharacterGroupType);

		return true;
	}

	private void SetCharacterGroupType(CharacterGroup eCharacterGroupType)
	{
		// When the slot list is null or empty, or no selected item is set, no item is updated,
		// though ProcessCommand still fires the event.
		if (null == guiDataItem_CharacterSlots || CommonUtil.IsEmpty(guiDataItem_CharacterSlots))
			return;

		if (null == guiDataItem_SelectedCharacter)
			return;

		foreach (GUIData_Item GuiDataItemData in guiDataItem_CharacterSlots)
		{
			GuiDataItemData.SetCharacterGroupType(eCharacterGroupType);
		}

		guiDataItem_SelectedCharacter.SetCharacterGroupType(eCharacterGroupType);
	}

	private void ProccessEvent(CharacterGroup eCharacterGroupType)
	{
		// Group types other than Default and PVP fire no event.
		switch (eCharacterGroupType)
		{
			case CharacterGroup.Default:
				groupManager_Default.Invoke();
				break;

			case CharacterGroup.PVP:
				groupManager_PVP.Invoke();
				break;
		}
	}
}
