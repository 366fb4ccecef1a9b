/*
 * Spawns enemies from table data and reports their spawn and death through events. A stage level
 * picks an EnemyGroup from enemyPatterns, and a random pattern from it becomes one coroutine per
 * enemy copy. Each enemy is either a live unit reused by matching ID, guid and uid, or an object
 * taken from ObjectPoolManager and parented under monsterRoot. The ref overload of
 * InstantiateEnemy then copies ids, status specs and level, adds above-head UI in normal client
 * mode, and raises OnUnitSpawn and OnMonsterSpawn one frame later. monsterRoot is set in Start, so
 * spawning should come after it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class EnemyManager : GamePlayObject
{
    public delegate void MonsterDieEvent(Character character, Character lastAttacker);
    public event MonsterDieEvent OnMonsterDie;

    public delegate void MonsterSpawnEvent(Character monster);
    public event MonsterSpawnEvent OnMonsterSpawn;

    public delegate void UnitSpawnEvent(Unit unit);
    public event UnitSpawnEvent OnUnitSpawn;

    /// <summary>
    /// These static events fire from Awake and OnDestroy, so other objects can follow manager
    /// instances without holding a reference.
    /// </summary>
    public static event Action<EnemyManager> OnCreate;
    public static event Action<EnemyManager> OnDestory;

    /// <summary>
    /// SpawnRange is the fallback area when no EnemySpawnRange is given: x and y are drawn
    /// uniformly inside it and z is always 0.
    /// </summary>
    public Rect SpawnRange;
    public EnemyPatternGroup enemyPatterns;

    /// <summary>
    /// Reserve fills this map from prefab asset to its inactive instances; the property below
    /// creates it on first access.
    /// </summary>
    Dictionary<GameObject, List<GameObject>> _pool;
    Dictionary<GameObject, List<GameObject>> pool
    {
        get
        {
            if (_pool == null)
                _pool = new Dictionary<GameObject, List<GameObject>>();
            return _pool;
        }
    }

    Transform monsterRoot;

    private void Awake()
    {
        base.Awake();
        if (OnCreate != null)
            OnCreate(this);
    }

    private void OnDestroy()
    {
        if (OnDestory != null)
            OnDestory(this);
    }

    private void Start()
    {
        // This is the parent for every spawned or reserved instance, so it is null for any call
        // made before Start.
        monsterRoot = GetGroupRoot(GameObjectGroup.Type.MonsterRoot);
    }

    public void SpawnMonsters(int level, EnemySpawnRange range = null)
    {
        // GetGroup wraps the level around the stage list; a null range falls back to SpawnRange.
        SpawnEnemys(GetGroup(level).RandomPattern, range);
    }

    /// <summary>
    /// A null group counts as one block.
    /// </summary>
    public int GetBlockCount(int level)
    {
        var group = GetGroup(level);
        if (group == null)
            return 1;
        return group.blockCount;
    }

    public void SpawnEnemys(EnemyPattern pattern, EnemySpawnRange range)
    {
        foreach (var data in pattern.enemys)
        {
            // Each entry spawns data.count copies, each at its own random point, with level 0 so
            // the level is later taken from character info or the data.
            for (int i = 0; i < data.count; ++i)
                StartCoroutine(
                    SpawnEnemy(
                        data: data,
                        pos: range != null ? (Vector3)range.GetRandomPoint() : new Vector3(UnityEngine.Random.Range(SpawnRange.xMin, SpawnRange.xMax), UnityEngine.Random.Range(SpawnRange.yMin, SpawnRange.yMax), 0),
                        level: 0,
                        callback: null
                    )
                );
        }
    }

    /// <summary>
    /// InstantiateEnemy runs as a separate coroutine and this one ends at once, so yielding on
    /// SpawnEnemy does not wait for the enemy; callback only fires later, when setup succeeds.
    /// </summary>
    public IEnumerator SpawnEnemy(EnemyData data, Vector3 pos, int level = 0, Action<GameObject> callback = null)
    {
        StartCoroutine(
            InstantiateEnemy(
                enemyData: data,
                position: pos,
                level: level,
                callback: (obj) =>
                {
                    callback?.Invoke(obj);
                }
        ));
        yield break;
    }

    /// <summary>
    /// After the delay the enemy's level comes from data.Level instead of 0.
    /// </summary>
    IEnumerator SpawnEnemyDelayed(EnemyData data, Vector3 pos, float seconds, Action<GameObject> callback = null)
    {
        yield return new WaitForSeconds(seconds);
        StartCoroutine(
            InstantiateEnemy(
                enemyData: data,
                position: pos,
                level: data.Level,
                callback: null
        ));
    }

    /// <summary>
    /// One inactive instance per counted copy: entries with counts 3 and 2 reserve 5 instances.
    /// </summary>
    public void Reserve(EnemyPattern pattern)
    {
        foreach (var data in pattern.enemys)
        {
            for (int i = 0; i < data.count; ++i)
                Reserve(Resources.Load<GameObject>(UnityUtil.AssetPathToResourcePath(data.prefabPath)));
        }
    }

    /// <summary>
    /// The list for a prefab is created the first time that prefab is reserved.
    /// </summary>
    public void Reserve(GameObject prefab)
    {
        List<GameObject> insts;
        if (!pool.TryGetValue(prefab, out insts))
        {
            insts = new List<GameObject>();
            pool.Add(prefab, insts);
        }
        var obj = Instantiate(prefab, monsterRoot);
        obj.SetActive(false);
        insts.Add(obj);
    }

    /// <summary>
    /// Each call makes a fresh, active copy under monsterRoot.
    /// </summary>
    GameObject GetEnemy(GameObject prefab)
    {
        var obj = Instantiate(prefab, monsterRoot);
        obj.SetActive(true);
        return obj;
    }

    /// <summary>
    /// Levels start at 1 and wrap: with 3 stages, level 3 gives index 2 and level 4 gives index 0.
    /// </summary>
    EnemyGroup GetGroup(int level)
    {
        level = (level - 1) % enemyPatterns.stages.Count;
        return enemyPatterns.stages[level];
    }

    IEnumerator InstantiateEnemy(EnemyData enemyData, Vector3 position, int level, Action<GameObject> callback = null)
    {
        if (enemyData.prefabPath is null || enemyData.prefabPath.Length == 0)
        {
            Debug.LogErrorFormat("enemyData.prefabPath is null or empty. (id:{0}, guid:{1}, uid:{2})", enemyData.ID, enemyData.guid, enemyData.uid);
            yield break;
        }

        GameObject obj = null;

        // A live unit already carrying this uid is reused instead of being popped again.
        Unit unit = FindUnitByUID(enemyData.uid);
        if (unit != null)
        {
            var character = unit.GetComponent<Character>();
            var _unit = unit.GetComponent<Unit>();
            // Reuse needs the unit to be a plain Unit or a living Character, and all three ids to
            // match.
            if (character == null || !character.IsDie)
            {
                if (_unit != null && _unit.ID == enemyData.ID && _unit.guid == enemyData.guid && _unit.uid == enemyData.uid)
                    obj = unit.gameObject;
            }
        }

        if (obj == null)
        {
            // Paths outside Resources load asynchronously; the callback does all the setup, so
            // this coroutine exits early and never reaches the shared setup below.
            if (false == enemyData.prefabPath.Contains("/Resources/"))
            {
                // 테이블 데이터의 prefabPath가 Resources에 있지 경우
                // 오브젝트 풀로 생성
                StartCoroutine(ObjectPoolManager.instance.CoPop(
                    type: PoolObjectKey.Type.PrefabObject,
                    value: enemyData.prefabPath,
                    name: enemyData.name,
                    callback: (gameObject) =>
                    {
                        if (gameObject == null)
                        {
                            Debug.LogErrorFormat("enemyData.prefabPath is invalid (id:{0}, guid:{1}, uid:{2})", enemyData.ID, enemyData.guid, enemyData.uid);
                        }
                        else
                        {
                            gameObject.transform.parent = monsterRoot;
                            PoolObjectEvent.InitPlayObject(gameObject);
                            InstantiateEnemy(ref gameObject, enemyData, position, level);
                            callback?.Invoke(gameObject);
                        }
                    }
                ));
                yield break;
            }
            else
            {
                // Resources paths are popped synchronously and fall through to the shared setup.
                obj = ObjectPoolManager.instance.Pop(path: enemyData.prefabPath);
                if (obj == null)
                {
                    Debug.LogErrorFormat("enemyData.prefabPath is invalid (id:{0}, guid:{1}, uid:{2})", enemyData.ID, enemyData.guid, enemyData.uid);
                    yield break;
                }
                obj.transform.parent = monsterRoot;
                PoolObjectEvent.InitPlayObject(obj);
            }
        }

        InstantiateEnemy(ref obj, enemyData, position, level);
        callback?.Invoke(obj);
    }
    /// <summary>
    /// Configures an enemy object in place and returns it.
    /// </summary>
    GameObject InstantiateEnemy(ref GameObject obj, EnemyData enemyData, Vector3 position, int level)
    {
        obj.transform.localPosition = position;
        obj.transform.localScale = enemyData.scale;

        Unit unit = obj.GetComponent<Unit>();
        if (unit != null)
        {
            unit.ID = enemyData.ID;
            unit.guid = enemyData.guid;
            unit.uid = enemyData.uid;
        }


        // Character info is matched by item_guid equal to enemyData.ID; without it only the
        // transform and ids are set, and no spawn events or PostInit happen.
        CharacterInfo charinfo = CharacterDataManager.instance.characterInfos.Find(r => r.item_guid == enemyData.ID);
        if (charinfo == null)
        {
            if (Application.isEditor)
            {
                Debug.LogErrorFormat("There is no character info. You must input character info to 'Window->CharacterDataEditor'. (id:{0}, guid:{1}, uid:{2}, name:{3})",
                    enemyData.ID, enemyData.guid, enemyData.uid, enemyData.name);
            }
            return obj;
        }

        // Level fallback order is the argument, then charinfo.level, then enemyData.Level:
        // argument 0 with charinfo level 5 gives 5.
        if (level == 0)
            level = charinfo.level;
        if (level == 0)
            level = enemyData.Level;

        // OnUnitSpawn is raised for every configured unit, Character or not.
        StartCoroutine(CoUnitSpawn(unit));

        var character = unit as Character;
        // A unit that is not a Character gets only NPC head info, which goes back to the pool when
        // the unit raises UnitDestroyed.
        if (character == null)
        {
            PoolObjectEvent.PostInit(obj);

            if (GameManager.clientmode == GameManager.ClientMode.Normal)
            {
                ObjectPoolManager.instance
                   .PopAync("Assets/Prefab/ETC/AboveHeadInfo.prefab",
                        aboveHeadInfo =>
                        {
                            aboveHeadInfo.transform.SetParent(unit.transform, false);
                            unit.UnitDestroyed += (Unit u) => ObjectPoolManager.DestroyPoolObject(aboveHeadInfo);
                            aboveHeadInfo.transform.localPosition = unit.Height.localPosition;
                            var a = aboveHeadInfo.GetComponent<GUI_InfoAboveHead>();
                            a.SetNPC(unit, enemyData, charinfo);
                            var stickToObject = aboveHeadInfo.GetComponent<StickToObject>();
                            if (stickToObject != null) stickToObject.target = unit.gameObject;
                        }, true);
            }
            return obj;
        }

        ItemInfo itemInfo = ItemManager.instance.GetItemInfoByGuid(charinfo.item_guid);

        // Hooks death reporting; attached only once even when a pooled character is set up again.
        character.OnDie -= OnDie;
        character.OnDie += OnDie;

        character.IsPlayer = false;

        Status status = obj.GetComponent<Status>();
        status.HealthSpec = enemyData.healthSpec;
        status.StrengthSpec = enemyData.StrengthSpec;
        status.AgilitySpec = enemyData.AgilitySpec;
        status.CriticalSpec = enemyData.CriticalSpec;

        status.isBoss = enemyData.isBoss;
        status.isDefense = enemyData.isDefense;
        status.attribute = charinfo.attribute;

        character.level = level;
        // The level is cast to byte, so only its low 8 bits reach GetStatistic: level 256 becomes
        // 0.
        status.AddStatistic("base", itemInfo.GetStatistic((byte)level, 1, ItemEffect.ECharacterTiming.Start));

        character.ApplyChampionMonster(enemyData.championMonsterID);

        if (GameManager.clientmode == GameManager.ClientMode.Normal)
        {
            // 보스이면 패널 추가
            if (enemyData.isBoss)
            {
                var parent = obj.transform;
                // The boss panel sits at the character's origin and is tracked in linkPoolObject.
                ObjectPoolManager.instance
                    .PopAync("Assets/Resources/Prefab/Effects/bossmob_pannel.prefab", poolObj =>
                    {
                        poolObj.transform.SetParent(parent);
                        poolObj.transform.localPosition = Vector3.zero;
                        character.linkPoolObject.Add(poolObj);
                    }, false);
            }


            // The head gauge needs both the data flag and a Height transform to anchor to.
            if (enemyData.headUpGauge && character.Height != null)
            {
                // 머리 위 표시정보
                ObjectPoolManager.instance.PopAync("Assets/Prefab/ETC/AboveHeadInfo.prefab",
                    aboveHeadInfo =>
                    {
                        aboveHeadInfo.transform.SetParent(character.transform, false);
                        character.linkPoolObject.Add(aboveHeadInfo);
                        aboveHeadInfo.transform.localPosition = character.Height.localPosition;
                        var a = aboveHeadInfo.GetComponent<GUI_InfoAboveHead>();
                        a.SetEnemy(character, enemyData, charinfo, level);
                        var stickToObject = aboveHeadInfo.GetComponent<StickToObject>();
                        if (stickToObject != null) stickToObject.target = character.gameObject;
                    }, true);
            }
        }

        // A reused enemy keeps its remaining health and MP; a value of 0 or less is refilled to
        // the maximum.
        character.status.CurrentHealth = character.status.CurrentHealth > 0 ? character.status.CurrentHealth : character.status.MaxHealth;
        character.status.CurrentMP = character.status.CurrentMP > 0 ? character.status.CurrentMP : character.status.MaxMP;

        // OnMonsterSpawn is raised only for Characters, one frame after setup.
        StartCoroutine(CoSpawnEnemy(character));
        PoolObjectEvent.PostInit(obj);
        return obj;
    }

    IEnumerator CoUnitSpawn(Unit unit)
    {
        // Waiting one frame lets subscribers see the unit after setup has finished.
        yield return null;
        if (OnUnitSpawn != null)
            OnUnitSpawn(unit);
    }

    IEnumerator CoSpawnEnemy(Character _character)
    {
        yield return null;
        if (OnMonsterSpawn != null && _character != null)
            OnMonsterSpawn(_character);
    }

    /// <summary>
    /// The character is destroyed through OnDieCharacterDestroy only when something is subscribed
    /// to OnMonsterDie.
    /// </summary>
    void OnDie(Character character, Character lastAttacker)
    {
        if (OnMonsterDie != null)
        {
            OnMonsterDie(character, lastAttacker);
            character.OnDieCharacterDestroy();
        }
    }
    /// <summary>
    /// Draws SpawnRange as a flat red box: xMin -2 and xMax 4 give centre x 1 and width 6.
    /// </summary>
    void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.red;
        Vector3 cubeCenter = new Vector3((SpawnRange.xMax + SpawnRange.xMin) / 2, (SpawnRange.yMax + SpawnRange.yMin) / 2, 0);
        Vector3 cubeSize = new Vector3(SpawnRange.xMax - SpawnRange.xMin, SpawnRange.yMax - SpawnRange.yMin, 0);
        Gizmos.DrawWireCube(cubeCenter, cubeSize);
    }
}

public static class EnemyPatternGroupExt
{
    /// <summary>
    /// The group's backgroundPath is tried first, and the pattern group's backgroundPath is used
    /// when the group is null or its load returns null.
    /// </summary>
    public static GameObject GetBackgroundObject(this EnemyPatternGroup obj, EnemyGroup group)
    {
        GameObject backgroundObject = null;
        if (group != null)
        {
            var tempObj = Resources.Load<GameObject>(UnityUtil.AssetPathToResourcePath(group.backgroundPath));
            if (tempObj != null)
                backgroundObject = tempObj;
        }

        if (backgroundObject == null)
        {
            backgroundObject = Resources.Load<GameObject>(UnityUtil.AssetPathToResourcePath(obj.backgroundPath));
        }
        return backgroundObject;
    }
}
