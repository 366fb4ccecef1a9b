/*
 * Exposes the player's guild data from save data; the player counts as a guild member exactly when
 * that data is not null.
 */
using Packet;

namespace Starter.API
{
    public static class Guild
    {
        public static GuildData GuildData { get { return GameSaveData.instance.GetMyGuildData(); } }

        public static bool IsGuildMember
        {
            get
            {
                return GuildData != null;
            }
        }
    }
}
