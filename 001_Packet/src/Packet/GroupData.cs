using System;
using System.Collections.Generic;
using Nettention.Proud;

namespace Packet
{
    /// <summary>
    /// 로그인중인 사용자
    /// </summary>
    [System.Serializable]
    public class GroupData
    {
        public HostID hostID; //해당 그룹에 속하는 클라이언트의 HostID
        public HostID gsHostID; //해당 그룹에 속하는 클라이언트의 HostID

        public long groupuid; //그룹 유니크 번호. (db identity필드)

        public string nickname; // 사용자 닉네임

        public System.DateTime last_connect_date; //마지막 접속시간
        public System.DateTime last_disconnect_date; //마지막 접속 종료시간
        public System.DateTime signin_date; //가입날짜

        public int tutorialstate; // 튜토리얼 상태

        /// <summary>
        /// An absent key means nothing is set for that setting group, and GetEquipmentID returns 0
        /// for it.
        /// </summary>
        public Dictionary<byte, byte> equipmentid = new Dictionary<byte, byte>(); // 현재 장착중인 장비 (settinggroup, id) 그룹 번호 (부위) 와 부위 별 장비 id(어떤 부위를 어떤 능력으로) 무기(1) 어깨(1)

        public List<InventoryItem> inventory = new List<InventoryItem>(); // 인벤토리
        public List<Equipment> equipments = new List<Equipment>(); //장착장비
        public List<BuffInstance> buffs = new List<BuffInstance>();
        public List<CharacterData> characterDatas = new List<CharacterData>();

        public DungeonAddress currentAddress; //현재 스테이지 : 사용하지 않음. InventoryItem.stages에 list로 존재
        public byte inventorySlotLevel; // 인벤토리 슬롯 단계
        public byte cardInventorySlotLevel; // 인벤토리 슬롯 단계
        public AutoPlayData autoPlayData;
        public UserType userType; //특수 계정 여부
        public LoginUserType loginUserType; //로그인 타입
        public int powerRankID;
        public string reviewstate; // 리뷰받은 상태

        public GroupData()
        {
        }

        public byte GetEquipmentID(byte settinggroup)
        {
            byte value = 0;
            // The value is 0 both when the key is missing and when 0 is stored, so callers cannot
            // tell the two apart.
            if (equipmentid.TryGetValue(settinggroup, out value))
                return value;
            return 0;
        }
    }

    [System.Serializable]
    public class GroupAddressData
    {
        /// <summary>
        /// Portal, town and backup addresses are kept separately so each one can be set or left
        /// null on its own.
        /// </summary>
        public DungeonAddress portalAddress;
        public DungeonAddress townAddress;
        public DungeonAddress backupAddress;

        public GroupAddressData()
        {
        }
    }

    /// <summary>
    /// 파티원 정보
    /// </summary>
    [System.Serializable]
    public class SimpleGroupData
    {
        /// <summary>
        /// 대표 캐릭터 정보와 닉네임 정보는 따로 처리
        /// </summary>
        public InventoryItem groupItem; //대표캐릭터
        public InventoryItem selectedCharacter; // 선택한 캐릭터
        public string nickname; //닉네임

        /// <summary>
        /// ClientUser 와 함께 처리
        /// </summary>
        public HostID clientID;

        /// <summary>
        /// <see cref="GameServerUser"/>
        /// </summary>
        public HostID gameServerID;

        public long channeluid;
        public string guildname;

        public DungeonAddress currentAddress;

        public System.DateTime lastconnectdate;
        public System.DateTime lastdisconnectdate;

        /// <summary>
        /// A new instance counts as Offline until the server sends a state.
        /// </summary>
        public State state = State.Offline;

        /// <summary>
        /// hp and mp are ratios where 1.0 is full, not absolute points. For example, 0.25 means a
        /// quarter remains.
        /// </summary>
        public float hp = 1.0f; // 1.0f is max
        public float mp = 1.0f; // 1.0f is max

        public long GroupUID
        {
            // Returns 0 when groupItem is null, so 0 must not be treated as a real group uid.
            get { return groupItem != null ? groupItem.uid : 0; }
        }

        /// <summary>
        /// 새로운 데이터로 업데이트.
        /// 클라이언트가 사용중인 UI의 update 가 발생하지 않도록 instance를 교체하지 않음
        /// 각각의 필드의 값만 최신으로 업데이트 한다.
        /// </summary>
        /// <param name="newData"></param>
        public void UpdateData(SimpleGroupData newData)
        {
            //InventoryItem 는 참조하지 않도록 copy
            nickname = newData.nickname;
            // Plain fields are overwritten in place, so screens that hold this instance see the
            // new values without taking a new reference.
            guildname = newData.guildname;
            state = newData.state;
            clientID = newData.clientID;
            gameServerID = newData.gameServerID;
            currentAddress = newData.currentAddress;
            channeluid = newData.channeluid;
            lastconnectdate = newData.lastconnectdate;
            lastdisconnectdate = newData.lastdisconnectdate;

            hp = newData.hp;
            mp = newData.mp;

            //플레이어 레벨과 경험치가 변경, 레벨과 경험치만 인벤토리 아이템에서 업데이트
            if (groupItem != null && newData.groupItem != null)
            {
                groupItem.Level = newData.groupItem.Level;
                groupItem.Exp = newData.groupItem.Exp;
            }

            // 캐릭터 정보가 다른 경우에만 데이터 교체
            if (selectedCharacter == null || newData.selectedCharacter == null || selectedCharacter.item_guid != newData.selectedCharacter.item_guid)
            {
                selectedCharacter = newData.selectedCharacter;
            }
            else // 캐릭터가 바뀌지 않은 경우, 캐릭터 레벨, 레어도, 경험치 업데이트
            {
                // Only Level, Grade and Exp are copied. Any other field of the selected character
                // keeps its old value.
                selectedCharacter.Level = newData.selectedCharacter.Level;
                selectedCharacter.Grade = newData.selectedCharacter.Grade;
                selectedCharacter.Exp = newData.selectedCharacter.Exp;
            }
        }

        /// <summary>
        /// AwayFromDevice is separate from Offline, so a connected but idle member is not shown as
        /// disconnected.
        /// </summary>
        public enum State
        {
            Online,
            Offline,
            AwayFromDevice,
        }
    };
}
