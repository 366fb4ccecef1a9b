using System;

public enum AuthProviderType
{
    None = 0,
    Guest = 1,
    Google = 2,
    Facebook = 3,
    GooglePlay = 4,
    
}

public enum CharacterGroup
{
    Default,
    PVP,
    Tower,
}

public enum CharacterEquipType
{
    Equip, 
    Tag,
    Die,
    Portal,
}

public enum DungeonCategory
{
    Field,
    Daily,
    Boss,
    PvP,
    Tower,
    GuildAzit,
}

public enum LoginUserState
{
    Normal,
    Block
}

public enum LoginUserType
{
    Normal,
    Developer,
    Operator,
}

/// <summary>
/// Each value is one bit, so several combine in one field; None (0) means no bit is set.
/// </summary>
[Flags]
// UI에서 선언한 EWNotifyType 가 아니다!!
public enum NotifyType
{
	None					= 0,
	ItemLevelUp				= 0x0001,
	SkillLevelUp			= 0x0002,
	SkillLearn				= 0x0004,
    CharacterSpawn          = 0x0008,
	CharacterGradeUp		= 0x0010,	
	Manufacture				= 0x0020,
	CharacterEquipCard		= 0x0040,
	CharacterEquipAcc		= 0x0080,  //캐릭터 코스트 증가템
	ItemEquipSocket			= 0x0100,  //넵슬 사용하여 소켓에 아이템 장착
    ManufactureUpgradeAcc   = 0x0200,
    SkillLevelUp_Passive    = 0x0400,
    SkillLearn_Passive      = 0x0800,
    /// <summary>
    /// All sets the low 16 bits, so it covers every flag here plus the unused bits up to 0x8000; a
    /// flag above 0xffff would fall outside All.
    /// </summary>
    All						= 0xffff
}

public enum PartyDungeonEnterState
{
    None,                   // 파티 없음. 파티멤버 breakup된 상태
    CheckEnableEnter,       // 입장 조건 (던전, 스태미나, 인벤..) 체크
    VoteForReady,           // 파티 입장 투표
    Req_Matching,           // 서버로 매칭정보 요청
    WaitForMatching,        // 매칭 상대 대기
    VoteForMatchedEnter,    // 매칭 상대에게 입장여부 투표
    VoteForDirectEnter,     // 리더가 던전 입장한 상황에서 맴버들에게 입장여부를 물어봄.
    WatingPlay,             // 던전에 입장
    Playing,                // 파티 던전 플레이 중
}

public enum RankListType
{
    Top100,
    Friend,
}

public enum RankType
{
    Power,
    PVP,
    Tower,
    /// <summary>
    /// RankCount stays last, so it equals the number of rank types above it, here 3.
    /// </summary>
    RankCount,
}

public enum ResultGrade
{
    Normal,
    Rare,
    SR
}

public enum ServerType
{
    Center,
    Login,
    Game,
    Channel,
    Ranking,
    Messenger,
    Guild
}

public enum ShopItemTitle
{
    Normal,
    New,
    Best,
    Hot,
    Max,
}

public enum StageCategory
{
    Field,
    Town,
}

public enum TimerType
{
    None,
    GuildAttendance,
    TimeRank,
    BoardQuestRefresh,
    ContentsReset,
    DrawSoulston,
    UpdatePVPList,
    UpdatePVPRankingList,
    Shop,
    Shop_MaterialRandom,
    Shop_RefreshCount_1,
    Shop_RefreshCount_2,
    Shop_RefreshCount_3,
    Shop_RefreshCount_4,
    ReviewTime,
    ResetEventPopup,
    ShopEventItemTime_1,
    ShopEventItemTime_2,
    ShopEventItemTime_3,
    /// <summary>
    /// Max stays last; its value, 19, counts every entry above it, including None.
    /// </summary>
    Max
}

public enum URLType
{
    None,
    TermsOfService,                        // 서비스 이용약관
    PersonalInformationProtectionPolicy,   // 개인 정보 보호 정책
    FundSettlementLaw,                     // 전자금융 거래법
    SpecifiedCommercialTransactionsLaw,    // 전자상거래법
    ContactUs,                             // 고객센터
    OfficialSite,                          // 공식 사이트
    News,                                  // 공지사항
}

//유저 차단 이유
public enum UserBlockReason
{
    None,
    /// <summary>
    /// The explicit 1 matches the implicit value; Hacking follows as 2.
    /// </summary>
    BadLanguage = 1,
    Hacking,
}

public enum UserType
{
    Normal,
    Bot,
    Developer,
}

public enum VoiceType
{
    None,
    Character_Attack,
    Character_Skill1,
    Character_Die,
    Character_SkillStriker,
    Character_Get,
    Character_Choice,
    Character_Join,
    Character_Rebirth,
    Character_Rankup,
    Character_Thanks,
    Character_Smile,
    Character_Surprise,
    Character_Sad,
    Character_Yell,
    Character_Greet,
    Character_Anger,
    Character_Joke,
    Character_Apology,
    Character_irritancy,
    Character_Sweat,
    Quest_Start,
    Quest_End,
    NPC_Greet,
    NPC_Talk,
    NPC_Present,
    /// <summary>
    /// Skill2 and Skill3 come after NPC_Present, so they take 26 and 27, not values next to Skill1.
    /// </summary>
    Character_Skill2,
    Character_Skill3,
}
