/*
 * Models a party as a list of members, each wrapping a SimpleGroupData and a leader flag. The
 * leader's group UID and the experience and gold bonuses are worked out from that list on every
 * call, so they follow its current contents. Both bonuses give 0.1 for each member standing on the
 * same stage as the member asked about.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Packet;
using Sirenix.OdinInspector;
using UnityEngine;

namespace Packet
{
    public class PartyData
    {
        public int m_partyuid;
        public bool m_isAnyoneCanInvite;

        public List<PartyMemberData> m_members = new List<PartyMemberData>();

        // 파티의 리더 GroupUID
        public long LeaderGroupUID
        {
            // Returns 0 when the list is null or no member is flagged as leader; if several are
            // flagged, the first in list order wins.
            get
            {
                if(m_members == null)
                    return 0;
                
                var member = m_members.Find(r => r.isLeader == true);
                if (member == null)
                    return 0;

                return member.groupData.GroupUID;
            }
        }

        // 파티 효과 경험치 증가량
        public float GetExpBonus(long groupuid)
        {
            // Returns 0 for an unknown UID or a member without a current address. Otherwise the
            // asking member counts itself, so a member alone on its stage gets 0.1, and with two
            // of three on that stage the result is 0.1 × 2 = 0.2.
            var member = m_members.Find(r => r.groupData.GroupUID == groupuid);
            if (member == null || member.groupData.currentAddress == null)
                return 0;

            // Addresses are compared through DungeonAddress.Equals in its ToStage mode, and
            // members whose address is null never count.
            return 0.1f * m_members.Count(r => r.groupData.currentAddress != null && r.groupData.currentAddress.Equals(member.groupData.currentAddress, DungeonAddress.AddressType.ToStage));
        }

        // 파티 효과 골드 증가량
        public float GetGoldBonus(long groupuid)
        {
            // The count is identical to GetExpBonus, so both bonuses always come out equal for the
            // same member.
            var member = m_members.Find(r => r.groupData.GroupUID == groupuid);
            if (member == null || member.groupData.currentAddress == null)
                return 0;

            return 0.1f * m_members.Count(r => r.groupData.currentAddress != null && r.groupData.currentAddress.Equals(member.groupData.currentAddress, DungeonAddress.AddressType.ToStage));
        }
    }

    public class PartyMemberData
    {
        public bool isLeader;

        public SimpleGroupData groupData;

        public PartyMemberData() { }
        public PartyMemberData(SimpleGroupData data)
        {
            groupData = data;
        }
    }
}
