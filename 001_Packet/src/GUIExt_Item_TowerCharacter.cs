/// <summary>
/// Fires enablePlay or disablePlay depending on whether the infinity tower save data lets this
/// inventory item's character play the dungeon held in dungeondata. RefreshUI also runs whenever
/// InfinityTowerPlayData reports a character data change while this component is enabled. It fires
/// an event on the first check and afterwards only when the result changes, since enable stays null
/// until that first check. Missing item or dungeon data counts as disabled.
/// </summary>
public class GUIExt_Item_TowerCharacter : GUIExt_Item_Base
{
    public GUIData_InstanceDungeon dungeondata;

    public UnityEngine.Events.UnityEvent enablePlay;
    public UnityEngine.Events.UnityEvent disablePlay;

    bool? enable;

    bool CheckEnable()
    {
        if (inventoryItem == null 
            || dungeondata == null || dungeondata.data == null)
            return false;

        return GameSaveData.instance.infinityTowerPlayData.IsEnablePlay(dungeondata.data.id, inventoryItem.uid);
    }

    private void OnEnable()
    {
        base.OnEnable();
        InfinityTowerPlayData.OnChangeCharacterData += InfinityTowerPlayData_OnChangeCharacterData;
    }

    private void OnDisable()
    {
        base.OnDisable();
        InfinityTowerPlayData.OnChangeCharacterData -= InfinityTowerPlayData_OnChangeCharacterData;
    }

    private void InfinityTowerPlayData_OnChangeCharacterData()
    {
        RefreshUI();
    }

    protected override void RefreshUI()
    {
        bool isEnable = CheckEnable();

        if(enable == null || enable.Value != isEnable)
        {
            enable = isEnable;
            if (isEnable)
            {
                enablePlay.Invoke();
            }
            else
            {
                disablePlay.Invoke();
            }
        }
    }


}
