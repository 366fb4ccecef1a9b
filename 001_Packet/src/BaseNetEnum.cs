using System;

// Repeat of what follows; the build uses the copy in AudioManager.cs.
#if OLDER_VARIANT
public enum AudioCategory
{
    Master,
    BGM,
    Effect,
    Voice
}
#endif

public enum AutoPlayType
{
    None,
    Hunt,
    Quest,
    Manufacture
}

public enum CharacterAttribute
{
    None        = 0,
	Sun			= 1,
	Moon		= 2,
	Star		= 3,
}

public enum EBuffType
{
    Buff = 0,
    Debuff = 1,
    System = 2,
}

public enum EDropType
{
    Image,
    Object
}

public enum EDoorDirection
{
    eLeft = 0,
    eRight = 1,
    eUp = 2,
    eDown = 3
}

public enum EQuestTrigger
{
    None                    = 0,		//  트리거 없는 퀘스트, 몬스터 출몰 퀘스트와 같이 자동으로 진행되는 퀘스트
    KillMonster             = 1,		//  몬스터 처치
    UseItem                 = 2,		//  아이템 사용
    ClearStage              = 3,		//  마을을 벗어난 스테이지
    BuyItem                 = 4,		//  아이템 구매(제작 포함)
    BeginGame               = 5,        //  게임을 처음 시작해부터 완료된 퀘스트 다음 번호가 지정되어 있지 않으면 마을 첫 퀘스트와 스테이지 입장까지 처리한다.
    Death                   = 6,        //  캐릭터 로그인 후 체력이 0이됨
    UseSkill                = 7,        //  스킬발동
    ItemLevelUp             = 8,        //  아이템 레벨 업
    Event                   = 9,        //  이벤트에 의해서 시작되는 퀘스트
    QuestAccepted           = 10,
    QuestComplete           = 11,
    SubQuestCount           = 12,
    SubQuestComplete        = 13,
    EnterStage              = 14,
    QuestCompleted          = 15,
    CollectItem             = 16,
    Talk                    = 17,
    PVPWin                  = 18,
    PVPLose                 = 19,
    JoinGuild               = 20,
    CardUpgrade             = 21,
    CompletedQuestType      = 22,     // 특정 종류의 퀘스트를 완료
    AttackSuccess           = 23,
    ItemManufacture         = 24,
    Auto                    = 25,
    KillBossMonster         = 26,   // 보스몬스터 처치
    HasItem                 = 27,
    HasItemType             = 28,   // 특정 아이템 종류를 소유함
    CollectItemAccum        = 29,   // 아이템을 획득하면 바로 제거됨, 획득 이력만 조회해서 판단
    ItemGradeUp             = 30,   // 아이템 승급
    SpendItem               = 31,   // 아이템을 사용함. ItemManufacture : 아이템 획득, SpendItem : 아이템 사용
    ClearDungeonType        = 32,   // 던전타입을 클리어함
    ItemLevelUpType         = 33,   // 레벨업된 아이템이 있음
    PVPPlay                 = 34,   // PVP 게임 플레이
    ItemLevelUpTypeMaxLevel = 35,   // 아이템타입으로 레벨업 하여 해당 레벨이 됨
}

public enum EQuestType
{
    All,
    Epic,
    Achievement,
    Guild,
    Chapter,
    Normal,
    Repeat,
    Daily,
    Proficiency,
    Event,
    System,
    PVP,
}

public enum EStartEffectType
{
    AttachCharacter,
    ScreenCenter,
    AttachCharacterDuringProccess,
}

[Flags]
public enum ETutorialType
{
    TutorialNone = 0x00,
    TutorialMove = 0x01,
    TutorialAttack = 0x02,
    TutorialDodge = 0x04,
    TutorialSkill = 0x08,

    // 아이템 일괄 사용 가이드
    GuidePotion = 0x10,

    // 아이템 제조 단계 가이드
    GuideManufacture = 0x20,

    // 아이템 강화 단계 가이드
    GuideEnchant = 0x40,

    // 퀘스트 받기단계 가이드
    TutorialQuest = 0x80,

    // 퀘스트 완료단계 가이드
    TutorialQuest2 = 0x100,

    // 스트라이커 스킬단계 가이드
    TutorialStrikerSkill = 0x200,
}

public enum EventActionType
{
    None                        = 0,
    GroupLevelAchievement       = 1,       // 그룹 레벨 업적
    FirstConnection             = 2,       // 최초접속
    WIN                         = 3,
}

// 스킬의 타겟 타입
public enum TargetTeam
{
    OtherTeam       = 0,
    MyTeam          = 1,
    AllTeam         = 2,
    SpecificTeam    = 3,
    Max             = 100,
}
