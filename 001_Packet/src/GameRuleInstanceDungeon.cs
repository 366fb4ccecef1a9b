/*
 * Applies the rules of an instance dungeon stage. It resolves the dungeon and stage, and hooks
 * play-controller and global events while active. It turns the first clear or failure into one
 * result request to the game server. In solo play (no channel server) it backs up character HP/MP
 * on Active, resets it, and restores the backup on Deactive. In channel play only the dedicated
 * server reports stage results and player deaths to the channel server. Kill combos, overkills,
 * boss kills and potion use are counted during play and summed into points. Infinity tower runs
 * save character and monster HP/MP ratios so a failed wave can resume.
 */
using Nettention.Proud;
using Node;
using Packet;
using System;
using System.Collections.Generic;
using UnityEngine;
using Starter;
using Starter.Servers;
using Pathfinding;

public class GameRuleInstanceDungeon : GameRuleBase
{
    /// <summary>
    /// Non-dedicated clients must assign these before Init runs, because Init copies them into the
    /// instance fields.
    /// </summary>
    public static InstanceDungeonInfo _instanceDungeonInfo;
    public static InstanceDungeonStage _instanceDungeonStage;
    public InstanceDungeonInfo instanceDungeonInfo;
    public InstanceDungeonStage instanceDungeonStage;
    /// <summary>
    /// Static UI hooks. OnCombo gets the combo kind and, for kill combos, the chain length.
    /// OnResultPoint gets the point breakdown once per result.
    /// </summary>
    public static Action<GUI_TowerCombo.ComboType, int> OnCombo;
    public static Action<TowerResultPoint> OnResultPoint;

	/// <summary>
	/// The saved clear record for this dungeon, looked up in Active during solo play. It stays null
	/// in channel play or when no record exists, and GetStartWave and GetMonsterHPMP treat null as
	/// a fresh start.
	/// </summary>
	Packet.InstanceDungeonClear lastClearInfo;

    /// <summary>
    /// startTime is Time.unscaledTime captured in OnFinishReady; 0 means the ready phase has not
    /// ended, and elapsed time then counts as zero. finished locks ProcessResult to a single run
    /// and freezes the cached getters.
    /// </summary>
    float startTime;
    bool finished;
    int bossKillCount;
    int overKillCount;
    int potionUseCount;
    int killComboPoint;
    int currKillCombo;
    float lastKillTime;
    float remainTime;

    public GameRuleInstanceDungeon(GamePlayInstance _playInstance) : base(_playInstance)
	{

	}

    public void Init(int dungeonid, int stageid)
    {
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			// If the dungeon id is unknown, both fields stay null. If only the stage id is
			// unknown, the stage stays null.
			instanceDungeonInfo = InstanceDungeonInfoManager.instance.GetDungeonInfoByID(dungeonid);
			if (instanceDungeonInfo != null)
			{
				instanceDungeonStage = instanceDungeonInfo.stages.Find(r => r.id == stageid);
			}
		}
		else
		{
			instanceDungeonInfo = _instanceDungeonInfo;
			instanceDungeonStage = _instanceDungeonStage;
		}
	}

    public override void Active()
    {
        // Every subscription added here is removed in Deactive, so the two lists must stay in
        // step.
        playInstance.playController.OnDungeonStageClear += GameManager_OnStageClear;
        playInstance.playController.OnDungeonStageFailed += GameManager_OnStageFailed;
        playInstance.playController.OnPlayerDie += GameManager_OnPlayerDie;
        playInstance.playController.OnPlayerSpawn += PlayController_OnPlayerSpawn;
		
        if (playInstance.useChannelServer == false)
        {
            // This needs instanceDungeonInfo to be non-null. The PVE backup is taken before the
            // HP/MP overwrites below, and Deactive restores it.
            lastClearInfo = GameSaveData.instance.instanceDungeonClears.Find(r => r.dungeonid == instanceDungeonInfo.id);

			GameSaveData.instance.playerData.BackupPVECharacterData();

			//파티던전이나 무한의탑에 진입할 떄 스트라이커 HP를 복구시킨다.
			if (instanceDungeonInfo.type == InstanceDungeonInfo.Type.InfinityTower)
			{
				//무한의탑에 진입했다. 파티는 데디서버가 처리하므로 무한의탑만 처리하면 된다.
				//본주무기와 스트라이커 무기만 HP 복구한다.
				InventoryItem equipment_main = GameSaveData.instance.playerData.groupEquipment.GetEquipmentBySlotName("main", CharacterGroup.Tower);
				InventoryItem equipment_striker1 = GameSaveData.instance.playerData.groupEquipment.GetEquipmentBySlotName("striker1", CharacterGroup.Tower);
				InventoryItem equipment_striker2 = GameSaveData.instance.playerData.groupEquipment.GetEquipmentBySlotName("striker2", CharacterGroup.Tower);
                
				// The 1.0 starting values are full ratios and are applied as-is if
				// GetCharacterData leaves the ref arguments unchanged. When the uid has no save
				// entry, the write is skipped.
				if (equipment_main != null)
				{
					//이전 무한의탑 플레이 중 사용했던 데이터를 가져온다.
					float hp_main = 1.0f;
					float mp_main = 1.0f;
					GameSaveData.instance.infinityTowerPlayData.GetCharacterData(instanceDungeonInfo.id, equipment_main.uid, ref hp_main, ref mp_main);

					//현재 본주무기 데이터를 복구시킨 데이터로 조절한다.
					CharacterSaveData characterData = GameSaveData.instance.GetCharacter(equipment_main.uid);
					if (characterData != null){
						characterData.CurrentHealth = hp_main;
						characterData.CurrentMP = mp_main;
					}
				}

                if (equipment_striker1 != null)
				{
					//이전 무한의탑 플레이 중 사용했던 데이터를 가져온다.
					float hp_striker1 = 1.0f;
					float mp_striker1 = 1.0f;
					GameSaveData.instance.infinityTowerPlayData.GetCharacterData(instanceDungeonInfo.id, equipment_striker1.uid, ref hp_striker1, ref mp_striker1);

					CharacterSaveData characterData = GameSaveData.instance.GetCharacter(equipment_striker1.uid);
					if (characterData != null){
						characterData.CurrentHealth = hp_striker1;
						characterData.CurrentMP = mp_striker1;
					}
				}

				if (equipment_striker2 != null)
				{
					//이전 무한의탑 플레이 중 사용했던 데이터를 가져온다.
					float hp_striker2 = 1.0f;
					float mp_striker2 = 1.0f;
					GameSaveData.instance.infinityTowerPlayData.GetCharacterData(instanceDungeonInfo.id, equipment_striker2.uid, ref hp_striker2, ref mp_striker2);

					CharacterSaveData characterData = GameSaveData.instance.GetCharacter(equipment_striker2.uid);
					if (characterData != null){
						characterData.CurrentHealth = hp_striker2;
						characterData.CurrentMP = mp_striker2;
					}
				}
			}
			else
			{
				// Other dungeon types reset the main weapon and both strikers of the Default group
				// to 1.0 HP and MP. The Tower group above uses saved values instead.
				InventoryItem equipment_main = GameSaveData.instance.playerData.groupEquipment.GetEquipmentBySlotName("main", CharacterGroup.Default);
				InventoryItem equipment_striker1 = GameSaveData.instance.playerData.groupEquipment.GetEquipmentBySlotName("striker1", CharacterGroup.Default);
				InventoryItem equipment_striker2 = GameSaveData.instance.playerData.groupEquipment.GetEquipmentBySlotName("striker2", CharacterGroup.Default);

				if (equipment_main != null)
				{
					float hp_main = 1.0f;
					float mp_main = 1.0f;

					CharacterSaveData characterData = GameSaveData.instance.GetCharacter(equipment_main.uid);
					if (characterData != null)
					{
						characterData.CurrentHealth = hp_main;
						characterData.CurrentMP = mp_main;
					}
				}

				if (equipment_striker1 != null)
				{
					float hp_striker1 = 1.0f;
					float mp_striker1 = 1.0f;

					CharacterSaveData characterData = GameSaveData.instance.GetCharacter(equipment_striker1.uid);
					if (characterData != null)
					{
						characterData.CurrentHealth = hp_striker1;
						characterData.CurrentMP = mp_striker1;
					}
				}

				if (equipment_striker2 != null)
				{
					float hp_striker2 = 1.0f;
					float mp_striker2 = 1.0f;

					CharacterSaveData characterData = GameSaveData.instance.GetCharacter(equipment_striker2.uid);
					if (characterData != null)
					{
						characterData.CurrentHealth = hp_striker2;
						characterData.CurrentMP = mp_striker2;
					}
				}
			}

            // Auto-play is switched off on entry, and again in Deactive.
            if (GameSaveData.instance.playerData.autoPlayData != null)
            {
                GameSaveData.instance.playerData.autoPlayData.type = AutoPlayType.None;
            }
        }

        // These four handlers are hooked only when clientmode equals the enum's default value.
        // Deactive checks the same condition to unhook them.
        if (GameManager.clientmode == default(GameManager.ClientMode))
        {
            GameManager.OnOverKill += GameManager_OnOverKill;
            GameManager.OnUseItem += GameManager_OnUseItem;

            PartyDungeonProcessor.OnClear += PartyDungeonProcessor_OnClear;
            PartyDungeonProcessor.OnFail += PartyDungeonProcessor_OnFail;
        }
    }

    public override void Deactive()
    {
        if (playInstance.useChannelServer == false)
        {
            if (GameSaveData.instance.playerData.autoPlayData != null)
            {
                GameSaveData.instance.playerData.autoPlayData.type = AutoPlayType.None;
            }

			// This pairs with BackupPVECharacterData in Active; both run only when
			// useChannelServer is false.
			GameSaveData.instance.playerData.RestorePVECharacterData();
        }

        playInstance.playController.OnDungeonStageClear -= GameManager_OnStageClear;
        playInstance.playController.OnDungeonStageFailed -= GameManager_OnStageFailed;
        playInstance.playController.OnPlayerDie -= GameManager_OnPlayerDie;
        playInstance.playController.OnPlayerSpawn -= PlayController_OnPlayerSpawn;

        if (GameManager.clientmode == default(GameManager.ClientMode))
        {
            GameManager.OnOverKill -= GameManager_OnOverKill;
            GameManager.OnUseItem -= GameManager_OnUseItem;

            PartyDungeonProcessor.OnClear -= PartyDungeonProcessor_OnClear;
            PartyDungeonProcessor.OnFail -= PartyDungeonProcessor_OnFail;
        }
    }

    /// <summary>
    /// The incoming level is ignored; every monster takes the stage's monsterLevel.
    /// </summary>
    public override int GetMonsterLevel(int currLevel)
    {
        return instanceDungeonStage.monsterLevel;
    }

	/// <summary>
	/// Only the infinity tower resumes. With a saved record that was not cleared, play starts at
	/// its wave: a failed record at wave 4 starts at 4. Every other case starts at 0.
	/// </summary>
	public override int GetStartWave()
	{
		if (instanceDungeonInfo.type == InstanceDungeonInfo.Type.InfinityTower)
		{
			if (lastClearInfo == null || lastClearInfo.clear == true)
			{
				return 0;
			}
			return lastClearInfo.wave;
		}
		return 0;
	}

    /// <summary>
    /// Returns false for non-tower dungeons, and when the saved wave differs from the current one.
    /// Otherwise it returns true with hp and mp as ratios: 1.0 for a fresh run, or the values saved
    /// for this monster guid.
    /// </summary>
    public override bool GetMonsterHPMP(string monsterguid, ref float hp, ref float mp)
    {
        // 무한의탑일 경우에는 이전에 진행했던 정보에 기초해서 몬스터의 상태를 반환
        if (instanceDungeonInfo.type != InstanceDungeonInfo.Type.InfinityTower)
        {
            return false;
        }
		hp = mp = 1.0f;

		// 클리어 정보가 없거나, 클리어를 했어도 플레이 하는 웨이브가 다르면 새로이 로딩
        if (lastClearInfo == null || lastClearInfo.clear == true)
        {
            return true;
        }
        
        // A mismatch means the stored monster states belong to another wave, so they are cleared
        // before returning false.
        if (lastClearInfo.wave != playInstance.playController.CurrWave)
        {
            GameSaveData.instance.infinityTowerPlayData.ClearMonsterData(instanceDungeonInfo.id);
            return false;
        }

        GameSaveData.instance.infinityTowerPlayData.GetMonsterData(instanceDungeonInfo.id, monsterguid, ref hp, ref mp);
        return true;
    }

    private void PartyDungeonProcessor_OnFail()
    {
        ProcessResult(false);
    }

    private void PartyDungeonProcessor_OnClear()
    {
        ProcessResult(true);
    }

    /// <summary>
    /// In channel play only the dedicated server reports clear=true, fail=false to the channel
    /// server, and other clients do nothing here. Solo play settles the result locally.
    /// </summary>
    void GameManager_OnStageClear()
    {
        if (playInstance.useChannelServer)
        {
            // 데디서버의 경우만 처리주관함
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            {
                ChannelServer.Proxy.Not_DungeonStageResult(HostID.HostID_Server, RmiContext.ReliableSend,
                    playInstance.channeluid, true, false);
            }
        }
        else
        {
            ProcessResult(true);
        }
    }

    /// <summary>
    /// Mirrors the clear handler with the flags reversed: clear=false, fail=true.
    /// </summary>
    private void GameManager_OnStageFailed()
    {
        if (playInstance.useChannelServer)
        {
            // 데디서버의 경우만 처리주관함
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            {
                ChannelServer.Proxy.Not_DungeonStageResult(HostID.HostID_Server, RmiContext.ReliableSend,
                    playInstance.channeluid, false, true);
            }
        }
        else
        {
            ProcessResult(false);
        }
    }

	/// <summary>
	/// Reports the spawned player's group as alive (last argument false) to the channel server.
	/// This is the counterpart of the true sent on death. Characters without playerData are
	/// skipped.
	/// </summary>
	private void PlayController_OnPlayerSpawn(Character character)
	{
		if (playInstance.useChannelServer == true && GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			if (character.playerData == null)
			{
				return;
			}
			long groupuid = character.playerData.groupuid;
			ChannelServer.Proxy.Not_DungeonPlayerDie(HostID.HostID_Server, RmiContext.ReliableSend, playInstance.channeluid, groupuid, false);
		}
	}

    /// <summary>
    /// Solo play fails the stage only when no striker of the current character group has health
    /// left. Strikers are equipment whose slot name contains "striker" and whose id equals the
    /// group's byte value. The dying character itself is not checked.
    /// </summary>
    private void GameManager_OnPlayerDie(Character character, Character lastAttacker)
    {
        if (playInstance.useChannelServer == true)
        {
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            {
                // 플레이어의 그룹 UID를 넘김
                if (character.playerData == null)
                {
                    return;
                }
                long groupuid = character.playerData.groupuid;
                ChannelServer.Proxy.Not_DungeonPlayerDie(HostID.HostID_Server, RmiContext.ReliableSend,
                    playInstance.channeluid, groupuid, true);
            }
        }
        else
        {
			//파티원중에 살아남은 사람이 아무도 없다면 실패처리
			PlayController playController = playInstance.playController;
			List<Equipment> list = character.accountEquipments.FindAll(r => r.slotname.Contains("striker") && r.id == (byte)playController.characterGroup);
			foreach (Equipment item in list)
			{
				if (item == null || item.item == null)
				{
					continue;
				}
				CharacterSaveData currData = character.playerData.GetCharacter(item.item.uid);
				// A single living striker is enough to keep the run going.
				if (currData != null && currData.CurrentHealth > 0.0f)
				{
					return;
				}
            }
            ProcessResult(false);
        }
    }

    /// <summary>
    /// The finished flag makes every later call return at once, so the first of clear, failure or
    /// party result wins. The score and the character and monster lists are built here and sent in
    /// a single Req_ResultInstanceDungeon.
    /// </summary>
    private void ProcessResult(bool win)
    {
        if (finished == true)
        {
            return;
        }

        // playTime is seconds since OnFinishReady. With a 300 s limit and 320.5 s played,
        // remainTime is clamped to 0 and playTime_ms is 320500.
        float playTime = Time.unscaledTime - startTime;
        remainTime = instanceDungeonStage.timeLimit_sec - playTime;
        if (remainTime < 0.0f)
        {
            remainTime = 0.0f;
        }

        int playTime_ms = (int)(playTime * 1000.0f);

        List<InfinityTowerPlaying_Character> currCharacterInfo = null;
        List<InfinityTowerPlaying_Monster> currMonsterInfo = null;

        #region 무한의탑 제트 샘 데이터
        if (instanceDungeonInfo.type == InstanceDungeonInfo.Type.InfinityTower)
        {
            // 무한의탑일 경우에는 이번플레이에서의 정보를 생성해둔다.
            // 결과값 US로 보내기전에 데이터 저장해놓는다
            currCharacterInfo = new List<InfinityTowerPlaying_Character>();

            // The active character's live HP/MP ratios are written into its save data first, so
            // the list below reads current values. On a loss every character's hp is recorded as
            // 0, while mp is kept.
            CharacterSaveData currData = GameSaveData.instance.GetCharacter(GameManager.character.uid);
            currData.CurrentHealth = GameManager.character.status.CurrentHealthRatio;
            currData.CurrentMP = GameManager.character.status.CurrentMPRatio;

            InventoryItem equipment_main = GameSaveData.instance.playerData.groupEquipment.GetEquipmentBySlotName("main", CharacterGroup.Tower);
            InventoryItem equipment_striker1 = GameSaveData.instance.playerData.groupEquipment.GetEquipmentBySlotName("striker1", CharacterGroup.Tower);
            InventoryItem equipment_striker2 = GameSaveData.instance.playerData.groupEquipment.GetEquipmentBySlotName("striker2", CharacterGroup.Tower);

            if (equipment_main != null)
            {
                CharacterSaveData characterData = GameSaveData.instance.GetCharacter(equipment_main.uid);
                currCharacterInfo.Add(new InfinityTowerPlaying_Character { characteruid = equipment_main.uid, hp = win == true ? characterData.CurrentHealth : 0.0f, mp = characterData.CurrentMP });
            }
            if (equipment_striker1 != null)
            {
                CharacterSaveData characterData = GameSaveData.instance.GetCharacter(equipment_striker1.uid);
                currCharacterInfo.Add(new InfinityTowerPlaying_Character { characteruid = equipment_striker1.uid, hp = win == true ? characterData.CurrentHealth : 0.0f, mp = characterData.CurrentMP });
            }
            if (equipment_striker2 != null)
            {
                CharacterSaveData characterData = GameSaveData.instance.GetCharacter(equipment_striker2.uid);
                currCharacterInfo.Add(new InfinityTowerPlaying_Character { characteruid = equipment_striker2.uid, hp = win == true ? characterData.CurrentHealth : 0.0f, mp = characterData.CurrentMP });
            }

            // Only on a loss are the remaining monsters saved. This covers non-player characters
            // with a non-empty guid, matching the guid lookup that GetMonsterHPMP uses when the
            // wave is retried.
            if (win == false)
            {
                // 승리하지 못했으면, 남아있는 몬스터들의 정보도 생성해둔다,
                currMonsterInfo = new List<InfinityTowerPlaying_Monster>();
                for (int i=0; i< playInstance.unitManager.units.Count; i++)
                {
                    Unit unit = playInstance.unitManager.units[i];
                    Character character = unit as Character;
                    if (character == null)
                    {
                        continue;
                    }
                    if (character.IsPlayer == true)
                    {
                        continue;
                    }
                    if (string.IsNullOrEmpty(character.guid) == true)
                    {
                        continue;
                    }
                    currMonsterInfo.Add(new InfinityTowerPlaying_Monster { monsterguid = character.guid, hp = character.status.CurrentHealthRatio, mp = character.status.CurrentMPRatio });
                }
            }
        }
		#endregion

		// This is set before the packet is filled, so GetProgress below returns the value cached
		// by its last call rather than recomputing.
		finished = true;

        Packet.InstanceDungeonClear resultInfo = new Packet.InstanceDungeonClear();
        resultInfo.dungeonid = instanceDungeonInfo.id;
        resultInfo.stageid = instanceDungeonStage.id;
		resultInfo.wave = playInstance.playController.CurrWave;
        resultInfo.playtime = playTime_ms;
        resultInfo.clear = win;
        resultInfo.clearRate = GetProgress();

        // 무한의탑 포인트 계산
        int point = 0;
        // A win with no potion used, 2 overkills, 1 boss kill and 7 combo points scores 100 + 15 +
        // 6 + 100 + 7 = 228. The 15-point potion bonus needs both a win and zero ChargingPotion
        // uses.
        int clearPoint = win == true ? 100 : 0;
        int potionUsePoint = win == true && potionUseCount <= 0 ? 15 : 0;
        int overKillPoint = 3 * overKillCount;
        int bossKillPoint = bossKillCount * 100;
        point += clearPoint + potionUsePoint + overKillPoint + bossKillPoint + killComboPoint;

        if (OnResultPoint != null)
        {
            TowerResultPoint towerResultPoints = new TowerResultPoint();
            towerResultPoints.totalPoint = point;
            towerResultPoints.clearPoint = clearPoint;
            towerResultPoints.potionUsePoint = potionUsePoint;
            towerResultPoints.overKillPoint = overKillPoint;
            towerResultPoints.bossKillPoint = bossKillPoint;
            towerResultPoints.killComboPoint = killComboPoint;
            OnResultPoint(towerResultPoints);
        }

        resultInfo.point = point;

        // Both lists are null outside the infinity tower, and currMonsterInfo is also null on a
        // win.
        GameServer.Proxy.Req_ResultInstanceDungeon(HostID.HostID_Server, RmiContext.ReliableSend, resultInfo, currCharacterInfo, currMonsterInfo);
    }

    /// <summary>
    /// The dedicated server raises no UI event. Clients get a loading-finished event named by the
    /// dungeon type, and the plain name is used for any other type or a null dungeon.
    /// </summary>
    public override void OnFinishLoading()
    {
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			return;
		}

		if (instanceDungeonInfo != null && instanceDungeonInfo.type == InstanceDungeonInfo.Type.InfinityTower)
        {
            DoozyUI.UIManager.SendGameEvent("OnFinishLoadingInstanceDungeon_Tower");
        }
        else if (instanceDungeonInfo != null && instanceDungeonInfo.type == InstanceDungeonInfo.Type.PartyDungeon)
        {
            DoozyUI.UIManager.SendGameEvent("OnFinishLoadingInstanceDungeon_Party");
        }
		else
		{
			DoozyUI.UIManager.SendGameEvent("OnFinishLoadingInstanceDungeon");
		}
	}

    public override void OnFinishReady()
    {
        startTime = Time.unscaledTime;
    }

    /// <summary>
    /// A 3 s ready countdown applies, except when the stage address is ToDungeon and the current
    /// stage is not the dungeon's start stage; that case gets 0 s.
    /// </summary>
    public override float GetReadyTime_sec()
    {
        DungeonAddress address = instanceDungeonStage.address;
        if (address.type == DungeonAddress.AddressType.ToDungeon)
        {
            if (playInstance.playController.CurrentStageGuid != address.dungeonData.enemyPattern.startStage.guid)
            {
                return 0.0f;
            }
        }

        return 3.0f;
    }

    public override float GetTimeLimit_sec()
    {
        return instanceDungeonStage.timeLimit_sec;
    }

    /// <summary>
    /// Before finishing, this counts whole elapsed seconds against the stage limit, and the count
    /// stays 0 until startTime is set. A 180 s limit with 42.7 s elapsed gives 138. After finishing
    /// it returns the value fixed in ProcessResult.
    /// </summary>
    public override int GetRemainTimeLimit_sec()
    {
        if (finished == true)
        {
            return (int)remainTime;
        }

        // 시간 초과는 서버 Update에서 처리
        int playTime = 0;
        if (startTime != 0.0f)
        {
            playTime = (int)(Time.unscaledTime - startTime);
        }
        remainTime = instanceDungeonStage.timeLimit_sec - playTime;
        if (remainTime < 0.0f)
        {
            remainTime = 0.0f;
        }

        return (int)remainTime;
    }

    /// <summary>
    /// Holds the last computed progress. Once finished is set, GetProgress returns this value
    /// unchanged.
    /// </summary>
    private float progress = 0.0f;
    public override float GetProgress()
    {
        if (finished == true)
        {
            return progress;
        }

        progress = 0.0f;
        PlayController playController = playInstance.playController;
        // IsClear reflects only StageResultFromServer, so 1.0 comes from the server's verdict.
        if (IsClear() == true)
        {
            progress = 1.0f;
        }
        else
        {
            switch (playController.currentStage.winCondition)
            {
                case EnemyGroup.WinCondition.KillAllEnemy:
                    // Each wave is an equal share. With MaxWave 4 (five waves), CurrWave 2 and 3
                    // of 6 monsters dead, progress is 2/5 + 3/6 × 1/5 = 0.5.
                    if (playController.currentStage.waveStage == true)
                    {
                        // 현재 레벨 비율
                        progress = (float)playController.CurrWave / (float)(playController.MaxWave + 1);

                        // 현재 웨이브의 몬스터 비율
                        progress += ((float)playController.MonsterDieCount / (float)playController.MonsterCount) * (1.0f / (playController.MaxWave + 1));
                    }
                    else
                    {
                        if (playController.MonsterCount > 0)
                        {
                            progress = (float)playController.MonsterDieCount / (float)playController.MonsterCount;
                        }
                    }
                    break;
                case EnemyGroup.WinCondition.KillBoss:
                    if (playController.BossCount > 0)
                    {
                        progress = (float)playController.BossDieCount / (float)playController.BossCount;
                    }
                    break;
                // KillCount counts bosses and monsters together against winKillCount. TimeLimit
                // compares whole elapsed seconds to winTime_sec.
                case EnemyGroup.WinCondition.KillCount:
                    progress = (float)(playController.BossDieCount + playController.MonsterDieCount) / (float)(playController.currentStage.winKillCount);
                    break;
                case EnemyGroup.WinCondition.TimeLimit:
                    {
                        int playTime = 0;
                        if (startTime != 0.0f)
                        {
                            playTime = (int)(Time.unscaledTime - startTime);
                        }
                        progress = (float)playTime / (float)(playController.currentStage.winTime_sec);
                    }
                    break;
            }
        }

        // 다른 사람이 이미 완료한 던전인 경우
        if (instanceDungeonInfo.type == InstanceDungeonInfo.Type.PartyDungeon)
        {
            // For party dungeons, this player's own progress and the stage id go to
            // partyDungeonProcessor, and its total is returned. The cached progress field keeps
            // the player's own value.
            return GameSaveData.instance.partyDungeonProcessor.GetTotalProgress(playController.stageid, progress);
        }

        return progress;
    }

	/// <summary>
	/// Caches the wave shown to the player. It stays frozen once finished or when there is no play
	/// controller.
	/// </summary>
	private int currentWave = 0;
    public override int GetCurrentWave()
	{
        if (finished == true)
        {
            return currentWave;
        }

        PlayController playController = playInstance.playController;
        if (playController == null)
		{
            return currentWave;
        }
        currentWave = playController.CurrWave + 1; // 기획 용어로의 Wave는 1부터 시작함. (코딩상으로는 인덱스고 0부터 시작이지만)
        return currentWave;
	}

    /// <summary>
    /// Wave count shown as MaxWave + 1, cached the same way as currentWave.
    /// </summary>
    private int maxWave = 0;
	public override int GetMaxWave()
	{
        if (finished == true)
        {
            return maxWave;
        }

        PlayController playController = playInstance.playController;
        if (playController == null)
		{
            return maxWave;
        }
        maxWave = playController.MaxWave + 1;
        return maxWave;
	}

    /// <summary>
    /// Counts overkills of non-player characters only, worth 3 points each in ProcessResult. The
    /// combo UI gets 0 as its count.
    /// </summary>
    private void GameManager_OnOverKill(Character obj)
    {
        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            return;

        if (obj == null || obj.IsPlayer == true)
        {
            return;
        }

        overKillCount++;
        if (OnCombo != null)
        {
            OnCombo(GUI_TowerCombo.ComboType.OverKill, 0);
        }
    }

    /// <summary>
    /// Boss kills add 100 points each and leave the kill chain untouched.
    /// </summary>
    public override void OnMonsterDie(bool isBoss)
    {
        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            return;

        if (isBoss == true)
        {
            bossKillCount++;
            if (OnCombo != null)
            {
                OnCombo(GUI_TowerCombo.ComboType.BossKill, 0);
            }
            return;
        }

        // The very first kill starts the chain at 0, so the check below raises it to 1. Kills less
        // than 5 s apart extend the chain, and a longer gap restarts it at 1.
        if (lastKillTime == 0.0f)
        {
            lastKillTime = Time.time;
            currKillCombo = 0;
        }
        if (Time.time - lastKillTime < 5.0f)
        {
            currKillCombo++;
        }
        else
        {
            currKillCombo = 1;
        }
        lastKillTime = Time.time;

        // The UI is told about chains of two or more kills.
        if (currKillCombo > 1 && OnCombo != null)
        {
            OnCombo(GUI_TowerCombo.ComboType.KillCombo, currKillCombo);
        }

        // Points per kill depend on chain length: 2–3 adds 1, 4–5 adds 2, 6–10 adds 3 (5 is taken
        // by the branch before), 11–15 adds 4, and 16 or more adds 5. Four quick kills give 0 + 1
        // + 1 + 2 = 4.
        if (currKillCombo >= 2 && currKillCombo <= 3)
        {
            killComboPoint += 1;
        }
        else if (currKillCombo >= 4 && currKillCombo <= 5)
        {
            killComboPoint += 2;
        }
        else if (currKillCombo >= 5 && currKillCombo <= 10)
        {
            killComboPoint += 3;
        }
        else if (currKillCombo >= 11 && currKillCombo <= 15)
        {
            killComboPoint += 4;
        }
        else if (currKillCombo >= 16)
        {
            killComboPoint += 5;
        }
    }

    /// <summary>
    /// Only ChargingPotion use by a player counts, and any such use loses the no-potion bonus.
    /// </summary>
    private void GameManager_OnUseItem(Character arg1, ItemInfo arg2)
    {
        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            return;

        if (arg1 == null || arg2 == null || arg1.IsPlayer == false)
        {
            return;
        }

        if (arg2.type == ItemInfo.ItemType.ChargingPotion)
        {
            potionUseCount++;
        }
    }

    /// <summary>
    /// Set only through StageResultFromServer; until then IsClear is false.
    /// </summary>
    bool cleared = false;

    public override void StageResultFromServer(bool clear, bool fail)
    {
        base.StageResultFromServer(clear, fail);
        cleared = clear;
    }

    public override bool IsClear()
    {
        return cleared;
    }

    /// <summary>
    /// Revival is always off. IsGhostObserver follows useChannelServer, so it is true in channel
    /// play.
    /// </summary>
    public override bool IsEnableRevival()
    {
        return false;
    }

    public override bool IsAutoNextStageAI()
    {
        return true;
    }

	public override bool IsGhostObserver()
	{
		return playInstance.useChannelServer;
	}
}
