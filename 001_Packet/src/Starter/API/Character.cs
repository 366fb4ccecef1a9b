/*
 * Gives access to the character data manager singleton and looks up character info by guid,
 * returning null when nothing matches.
 */
namespace Starter.API
{
    public static class Character
    {
        public static CharacterDataManager DataManager { get { return CharacterDataManager.instance; } }

        public static CharacterInfo GetInfo(string guid)
        {
            return DataManager.characterInfos.Find(r => r.guid == guid);
        }
    }
}
