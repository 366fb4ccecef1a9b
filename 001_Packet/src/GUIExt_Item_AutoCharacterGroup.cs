/*
 * Keeps the bound item's character group in step with the local play instance. It applies the
 * group on Awake, on Start and after every stage load. It falls back to CharacterGroup.Default
 * when there is no local instance or play controller.
 */
using UnityEngine;

public class GUIExt_Item_AutoCharacterGroup : GUIExt_Item_Base
{
    #region Unity

    private void Awake()
    {
        // This is a static event, so it is removed in OnDestroy to stop stage loads from reaching
        // a destroyed component.
        GameManager.OnEndStageLoading += GameManager_OnEndStageLoading;

        ResetCharacterGroup();
    }

    private void Start()
    {
        // Start runs after OnEnable, so the item data has been looked up by now.
        ResetCharacterGroup();
    }

    private void OnDestroy()
    {
        GameManager.OnEndStageLoading -= GameManager_OnEndStageLoading;
    }

    private void GameManager_OnEndStageLoading()
    {
        ResetCharacterGroup();
    }

    #endregion

    #region Help Functions

    private CharacterGroup GetCharacterGroup()
    {
        var instance = GamePlayInstanceManager.instance.GetLocalInstance();

        if (instance == null || instance.playController == null)
        {
            return CharacterGroup.Default;
        }

        return instance.playController.characterGroup;
    }

    private void ResetCharacterGroup()
    {
        if (itemdata == null)
        {
            return;
        }

        itemdata.SetCharacterGroupType(GetCharacterGroup());
    }

    /// <summary>
    /// There is nothing to redraw; ResetCharacterGroup pushes the group straight into itemdata.
    /// </summary>
    protected override void RefreshUI()
    {
    }

    #endregion

}
