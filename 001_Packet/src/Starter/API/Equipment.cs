/*
 * Looks up items across all equipment containers. The group container is checked first, then each
 * character's container in the order the characters collection enumerates. Each lookup returns on
 * the first hit, so an item present in more than one container is reported from the earliest one.
 */
using Starter.Common;
using Starter.EventSystem;
using UnityEngine;

namespace Starter.API
{
    public static class Equipment
    {
        public static EquipmentContainer    GroupEquipment                  => GameSaveData.instance.playerData.groupEquipment;
        /// <summary>
        /// The lookups below do not read this property; they go through the saved characters
        /// instead.
        /// </summary>
        public static EquipmentContainer    MainCharacterEquipment          => Game.MainCharacterData.equipment;

        /// <summary>
        /// The group argument is passed unchanged to every container's IsEquip.
        /// </summary>
        public static bool IsEquiped(long itemuid, CharacterGroup eCharacterGroup = CharacterGroup.Default)
        {
            if (GroupEquipment.IsEquip(itemuid, eCharacterGroup))
            {
                return true;
            }

            foreach (var character in GameSaveData.instance.playerData.characters)
            {
                if (character.Value.equipment.IsEquip(itemuid, eCharacterGroup))
                {
                    return true;
                }
            }
            return false;
        }

        public static global::Equipment     GetEquipment(long itemuid)
        {
            var item = GroupEquipment.GetEquipmentByItemUID(itemuid);
            if (item != null)
			{
				return item;
			}

            foreach (var character in GameSaveData.instance.playerData.characters)
            {
                item = character.Value.equipment.GetEquipmentByItemUID(itemuid);
                if (item != null)
                {
                    return item;
                }
            }
            // Null when no container holds the uid.
            return default;
		}

        public static InventoryItem         GetEquipmentBySlotName(string slotname)
        {
            var item = GroupEquipment.GetEquipmentBySlotName(slotname);
            if (item != null)
			{
				return item;
			}

            foreach (var character in GameSaveData.instance.playerData.characters)
            {
                item = character.Value.equipment.GetEquipmentBySlotName(slotname);
                if (item != null)
                {
                    return item;
                }
            }
            return default;
		}
    }
}
