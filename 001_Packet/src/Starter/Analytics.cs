/*
 * Sends gameplay events to Firebase Analytics. Initialize enables collection and sets the user ID.
 * Every other method first checks isEnable, which always returns false, so each returns before
 * logging anything. When enabled, each method logs one named event with its own fields plus Stage
 * (the current stage name, or "unknown" without a stage) and GroupLevel from
 * API.Game.CurrentGroupItem. The Changed methods choose the event name by the direction of the
 * change and send newitem minus origin as Delta. A null argument would throw while the parameters
 * are being built.
 */
using System;
using Firebase;
using Firebase.Analytics;
using UnityEngine;

namespace Starter
{
    public class Analytics
    {
        /// <summary>
        /// A fixed false gate, checked first by every logging method below but not by Initialize.
        /// </summary>
        private static bool isEnable { get { return false; } }

        const string unknown = "unknown";

        /// <summary>
        /// Falls back to "unknown" when GameManager.currentStage is null, so every event still
        /// carries a Stage value.
        /// </summary>
        private static string CurrentStageName {
            get {
                if (GameManager.currentStage == null)
                {
                    return unknown;
                }

                return GameManager.currentStage.name;
            }
        }

        /// <summary>
        /// Does not check isEnable, so collection is switched on and the account ID is attached
        /// even while every event method stays silent.
        /// </summary>
        public static void Initialize(string accountID)
        {
            FirebaseAnalytics.SetAnalyticsCollectionEnabled(true);
            FirebaseAnalytics.SetUserId(accountID);
        }

        /// <summary>
        /// The useruid argument is not sent; only Firebase's predefined login event is logged,
        /// without parameters.
        /// </summary>
        public static void Login(long useruid)
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent(FirebaseAnalytics.EventLogin);
        }

        /// <summary>
        /// Records the dying character's name and level alongside the common stage and group level
        /// fields.
        /// </summary>
        public static void CharacterDie(Character character)
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent("Character_Die",
                new Parameter("Name", character.name),
                new Parameter("Level", character.level),
                new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
                );
        }

        public static void Item_Unequip(InventoryItem item)
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent("Item_Unequip",
            new Parameter("Name", item.iteminfo.itemName),
            new Parameter("Level", item.Level),
            new Parameter("Grade", item.Grade),
            new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
            );
        }
        public static void Item_Equip(InventoryItem item)
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent("Item_Equip",
            new Parameter("Name", item.iteminfo.itemName),
            new Parameter("Level", item.Level),
            new Parameter("Grade", item.Grade),
            new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
            );
        }

        /// <summary>
        /// Guild events identify the guild only by name; LevelUp below also adds its level and
        /// member count.
        /// </summary>
        public static void Guild_Create(Packet.GuildData guild)
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent("Guild_Create",
               new Parameter("GuildName", guild.guildName),
               new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
           );
        }

        public static void Guild_LevelUp(Packet.GuildData guild)
        {
            if (!isEnable)
                return;

            // GuildMember is taken from guild.members.Count at the time of logging, so it reflects
            // the list as passed in.
            FirebaseAnalytics.LogEvent("Guild_LevelUp",
                       new Parameter("GuildName", guild.guildName),
                       new Parameter("GuildLevel", guild.guildLevel),
                       new Parameter("GuildMember", guild.members.Count),
                       new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
                   );
        }

        public static void Guild_Join(Packet.GuildData guild)
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent("Guild_Join",
               new Parameter("GuildName", guild.guildName),
               new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
           );
        }

        /// <summary>
        /// The party events carry no party details, only the common Stage and GroupLevel fields.
        /// </summary>
        public static void Party_Accept()
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent("Party_Accept",
               new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
               );
        }

        public static void Party_Deny()
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent("Party_Deny",
              new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
              );
        }

        public static void Party_Dismiss()
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent("Party_Dismiss",
               new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
               );
        }

        public static void Party_Leave()
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent("Party_Leave",
               new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
               );
        }

        internal static void Party_Invite()
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent("Party_Invite",
               new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
               );
        }

        public static void ReviveAll()
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent("ReviveAll",
              new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
              );
        }

        public static void ReviveInTown()
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent("ReviveInTown",
              new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
              );
        }

        /// <summary>
        /// Name, level and grade come from the saved character's characterItem rather than a live
        /// Character.
        /// </summary>
        public static void ReviveCharacter(CharacterSaveData chardata)
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent("ReviveCharacter",
              new Parameter("Name", chardata.characterItem.iteminfo.itemName),
              new Parameter("Level", chardata.characterItem.Level),
              new Parameter("Grade", chardata.characterItem.Grade),
              new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
              );
        }

        /// <summary>
        /// A rise in count logs Item_Get, anything else Item_Spend. Going from 3 to 5 sends Delta 2
        /// and Count 5; an unchanged count sends Item_Spend with Delta 0. Name comes from origin,
        /// Level and Grade from newitem.
        /// </summary>
        public static void Item_CountChanged(InventoryItem origin, InventoryItem newitem)
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent(
                newitem.Count > origin.Count ? "Item_Get" : "Item_Spend",
            new Parameter("Name", origin.iteminfo.itemName),
            new Parameter("Delta", newitem.Count - origin.Count),
            new Parameter("Count", newitem.Count),
            new Parameter("Level", newitem.Level),
            new Parameter("Grade", newitem.Grade),
            new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
            );
        }
        /// <summary>
        /// Treats the whole stack as gained, so a new stack of 4 sends Delta 4 and Count 4 under
        /// the same Item_Get name as a count increase.
        /// </summary>
        public static void Item_Added(InventoryItem item)
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent("Item_Get",
            new Parameter("Name", item.iteminfo.itemName),
            new Parameter("Delta", item.Count),
            new Parameter("Count", item.Count),
            new Parameter("Level", item.Level),
            new Parameter("Grade", item.Grade),
            new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
            );
        }
        /// <summary>
        /// Logs a negative Delta. For example, removing 4 items sends Delta -4 and Count 4.
        /// </summary>
        public static void Item_Removed(InventoryItem item)
        {
            if (!isEnable)
                return;

            // Uses its own event name, separate from the Item_Spend sent by Item_CountChanged for
            // a count drop.
            FirebaseAnalytics.LogEvent("Item_Removed",
            new Parameter("Name", item.iteminfo.itemName),
            new Parameter("Delta", -item.Count),
            new Parameter("Count", item.Count),
            new Parameter("Level", item.Level),
            new Parameter("Grade", item.Grade),
            new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
            );
        }
        /// <summary>
        /// Exp rising from 100 to 150 logs Item_IncreaseExp with Delta 50. Equal exp falls through
        /// to Item_DecreaseExp with Delta 0.
        /// </summary>
        public static void Item_ExpChanged(InventoryItem origin, InventoryItem newitem)
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent(
                newitem.Exp > origin.Exp ? "Item_IncreaseExp" : "Item_DecreaseExp",
            new Parameter("Name", origin.iteminfo.itemName),
            new Parameter("Delta", newitem.Exp - origin.Exp),
            new Parameter("Count", newitem.Count),
            new Parameter("Level", newitem.Level),
            new Parameter("Grade", newitem.Grade),
            new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
            );
        }
        /// <summary>
        /// Grade falling from 3 to 2 logs Item_GradeDown with Delta -1. Equal grades also choose
        /// Item_GradeDown.
        /// </summary>
        public static void Item_GradeChanged(InventoryItem origin, InventoryItem newitem)
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent(
                newitem.Grade > origin.Grade ? "Item_GradeUp" : "Item_GradeDown",
            new Parameter("Name", origin.iteminfo.itemName),
            new Parameter("Delta", newitem.Grade - origin.Grade),
            new Parameter("Count", newitem.Count),
            new Parameter("Level", newitem.Level),
            new Parameter("Grade", newitem.Grade),
            new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
            );
        }
        /// <summary>
        /// Level going from 4 to 7 logs Item_LevelUp with Delta 3. Equal levels choose
        /// Item_LevelDown with Delta 0.
        /// </summary>
        public static void Item_LevelChanged(InventoryItem origin, InventoryItem newitem)
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent(
                newitem.Level > origin.Level ? "Item_LevelUp" : "Item_LevelDown",
            new Parameter("Name", origin.iteminfo.itemName),
            new Parameter("Delta", newitem.Level - origin.Level),
            new Parameter("Count", newitem.Count),
            new Parameter("Level", newitem.Level),
            new Parameter("Grade", newitem.Grade),
            new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
            );
        }

        public static void PvP_Start()
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent("PvP_Start",
              new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
              );
        }

        /// <summary>
        /// Takes item info and a count rather than an inventory item, so no Level or Grade is sent
        /// for manufacturing.
        /// </summary>
        public static void Item_Manufacture(ItemInfo iteminfo, int count)
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent("Item_Manufacture",
            new Parameter("Name", iteminfo.itemName),
            new Parameter("Count", count),
            new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
            );
        }

        public static void Quest_Accept(QuestState questState)
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent("Quest_Accept",
              new Parameter("QuestName", questState.questInfo.name),
              new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
              );
        }

        public static void Quest_Completed(QuestState questState)
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent("Quest_Completed",
              new Parameter("QuestName", questState.questInfo.name),
              new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
              );
        }

        /// <summary>
        /// Sends the sub-quest's current count, not a change, together with the parent and
        /// sub-quest names.
        /// </summary>
        public static void Quest_SubQuestChanged(QuestState questState, SubQuestState subState)
        {
            if (!isEnable)
                return;

            FirebaseAnalytics.LogEvent("Quest_SubQuestChanged",
            new Parameter("QuestName", questState.questInfo.name),
            new Parameter("SubQuestName", subState.subQuestInfo.name),
            new Parameter("SubQuestCount", subState.count),
            new Parameter("Stage", CurrentStageName),
                new Parameter("GroupLevel", API.Game.CurrentGroupItem.Level)
            );
        }
    }
}
