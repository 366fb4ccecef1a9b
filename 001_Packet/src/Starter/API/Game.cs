/*
 * Gathers read access to the player's save data, such as address, nickname, tag, user type and
 * penalties. It also holds the calls that push the current character's state to the game server
 * and save locally. Most getters dereference GameSaveData.instance and playerData directly, so
 * they need save data loaded; CurrentGroupItem and MainCharacterItem instead return null when it
 * is missing. Price checks compare owned, non-equipped item counts with price amounts. Penalty
 * queries filter saved penalties by type and the server's national time.
 */
using Nettention.Proud;
using Packet;
using Starter.Servers;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Starter.API
{
    public static class Game
    {
        public static Action PenaltyUpdated;

        public static DungeonAddress CurrentAddress { get { return GameSaveData.instance.playerData.address; } }
        public static string Nickname { get { return GameSaveData.instance.playerData.user_name; } }
        public static UserType UserType { get { return GroupData.usertype; } }
        /// <summary>
        /// GroupUID as upper-case hex padded to at least five digits: 42 gives 0002A, and values
        /// above 0xFFFFF give more digits.
        /// </summary>
        public static string Tag { get { return (string.Format("{0:X5}", GroupUID)); } }
        /// <summary>
        /// For example, a nickname of name with tag 0002A gives name#0002A.
        /// </summary>
        public static string NicknameWithTag { get { return string.Format("{0}#{1}", Nickname, Tag); } }
        public static LoginUserType loginUserType { get { return GameSaveData.instance.loginUserType; } }
        public static long GroupUID { get { return GameSaveData.instance.playerData.groupuid; } }
        public static PlayerData GroupData { get { return GameSaveData.instance.playerData; } }
        public static InventoryItem CurrentGroupItem { get { return (GameSaveData.instance == null || GameSaveData.instance.playerData == null) ? null : GameSaveData.instance.playerData.GroupItem; } }

        /// <summary>
        /// Returns the item in the "main" slot of the current character group. If that slot is
        /// empty, it equips the first character item in the inventory and returns it, so reading
        /// this property can change equipment.
        /// </summary>
        public static InventoryItem MainCharacterItem
        {
            get
            {
                if (GameSaveData.instance == null)
                    return null;

                var equipment = Equipment.GroupEquipment;
                var inventory = Inventory.inventory;
                var groups = GamePlayInstanceManager.CurrentCharacterGroup;

                var mainCharacter = equipment.GetEquipmentBySlotName("main", groups);

                if(mainCharacter == null)
                {
                    var allCharacters = inventory.GetAllByItemType(ItemInfo.ItemType.Character);

                    if(allCharacters.Count == 0)
                        throw new UnityException("There is no character in inventory");

                    // Equips into CharacterGroup.Default, even though the lookup above used the
                    // current character group.
                    equipment.Equip(allCharacters[0], CharacterGroup.Default);

                    return allCharacters[0];
                }

                return mainCharacter;
            }
        }

        public static CharacterSaveData MainCharacterData
        {
            get
            {
                // Goes through MainCharacterItem, so it may equip a fallback character before
                // indexing characters by that item's uid.
                return GroupData.characters[MainCharacterItem.uid];
            }
        }

        public static DateTime Now { get { return ServerTime.Time; } }

        public static bool IsLocalCharacter(long character_uid)
        {
            return GameSaveData.instance.playerData.characters.ContainsKey(character_uid);
        }

        public static bool IsLocalGroup(long groupuid)
        {
            return GroupUID == groupuid;
        }

        /// <summary>
        /// Sends only when connected and a character is present, and only if
        /// UpdateCurrentCharacterData returns data; the data goes as a one-element list.
        /// </summary>
        public static void SendToCurrentCharacterData()
        {
            if (GameServer.IsConnected && GameManager.character != null)
            {
                var current = GameSaveData.instance.playerData.UpdateCurrentCharacterData();

                if (current != null)
                {
                    List<CharacterData> characters = new List<CharacterData>() { current.ToCharacterData() };
                    GameServer.Proxy.Not_UpdateCharacterData(HostID.HostID_Server, RmiContext.ReliableSend, characters);
                }
            }
        }

        /// <summary>
        /// The server notification is skipped when disconnected or when there is no character or
        /// position, but the local save always runs. forceSave picks ForceSave over Save.
        /// </summary>
        public static void SaveCurrentState(bool forceSave = false)
        {
            if (GameServer.IsConnected && GameManager.character != null && GameManager.CurrentPosition != null)
            {
                var current = GameSaveData.instance.playerData.UpdateCurrentCharacterData();

                if(current != null)
                    GameServer.Proxy.Not_SaveGroupState(HostID.HostID_Server, RmiContext.ReliableSend, GameManager.CurrentPosition, current.ToCharacterData());
            }

            if (forceSave)
            {
                GameSaveData.instance.ForceSave();
            }
            else
            {
                GameSaveData.instance.Save();
            }
        }

        public static void ShowCenterMessage(string message)
        {
            GUI_Notification.Show(message);
        }

        /// <summary>
        /// A count of zero or less is treated as 1. Example: a price of 30 with count 3 needs at
        /// least 90 of that item owned and not equipped.
        /// </summary>
        public static bool CheckPrice(Price price, int count = 1)
        {
            if (count <= 0)
            {
                count = 1;
            }

            return GameSaveData.instance.playerData.GetPriceItemCountNonEquiped(price.item_guid) >= price.count * count;
        }

        /// <summary>
        /// An empty list is always affordable; otherwise every price must pass with the same count
        /// multiplier.
        /// </summary>
        public static bool CheckPrice(List<Price> prices, int count = 1)
        {
            if (prices.IsEmpty())
                return true;

            return prices.Exists(p => CheckPrice(p, count) == false) == false;
        }

        public static bool CheckPrice(ItemInfo iteminfo, int count = 1)
        {
            return CheckPrice(iteminfo.prices, count);
        }

        /// <summary>
        /// Returns null when there is no local character, or when the unit found for the uid is not
        /// a Character.
        /// </summary>
        public static global::Character FindPlayerCharacter(long groupuid)
        {
            if (GameManager.character == null)
                return null;

            var unitManager = GameManager.character.unitManager;

            return unitManager.FindUnitByGroupUID(groupuid) as global::Character;
        }

        public static bool IsPenalty(PenaltyType penalty)
        {
            var penalties = GameSaveData.instance.penalties;

            // A penalty is active when begindate <= national time < enddate.
            return penalties.Exists(r => r.type == penalty && r.begindate <= ServerTime.NationalTime && ServerTime.NationalTime < r.enddate);
        }

        public static PenaltyData GetPenaltyData(PenaltyType penalty)
        {
            var result = GameSaveData.instance.penalties.FindAll(r => r.type == penalty && r.begindate < ServerTime.NationalTime && ServerTime.NationalTime < r.enddate);

            if (result.Count == 0)
                return null;

            // When several penalties of this type are active, sorts by enddate descending, so the
            // one ending last comes first and is returned by Front.
            if (result.Count > 1)
                result.Sort((l, r) => l.enddate.CompareTo(r.enddate) * -1);

            return result.Front();
        }
    }
}
