/*
 * Keeps a label floating over one unit. Exactly one of four layouts (character, enemy, NPC or
 * door) is active at a time, filled with a name, level, attribute icon, guild name, rank icon and
 * HP gauge. A Set method picks the type and target, and TargetUpdated then redraws everything. The
 * target, targetItem and player-data setters move event subscriptions, so status, level and
 * power-rank changes redraw the label on their own. OnDisable unhooks these and resets the state
 * so the label can be reused for another unit.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;
using TMPro;

public class GUI_InfoAboveHead : MonoBehaviour
{
    /// <summary>
    /// Values index objectInfos, so this order must match the array built in Awake: Character 0,
    /// Enemy 1, NPC 2, Door 3.
    /// </summary>
    public enum Type
    {
        Character,
        Enemy,
        NPC,
        Door,
    }

    public ObjectInfo characterObject;
    public ObjectInfo enemyObject;
    public ObjectInfo npcObject;
    public ObjectInfo doorObject;

    /// <summary>
    /// Built once in Awake and indexed by (int)type in every refresh method.
    /// </summary>
    ObjectInfo[] objectInfos;

	public Type type {
		get;private set;
	}

	GameObject _target = null;
	/// <summary>
	/// Handlers are detached from the old target before the swap. The Unit, Character and Status
	/// components are cached, or cleared for null, and AttachHandler then calls Status_OnChanged at
	/// once so the gauge shows current health.
	/// </summary>
	public GameObject target {
		get {
			return _target;
		}
		set {
			DetachHandler();

			_target = value;
			if( _target != null ) {
				m_unit = _target.GetComponent<Unit>();
				m_character = m_unit as Character;
				m_status = _target.GetComponent<Status>();				
			} else {
				m_unit = null;
				m_character = null;
				m_status = null;
			}
			
			AttachHandler();
		}
	}
	
	public string defaultText {
		get;private set;
	}
    public string targetName {
		get;private set;
	}
	public string prefixName {
		get;private set;
	}

	InventoryItem _targetItem = null;
	/// <summary>
	/// Moves the level-change subscription to the new item; a level change rebuilds the name and
	/// redraws the label.
	/// </summary>
	public InventoryItem targetItem {
		get {
			return _targetItem;
		}

		set {
			if( _targetItem != null ) {
				_targetItem.OnLevelChangedCallback -= targetItem_OnLevelChangedCallback;
			}

			_targetItem = value;
		
			if( _targetItem != null ) {
				_targetItem.OnLevelChangedCallback += targetItem_OnLevelChangedCallback;
			}
		}
	}

	public CharacterAttribute Attribute {
		get;private set;
	}

	/// <summary>
	/// Returns 0 without an item; RefreshName then leaves out the level prefix entirely.
	/// </summary>
	public int Level {
		get {
			if( targetItem != null ) {
				return targetItem.Level;
			}
			return 0;
		}
	}

	public string GuildName {
		get;private set;
	}

	public bool IsBoss {
		get;private set;
	}

	public QuestInfo QuestInfo {
		get; private set;
	}

	// Start버프 카드 이펙트 모션 관련입니다.
	public Animator animCardEffect;
	public GUIData_Item cardGUIDataItem;
	// End버프 카드 이펙트 모션 관련입니다.

	PlayerData playerData = null;
	/// <summary>
	/// Set from either the power rank or the PVP rank; a null grade makes RankIcon null, which
	/// hides the rank image.
	/// </summary>
	public RankGradeInfo RankGradeInfo { get; private set; }
	public Sprite RankIcon
	{
		get
		{
			return (RankGradeInfo != null ? RankGradeInfo.gradeIcon : null);
		}
	}

	public List<Sprite> attributesSprite = new List<Sprite>();


	Unit m_unit;
	Character m_character;
	Status m_status;

	/// <summary>
	/// The health and MP properties return 0 when the target has no Status.
	/// </summary>
	public float CurrentHealth {
		get {
			return (m_status != null ) ? m_status.CurrentHealth : 0;
		}
	}

	public float MaxHealth {
		get {
			return (m_status != null ) ? m_status.MaxHealth : 0;
		}
	}

    public float CurrentMP {
		get {
			return (m_status != null ) ? m_status.CurrentMP : 0;
		}
	}

	public float MaxMP {
		get {
			return (m_status != null ) ? m_status.MaxMP : 0;
		}
	}

    void Awake()
    {
        // Collects each layout's optimizers once, including inactive children, so OptimizeRefresh
        // can re-lay them out after content changes.
        objectInfos = new ObjectInfo[] { characterObject, enemyObject, npcObject, doorObject };

        foreach (var info in objectInfos)
        {
            if (info.rootObject == null) {
                continue;
            }

            info.optimizers = info.rootObject.GetComponentsInChildren<GUI_Layout_Optimizer>(true);
        }
    }

    void OnEnable()
    {
        // Subscribes only when the target is the local character at the moment of enabling, so
        // only that label plays card-effect buff animations.
        if (m_character == GameManager.character)
        {
            GameManager.OnCardEffectBuff += GameManager_OnCardEffectBuff;
        }
    }

    void OnDisable()
	{
		if( m_character == GameManager.character ) {
			GameManager.OnCardEffectBuff -= GameManager_OnCardEffectBuff;
		}

		// The rank handler is removed before Reset, which clears playerData.
		if( playerData != null ) {
			playerData.OnChangedPowerRank -= PlayerData_OnChangedPowerRank;
		}
		playerData = null;

		// Reset also sets target to null, which detaches the status and destroy handlers.
		Reset();
    }

	void Reset()
	{
		target = null;
        targetItem = null;
        QuestInfo = null;
        RankGradeInfo = null;
        playerData = null;

        Attribute = CharacterAttribute.None;
        GuildName = string.Empty;
        IsBoss = false;
	}

	void OnDestroy()
	{
		// Clearing the item drops the level-change subscription.
		targetItem = null;
	}


	void targetItem_OnLevelChangedCallback (InventoryItem item, int level)
	{
		RefreshName();
		TargetUpdated();
	}

	void AttachHandler()
	{
		if( _target == null ) return;

		Status status = _target.GetComponent<Status>();
		if( status != null ) {
			status.OnChanged += Status_OnChanged;

			Status_OnChanged(status);
		}

		Character character = _target.GetComponent<Character>();
		if (character != null)
		{
			character.OnCharacterDestroy += Character_OnDestroy;
		}
	}
	void DetachHandler()
	{
		if( _target == null ) return;

		Status status = _target.GetComponent<Status>();
		if( status != null ) {
			status.OnChanged -= Status_OnChanged;
		}

		Character character = _target.GetComponent<Character>();
		if (character != null)
		{
			character.OnCharacterDestroy -= Character_OnDestroy;
		}
	}

	void Character_OnDestroy(Character character)
	{
		target = null;
	}

	void Status_OnChanged(Status status)
	{
		StatusUpdated();
	}

	/// <summary>
	/// With Level 12 and name "Hero", this gives
	/// "&lt;size=6&gt;&lt;b&gt;Lv.&lt;/size&gt;&lt;/b&gt;12 Hero"; with no item, it gives " Hero"
	/// with a leading space.
	/// </summary>
	void RefreshName()
	{
		string newtext;

		string levelText = string.Empty;
		if( targetItem != null ) {
			levelText = string.Format("<size=6><b>Lv.</size></b>{0}", Level);
		} 

		newtext = string.Format("{0} {1}", levelText, targetName);

		defaultText = newtext;
	}

	// Character Type
	public void SetPlayerCharacter(PlayerData playerdata, GameObject newCharacter, CharacterInfo characterInfo)
	{
		type = Type.Character;

		target = newCharacter;
        targetName = playerdata.user_name;
		prefixName = null;

		Character character = newCharacter.GetComponent<Character>();
		targetItem = playerdata.inventory.Get(character.uid);

		Attribute = characterInfo.attribute;

		// With no guild for the group uid, the name is empty, which hides the guild label.
		Packet.GuildData guilddata = GameSaveData.instance.GetGuildDataByGroupuid(playerdata.groupuid);
		GuildName = guilddata != null ? guilddata.guildName : string.Empty;

		RefreshName();

		SetPlayerData(playerdata);

		TargetUpdated();
	}

	// Enemy Type
	public void SetEnemy(Character character, EnemyData enemyData, CharacterInfo charinfo, int level)
	{
		type = Type.Enemy;
		target = character.gameObject;

		ItemInfo itemInfo = ItemManager.instance.GetItemInfoByGuid(enemyData.ID);
		// If no ItemInfo is found, the name fields keep their previous values.
		if( itemInfo != null ) {
			targetName = itemInfo.Name;
            prefixName = null;

            if (enemyData.championMonsterID != 0)
			{
				var championMonsterInfo = ChampionMonsterInfoManager.instance.GetChampionMonsterInfoByID(enemyData.championMonsterID);
				this.prefixName = championMonsterInfo.PrefixName;
            }

			if (string.IsNullOrEmpty(this.prefixName))
			{
				defaultText = string.Format("<size=6><b>Lv</b></size>.{0} {1}", level, itemInfo.Name);
			}
			else
			{
				// The prefix sits between the level and the name: level 5, name "Wolf", prefix
				// "Giant" gives "Lv.5 Giant Wolf" with the size tags.
				defaultText = string.Format("<size=6><b>Lv</b></size>.{0} {2} {1}", level, itemInfo.Name, this.prefixName);
			}
		}

        IsBoss = enemyData.isBoss;
		Attribute = charinfo.attribute;
		GuildName = string.Empty;

		TargetUpdated();
	}

	// NPC Type
	public void SetNPC(Unit unit, EnemyData enemyData, CharacterInfo charinfo)
	{
		type = Type.NPC;
		target = unit.gameObject;

		ItemInfo itemInfo = ItemManager.instance.GetItemInfoByGuid(enemyData.ID);

		if (itemInfo != null)
		{
            targetName = itemInfo.Name;
            prefixName = null;
            defaultText = this.targetName;
        }

		TargetUpdated();
	}

	// Door Type
	public void SetDoor(NPC_Door door, DoorData data)
	{
		type = Type.Door;
		target = door.gameObject;

		if( data.target != null && data.target.stageData != null ) {
			targetName = data.target.stageData.Name;
            prefixName = null;
            defaultText =  targetName;
		}
        TargetUpdated();
	}

	/// <summary>
	/// Moves the power-rank subscription to the new data. The first rank comes from PVP data when
	/// the player's stage is a PVP stage, and from the power rank otherwise; later updates arrive
	/// only through the power-rank event.
	/// </summary>
	public void SetPlayerData(PlayerData playerData)
	{
		if( this.playerData != null ) {
			this.playerData.OnChangedPowerRank -= PlayerData_OnChangedPowerRank;
		}
		this.playerData = playerData;
		this.playerData.OnChangedPowerRank += PlayerData_OnChangedPowerRank;

		if (playerData.address != null && playerData.address.stageData != null && playerData.address.stageData.pvpStage == true)
		{
			PlayerData_OnChangedPVPRank(this.playerData.groupuid);
		}
		else
		{
			PlayerData_OnChangedPowerRank(playerData.powerRankID);
		}		
	}

	void PlayerData_OnChangedPowerRank(int obj)
	{
		RankGradeInfo = RankDataManager.instance.GetRankGradeByID(RankType.Power, obj);
		RankUpdated();
	}

	void PlayerData_OnChangedPVPRank(long groupuid)
	{
		// Falls back to the local player's own PVP rank when the group is not in the list.
		Packet.PVPRankData pvpRankData = GameSaveData.instance.pvpPlayerRankDatas.Find(r => r.groupuid == groupuid);
		if (pvpRankData == null)
		{
			pvpRankData = GameSaveData.instance.rankListData.myPVPRankData;
		}

		int pvpRankCount = GameSaveData.instance.rankListData.pvpRankCount;
		RankGradeInfo = RankDataManager.instance.GetRankGrade(RankType.PVP, pvpRankData.rank, pvpRankCount, pvpRankData.rankingpoint);
		RankUpdated();
	}

	private void GameManager_OnCardEffectBuff(Buff buff)
	{
		if (buff == null)
		{
			return;
		}

		if (m_character == null)
		{
			return;
		}

		// Finds the equipped item whose slot matches the buff's slot, shows that item on the card,
		// and fires the animator trigger for the slot.
		var equipment = m_character.equipments.Find(r => r.item != null && r.item.iteminfo.equipSlot == buff.buffData.equipSlotType);
		if (equipment == null)
		{
			return;
		}

		cardGUIDataItem.SetInventoryItem(equipment.item, false);
		animCardEffect.SetTrigger(buff.buffData.equipSlotType);
    }

    /// <summary>
    /// Activates only the current type's root. Character and Enemy show defaultText, which includes
    /// the level, while NPC and Door show the bare name. Rank, status and layout are refreshed
    /// afterwards.
    /// </summary>
    void TargetUpdated()
    {
        int idx = (int)type;
        ObjectInfo info = objectInfos[idx];

        // 기본 내타입에 활성화되도록 설정
        for (int i = 0; i < objectInfos.Length; i++)
        {
            if (objectInfos[i] == null || objectInfos[i].rootObject == null)
            {
                continue;
            }

            objectInfos[i].rootObject.SetActive(i == idx);
        }

        if (info == null)
        {
            return;
        }

		string newtext = targetName;
		if( type == Type.Character || type == Type.Enemy ) {
			newtext = defaultText;
		}

        if (info.name != null)
        {
            info.name.text = newtext;
        }

        if (info.attribute != null)
        {
            var idxAttri = (int)Attribute;
            // An attribute outside the sprite list or with a null sprite hides the icon; for
            // example, attribute 3 with two sprites is hidden.
            if (idxAttri < 0 || idxAttri >= attributesSprite.Count || attributesSprite[idxAttri] == null )
            {
                info.attribute.gameObject.SetActive(false);
            }
            else
            {
                info.attribute.gameObject.SetActive(true);
				info.attribute.sprite = attributesSprite[idxAttri];
			}
		}

		if( info.guildName != null ) {
			if( string.IsNullOrEmpty(GuildName) ) {
				info.guildName.gameObject.SetActive(false);
			} else {
				info.guildName.gameObject.SetActive(true);
				info.guildName.text = GuildName;
			}
		}

        RankUpdated();
        StatusUpdated();
        OptimizeRefresh();
    }

	void StatusUpdated()
	{
		int idx = (int)type;
		ObjectInfo info = objectInfos[idx];

		if( info == null || info.hpGauge == null ) {
			return;
		}
			

		Image hpImage = info.hpGauge;
		// With the attribute icon hidden and an alternate gauge present, the alternate gauge is
		// used and the main one is hidden; otherwise the alternate gauge is hidden.
		if( info.attribute != null && !info.attribute.gameObject.activeSelf ) {
			if( info.hpGaugeNonAttribute != null ) {
				if( hpImage.gameObject.activeSelf ) {
					hpImage.gameObject.SetActive(false);
				}

				hpImage = info.hpGaugeNonAttribute;
			}
		} else {
			if( info.hpGaugeNonAttribute != null && info.hpGaugeNonAttribute.gameObject.activeSelf ) {
				info.hpGaugeNonAttribute.gameObject.SetActive(false);
			}
		}

		if( !hpImage.gameObject.activeSelf ) {
			hpImage.gameObject.SetActive(true);
		}

		// Clamped to 0 to 1: 30 of 120 fills 0.25, and 150 of 120 fills 1.
		float amount = CurrentHealth / MaxHealth;
		if( amount < 0 ) {
			amount = 0;
		}
		if( amount > 1 ) {
			amount = 1;
		}

		hpImage.fillAmount = amount;
	}

	void RankUpdated()
	{
		int idx = (int)type;
		var objInfo = objectInfos[idx];
		if (objInfo == null || objInfo.rankImage == null)
		{
			return;
		}
		
		if (RankIcon == null)
		{
			objInfo.rankImage.gameObject.SetActive(false);
		}
		else
		{
			objInfo.rankImage.gameObject.SetActive(true);
			objInfo.rankImage.sprite = RankIcon;
		}
		// Toggling the rank icon changes the layout, so the optimizers are refreshed.
		OptimizeRefresh();
    }

	/// <summary>
	/// Refreshes every optimizer under the current type's root, skipping null entries.
	/// </summary>
	void OptimizeRefresh()
	{
		int idx = (int)type;
		var objInfo = objectInfos[idx];
		if (objInfo == null || objInfo.optimizers == null)
		{
			return;
		}

		for (int j = 0; j < objInfo.optimizers.Length; j++)
		{
			if (objInfo.optimizers[j] != null )
			{
				objInfo.optimizers[j].Refresh();
			}
		}
    }
}
