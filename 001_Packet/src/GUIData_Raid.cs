using TMPro;
using UnityEngine;

/// <summary>
/// One raid of the raid list, and the raid just found in the field (Select), which the "FoundRaid"
/// window enters.
/// </summary>
public class GUIData_Raid : MonoBehaviour
{
    public static RaidDungeonInfo selected { get; private set; }

    public TextMeshProUGUI founderName;

    RaidDungeonData raidData;

    public static void Select(RaidDungeonInfo info)
    {
        selected = info;
    }

    public void SetRaidData(RaidDungeonData data)
    {
        raidData = data;
        if (founderName != null)
            founderName.text = data.founder_user_name;
    }

    /// <summary>Enters the raid of this row.</summary>
    public void Enter()
    {
        if (raidData != null)
            Starter.API.Raid.Start(raidData);
    }

    /// <summary>Starts the raid found last.</summary>
    public void EnterSelected()
    {
        if (selected != null)
            Starter.API.Raid.Start(selected);
    }
}
