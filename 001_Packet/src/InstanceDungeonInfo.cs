/*
 * Holds instance-dungeon definitions (a dungeon with its list of stages), result and penalty
 * enums, and small selection records, together with GSMarshal overloads that send them over a
 * Proud message. Objects go out as a null flag and then their fields, and lists as a count and
 * then their elements; Read overloads consume the same sequence. The dungeon writer and reader
 * both put enterQuestGuid before keepHPMP, which is the wire order even though the declaration
 * order differs. Reading the manager is the one path here that builds a scene GameObject, and it
 * returns null rather than an empty object when the null flag is set.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// No explicit values, so PartyClear is 0 and None is 2; a default-initialised field of this type
/// reads as PartyClear, not None.
/// </summary>
public enum EDungeonResultState
{
    PartyClear,
    PartyDead,
    None,
}

/// <summary>
/// None is 0 here, so a default-initialised value means no penalty.
/// </summary>
public enum EDungeonPenaltyType
{
    None,
    AtkDown,
    DefDown,
    MoveSpeedDown,
    HPReceiveDamage,
    HPDecrease,
    MPDecrease,
}

[System.Serializable]
public class RuneForceData
{
    public string runeForceDataGuid; // "Rune Force Data GUID"
    /// <summary>
    /// The constructor sets an empty string, so a fresh instance never holds a null GUID.
    /// </summary>
    public RuneForceData() { runeForceDataGuid = string.Empty; }
}

[System.Serializable]
public class InstanceDungeonStage
{
	public string guid;                 // 다른 시트에 대한 FK(Foreign Key)
	public int id;                      // "던전 진행 번호(<=15)" => 15개 버튼                  => stagedungeon이 아니면 스테이지는 1, 파티 던전이면 15
	public string name;                 // "던전 스테이지 이름 => 15개 이름"
	public string address;              // "주소" => Resources Folder 에 적합한 주소만 사용한다.
	public int monsterLevel;            // "몬스터 레벨" => 몬스터의 Data로 보내주자.
	public string rewardBoxs;           // "클리어 보상 데이터 GUID(Rewards.xlsx)"
    public string extraRewardPrice;     // "던전 즉시 완료 가격 데이터(A=1|B=25|C=50)""
    public int timeLimit_sec;           // "제한 시간(초)"
    public int fitLevel;                // "적정 레벨"
}

[System.Serializable]
public class InstanceDungeonInfo
{
    public string guid;                             // Common
    public uint id;                                 // ID(Key) GUID
    public string name;                             // 길드 대륙 or 이름 // Instance.xlsx
    public string desc;                             // 길드 대륙 설명   // Instance.xlsx
    public string desc_goal;                        // 목표 설명        // Instance.xlsx
	public string desc_tag;                         // "bg_dungeon_normal=일반|bg_dungeon_challenge=도전|bg_dungeon_affections=인연|bg_dungeon_classlimit=직업 제한" //노멀, 도전, 인연, 직업 제한 // Instance.xlsx
	public string type;                             // "stagedungeon = 스테이지 던전|instancedungeon = 일반 보상 시간제 던전|bossdungeon = 보스 던전|timeattackdungeon = 타임 어택 던전|relationshipdungeon = 인연 던전|partydungeon-16x4(4) = 파티16명 + 4명던전|partydungeon-32x4(8) = 파티32명 + 8명던전|hardinstancedungeon = 일반 보상 시간제 고난이도 던전" // Instance.xlsx
	public string imagePath;		                // 길드 대륙 이미지 // Instance.xlsx
	public string backImagePath;    				// 길드 대륙리스트 뒷배경 // Instance.xlsx    
    public int enterLevel;                          // 진입 내성    // Instance.xlsx
    public uint enterWeekFlag;                      // 진입 주간
    public int enterCount;                          // 진입 횟수    // Instance.xlsx
    public uint enterCountChargeSec;                // 진입 횟수 충전시간  // Instance.xlsx
    public uint keepHPMP;                           // 체력마나 부활없이 유지    // Instance.xlsx
    public string enterQuestGuid;                   // 진입 퀘스트 GUID     // Instance.xlsx
	public List<InstanceDungeonStage> stages;       // 던전스크롤뷰 // Stages.xlsx
    /// <summary>
    /// Last field on the wire for a dungeon, after the whole stage list.
    /// </summary>
    public int playMemberCount;                     // 짜르기 던전명
}

[System.Serializable]
public class InstanceDungeonInfoManager : MonoBehaviour
{
    public List<InstanceDungeonInfo> dungeons;      // 일반 보상 시간제 던전
}

[System.Serializable]
public class InstanceDungeonSelectInfo
{
    public uint id;             // ID
    public uint enterCount;     // 입장 카운트
}

/// <summary>
/// A struct, so assigning it or passing it by value copies all three ints; changes to a copy do not
/// reach the original.
/// </summary>
public struct SelectStageInfo
{
    public int dungeonID;       // 던전 ID
    public int stage;           // 스테이지
    public int monsterLevel;    // 몬스터 레벨
}

// 인스턴스 던전
#region GSMarshal InstanceDungeonInfo
public partial class GSMarshal : Nettention.Proud.Marshaler
{
    /// <summary>
    /// Nine fields follow the flag, in declaration order; Read(out InstanceDungeonStage) must match
    /// them one for one, since the reader takes fields by position.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, InstanceDungeonStage obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.guid);
        Write(msg, obj.id);
        Write(msg, obj.name);
        Write(msg, obj.address);
        Write(msg, obj.monsterLevel);
        Write(msg, obj.rewardBoxs);
        Write(msg, obj.extraRewardPrice);
        Write(msg, obj.timeLimit_sec);
        Write(msg, obj.fitLevel);
    }

    public static void Write(Nettention.Proud.Message msg, List<InstanceDungeonStage> obj)
    {
	    int count = 0;
	    if (obj != null)
		    count = obj.Count;
		
        Write(msg, count);
	    for (int i = 0; i < count; i++)
	    {
		    Write(msg, obj[i]);
	    }
    }

    /// <summary>
    /// The object exists before the flag is read, so a null stage comes back as an instance with
    /// null strings and zero numbers.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out InstanceDungeonStage obj)
    {
	    obj = new InstanceDungeonStage();

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        Read(msg, out obj.guid);
        Read(msg, out obj.id);
        Read(msg, out obj.name);
        Read(msg, out obj.address);
        Read(msg, out obj.monsterLevel);
        Read(msg, out obj.rewardBoxs);
        Read(msg, out obj.extraRewardPrice);
        Read(msg, out obj.timeLimit_sec);
        Read(msg, out obj.fitLevel);
    }

    public static void Read(Nettention.Proud.Message msg, out List<InstanceDungeonStage> obj)
    {
	    obj = new List<InstanceDungeonStage>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    InstanceDungeonStage temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }

    /// <summary>
    /// enterQuestGuid is written before keepHPMP, opposite to their declaration order; Read(out
    /// InstanceDungeonInfo) follows the same order, so the two must be changed together.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, InstanceDungeonInfo obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.guid);
        Write(msg, obj.id);
        Write(msg, obj.name);
        Write(msg, obj.desc);
        Write(msg, obj.desc_goal);
        Write(msg, obj.desc_tag);
        Write(msg, obj.type);
        Write(msg, obj.imagePath);
        Write(msg, obj.backImagePath);
        Write(msg, obj.enterLevel);
        Write(msg, obj.enterWeekFlag);
        Write(msg, obj.enterCount);
        Write(msg, obj.enterCountChargeSec);
        Write(msg, obj.enterQuestGuid);
        Write(msg, obj.keepHPMP);
        // stages is nested inline: its count and every stage are written here, before
        // playMemberCount.
        Write(msg, obj.stages);
        Write(msg, obj.playMemberCount);
    }

    /// <summary>
    /// A null dungeon list is written as count 0 and reads back as an empty list.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, List<InstanceDungeonInfo> obj)
    {
	    int count = 0;
	    if (obj != null)
		    count = obj.Count;
		
        Write(msg, count);
	    for (int i = 0; i < count; i++)
	    {
		    Write(msg, obj[i]);
	    }
    }

    public static void Read(Nettention.Proud.Message msg, out InstanceDungeonInfo obj)
    {
	    obj = new InstanceDungeonInfo();

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        Read(msg, out obj.guid);
        Read(msg, out obj.id);
        Read(msg, out obj.name);
        Read(msg, out obj.desc);
        Read(msg, out obj.desc_goal);
        Read(msg, out obj.desc_tag);
        Read(msg, out obj.type);
        Read(msg, out obj.imagePath);
        Read(msg, out obj.backImagePath);
        Read(msg, out obj.enterLevel);
        Read(msg, out obj.enterWeekFlag);
        Read(msg, out obj.enterCount);
        Read(msg, out obj.enterCountChargeSec);
        Read(msg, out obj.enterQuestGuid);
        Read(msg, out obj.keepHPMP);
        Read(msg, out obj.stages);
        Read(msg, out obj.playMemberCount);
    }

    /// <summary>
    /// Reads count entries; each entry is non-null because Read(out InstanceDungeonInfo) allocates
    /// before checking the flag.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out List<InstanceDungeonInfo> obj)
    {
	    obj = new List<InstanceDungeonInfo>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    InstanceDungeonInfo temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }

    public static void Write(Nettention.Proud.Message msg, InstanceDungeonInfoManager obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.dungeons);
    }

    public static void Write(Nettention.Proud.Message msg, List<InstanceDungeonInfoManager> obj)
    {
	    int count = 0;
	    if (obj != null)
		    count = obj.Count;
		
        Write(msg, count);
	    for (int i = 0; i < count; i++)
	    {
		    Write(msg, obj[i]);
	    }
    }

    /// <summary>
    /// Unlike the other readers here, obj stays null when the flag says null. Otherwise a new
    /// GameObject named InstanceDungeonInfoManager is created and the component added to it, so
    /// every non-null read adds an object to the loaded scene.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out InstanceDungeonInfoManager obj)
    {
	    obj = null;

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        obj = new GameObject("InstanceDungeonInfoManager").AddComponent<InstanceDungeonInfoManager>();
        Read(msg, out obj.dungeons);
    }

    /// <summary>
    /// Entries whose null flag is set are added as null, so unlike the other list readers in this
    /// file, this list may contain null items.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out List<InstanceDungeonInfoManager> obj)
    {
	    obj = new List<InstanceDungeonInfoManager>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    InstanceDungeonInfoManager temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }

}
#endregion
