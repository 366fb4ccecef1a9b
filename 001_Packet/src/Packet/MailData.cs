/*
 * Serializable mail record with a type, title, body, registration and expiry times, and one
 * attached item. The nested Comparer orders mail newest first.
 */
using System.Collections.Generic;

namespace Packet
{
    [System.Serializable]
    public class MailData
    {
        public enum MailType
        {
            System = 0,
            Event = 1,
            QuestReward = 2,
            AttendanceReward = 3,
            WeeklyDungeon = 4,       //주간던전
            ChampionMonsterClear = 5,    //챔피언 타입 몬스터를 잡은 쪽지
            ChampionMonsterKill = 6,    //챔피언 타입 몬스터가 잡힌 경우 주는 쪽지
        }

        public long mailuid;
        public string title;
        public string message;
        public MailType mailType;
        public System.DateTime regDate;
        public System.DateTime expireDate;

        /// <summary>
        /// Created per mail, so an item is present even when none is assigned.
        /// </summary>
        public ItemSimple item = new ItemSimple();

        /// <summary>
        /// Sorts by regDate descending, breaking ties by mailuid descending. For example, with
        /// equal dates, Compare on uids 5 and 9 returns 1, so 9 comes first; it returns 0 only when
        /// both date and uid match.
        /// </summary>
        public class Comparer : IComparer<MailData>
        {
            public int Compare(MailData x, MailData y)
            {
                if (x.regDate < y.regDate)
                {
                    return 1;
                }
                else if (x.regDate > y.regDate)
                {
                    return -1;
                }
                else if (x.mailuid < y.mailuid)
                {
                    return 1;
                }
                else if (x.mailuid > y.mailuid)
                {
                    return -1;
                }

                return 0;
            }
        }
    }
}
