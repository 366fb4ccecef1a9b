/*
 * Exposes the dungeon data singleton and finds a dungeon definition by guid, returning null when
 * none matches.
 */
namespace Starter.API
{
    public static class Dungeon
    {
        public static DungeonData info
        {
            get
            {
                return DungeonData.instance;
            }
        }

        public static global::Dungeon Get(string dungeon_guid)
        {
            return info.dungeons.Find(r => r.guid == dungeon_guid);
        }
    }
}
