/*
 * Displays one PVP opponent or the currently selected player: rank, points, level, name, guild,
 * equipped characters and a combat power total. It can also start a PVP match against that group.
 * Assigning playerPVPRankData redraws everything through InitPlayerData. A static OnSelectPVPUser
 * event links list rows to a detail view: Select on a row raises it, and instances with
 * setSelectedPlayerData enabled take the selected record and also redraw when PVP rank lists
 * change. GoPvP sends the start request once and blocks repeats until the acknowledgement arrives
 * or the object is enabled or disabled again.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Packet;
using System;
using Starter;
using I2.Loc;
using Starter.Servers;

public class GUIData_PVPUser : MonoBehaviour
{
    public TextMeshProUGUI ranking;
    public TextMeshProUGUI rankingPoint;
    public TextMeshProUGUI combatPower;
    public TextMeshProUGUI playerName;
    public TextMeshProUGUI playerLevel;
    public TextMeshProUGUI guildName;
    public GUIData_PVPUser.ItemData[] equipmentItemDatas;

    /// <summary>
    /// When true, this instance follows the static selection event and PVP rank list changes
    /// instead of only its own assigned record.
    /// </summary>
    public bool setSelectedPlayerData;
    public GUIData_RankingImage guiDataRankImage;
    /// <summary>
    /// These are inspector hooks: one is raised for opponents already beaten, the other for
    /// opponents still open to challenge.
    /// </summary>
    public UnityEngine.Events.UnityEvent challengeButton;
    public UnityEngine.Events.UnityEvent winMark;

    // ================================================================
    //                         EventHandler
    // ================================================================
    public static event Action<PVPRankData> OnSelectPVPUser;
    /// <summary>
    /// The event reaches all subscribers at once, so every instance with setSelectedPlayerData
    /// enabled switches to the same record.
    /// </summary>
    public static void SelectPVPUser(PVPRankData playerPVPRankData_)
    {
        if (OnSelectPVPUser != null)
        {
            OnSelectPVPUser(playerPVPRankData_);
        }
    }

    // ================================================================
    //                         Public
    // ================================================================

    public Packet.PVPRankData playerPVPRankData
    {
        get => _playerPVPRankData;
        // Every assignment, even of the same record, triggers a full redraw.
        set
        {
            _playerPVPRankData = value;
            InitPlayerData();
        }
    }

    public void Select()
    {
        SelectPVPUser(playerPVPRankData);
    }

    // ================================================================
    //                         MonoBehaviour functions
    // ================================================================
    void Start()
    {
        waitAck = false;

        if (setSelectedPlayerData)
        {
            // Subscriptions are made in Start and removed in OnDestroy under the same flag, so the
            // static events keep no handler of a destroyed component.
            OnSelectPVPUser += OnSelect_PVPUser;
            RankListData.OnChangeRankListData += RankListData_OnChangeRankListData;
        }
    }
    void OnDestroy()
    {
        if(setSelectedPlayerData)
        {
            OnSelectPVPUser -= OnSelect_PVPUser;
            RankListData.OnChangeRankListData -= RankListData_OnChangeRankListData;
        }
    }

    void OnEnable()
    {
        // Resetting waitAck on enable and disable lets GoPvP work again after the panel is closed
        // and reopened, even if no acknowledgement arrived.
        waitAck = false;
    }

    void OnDisable()
    {
        waitAck = false;
    }

    void Update()
    {

    }

    // ================================================================
    //                         Event handler
    // ================================================================

    void OnSelect_PVPUser(PVPRankData playerPVPRankData_)
    {
        playerPVPRankData = playerPVPRankData_;
    }

    void RankListData_OnChangeRankListData(RankType arg1, RankListType arg2)
    {
        // Only PVP rank list changes matter here, and the second argument is ignored.
        if (arg1 != RankType.PVP)
            return;

        InitPlayerData();
    }

    // ================================================================
    //                      Inner Functions
    // ================================================================

    void InitPlayerData()
    {
        // Without a record nothing is drawn, so the labels keep their previous text.
        if (playerPVPRankData == null)
            return;

        if(ranking != null)
            ranking.text = string.Format(ScriptLocalization.Get("Format_Ranking"), 
                playerPVPRankData != null ? playerPVPRankData.rank.ToString() : "-");

        if (rankingPoint != null)
            rankingPoint.text = string.Format(ScriptLocalization.Get("Format_RankingPoint"), playerPVPRankData.rankingpoint);

        if(playerLevel != null)
            playerLevel.text = string.Format("LV.{0}", playerPVPRankData.grouplevel);

        if (playerName != null)
            playerName.text = playerPVPRankData.nickname;

        if (guildName != null)
            guildName.text = !string.IsNullOrEmpty(playerPVPRankData.guildname) ? playerPVPRankData.guildname : ScriptLocalization.Get("None");

        // Exactly one of the two hooks fires on each redraw.
        if (playerPVPRankData.foughtAndWon)
            winMark?.Invoke();
        if(!playerPVPRankData.foughtAndWon)
            challengeButton?.Invoke();

        SetEquippedCharacterItemOfPVP();
    }

    void SetEquippedCharacterItemOfPVP()
    {
        // An empty array skips the equipment step and leaves the power label unchanged.
        if (equipmentItemDatas.Length <= 0)
            return;

        PlayerData playerData = null;

        // The local player's own data is used directly. Another group's data is loaded into a
        // temporary PlayerData, which is terminated at the end.
        if (playerPVPRankData.groupuid == GameSaveData.instance.groupData.groupuid)
        {
            playerData = GameSaveData.instance.playerData;
        }
        else if (playerPVPRankData.groupData != null)
        {
            playerData = new PlayerData();
            playerData.ResetGroupData(playerPVPRankData.groupData);
        }

        // A foreign record without group data leaves the slots and the power label as they were.
        if (playerData == null)
            return;

        float combatPowerSum = 0;
        for (int i = 0; i < equipmentItemDatas.Length; ++i)
        {
            GUIData_PVPUser.ItemData itemData = equipmentItemDatas[i];
            if (itemData == null)
                continue;

            if (itemData.guiDataItem == null ||
                itemData.slotInfo == null)
                continue;

            // Each slot looks up the PVP group equipment by the slot's name. A found item adds its
            // character's combat power to the sum.
            InventoryItem equippedInventoryItem_ = playerData.groupEquipment.GetEquipmentBySlotName(itemData.slotInfo.name, CharacterGroup.PVP);
            if (equippedInventoryItem_ != null)
            {
                itemData.guiDataItem.SetInventoryItem(equippedInventoryItem_ , false);
                CharacterSaveData cData_ = playerData.GetCharacter(equippedInventoryItem_.uid);
                combatPowerSum += cData_.statistic.CalcCombatPower();
            }
            else
            {
                // An empty slot falls back to the item info for the character GUID that the rank
                // record holds for that slot.
                ItemInfo itemInfo_ = GetItemInfoOfSlotName(itemData.slotInfo.name);
                itemData.guiDataItem.SetItemInfo(itemInfo_ , true , false);

                // When the group has no equipment at all, the running sum is replaced by the power
                // value carried in the rank record.
                if (CommonUtil.IsEmpty(playerData.groupEquipment.Equipments))
                {
                    combatPowerSum = playerPVPRankData.power;
                }
            }
        }

        // Only the temporary copy is terminated; the shared save data is left as it is.
        if (playerData != GameSaveData.instance.playerData)
            playerData.Terminate();

        if (combatPower != null)
            combatPower.text = string.Format("{0:N0}", combatPowerSum);
    }

    [System.Serializable]
    public class ItemData
    {
        [SlotInfo]
        public ItemSlotInfo slotInfo;
        public GUIData_Item guiDataItem;
    }

    private PVPRankData _playerPVPRankData = null;

    private ItemInfo GetItemInfoOfSlotName(string slotName)
    {
        // Slot names map to the three characters of the rank record, and any other name yields
        // null.
        switch (slotName)
        {
            case "main":
                return ItemManager.instance.GetItemInfoByGuid(playerPVPRankData.character1.characterguid);
            case "striker1":
                return ItemManager.instance.GetItemInfoByGuid(playerPVPRankData.character2.characterguid);
            case "striker2":
                return ItemManager.instance.GetItemInfoByGuid(playerPVPRankData.character3.characterguid);
            default:
                return null;
        }
    }

    public void GoPvP()
    {
        // waitAck blocks a second request while one is still pending.
        if (waitAck)
            return;

        // Don't enter when you have a party and are waiting for a party match
        if (GameSaveData.instance.partyDungeonProcessor != null
            && GameSaveData.instance.partyDungeonProcessor.enterState != PartyDungeonEnterState.None)
        {
            ServerBase.ShowErrorMessage(ErrorCode.CanNotEnterDuringPartyMatching);
            return;
        }
        // Being in a party that has members also blocks entry.
        if (GameSaveData.instance.playerData.m_partyData != null && !CommonUtil.IsEmpty(GameSaveData.instance.playerData.m_partyData.m_members))
        {
            ServerBase.ShowErrorMessage(ErrorCode.CanNotEnterDuringParty);
            return;
        }

        Dungeon pvpDungeon = DungeonData.instance.dungeons.Find(s => s.id == "PVP");
        if (pvpDungeon == null)
        {
            Debug.LogError("There is no stage that has id is 'PVP'");
            return;
        }

        // The start address uses the PVP dungeon's GUID and its enemy pattern's starting group,
        // placed at the origin.
        DungeonAddress address = new DungeonAddress(pvpDungeon.guid, pvpDungeon.enemyPattern.startGroupGuid, Vector2.zero, true);
        // The handler is registered before the request is sent, so it is in place when the reply
        // comes. OnStartPVPAck removes it again.
        GameServer.RmiInvoked[GameServer_S2C.Common.Ack_StartPVP] += OnStartPVPAck;
        GameServer.Proxy.Req_StartPVP(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, GameManager.CurrentPosition, address, playerPVPRankData.groupuid);

        Analytics.PvP_Start();

        waitAck = true;
    }

    private void OnStartPVPAck(Packet.ErrorCode err)
    {
        // The handler removes itself whatever error code arrives, so each request gets one
        // callback. The code itself is not checked here.
        Starter.Servers.GameServer.RmiInvoked[GameServer_S2C.Common.Ack_StartPVP] -= OnStartPVPAck;
        waitAck = false;
    }

    bool waitAck = false;

}
