/*
 * Creates, tracks and retires Damage objects. The public create overloads read Power and
 * CriticalRatio from the owner's Status and all lead to CreateDamageWithTarget. That method builds
 * the damage locally, or, when a channel server is used, builds it only on the dedicated server,
 * which then broadcasts it. DoReadyDamageWithTarget takes a pooled object, configures it and
 * registers it with PushDamage while leaving activation to the caller. PopDamage and PushDamage
 * share reservedDelete, so a removal for a uid not yet registered is applied when that uid
 * arrives.
 */
using UnityEngine;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

public class DamageManager : GamePlayObject
{
    /// <summary>
    /// Static counters shared by every DamageManager: tracked damages and pending reservations
    /// across all instances.
    /// </summary>
    public static int damageCount = 0;
    public static int reservedCount = 0;

    List<Damage> damages = new List<Damage>();

    /// <summary>
    /// Starts at 1 and only increases, so this manager never hands out uid 0.
    /// </summary>
    int nextDamageuid = 1;

    /// <summary>
    /// Holds uids whose removal came before they were pushed; PushDamage consumes them.
    /// </summary>
    private List<int> reservedDelete = new List<int>();

    public void CreateDamage(Unit owner
        , int damageID
        , bool isRight)
    {
        CreateDamage(owner, damageID, owner.position, Quaternion.identity, owner.transform.localScale, isRight);
    }

    public void CreateDamage(Unit owner
        , int damageID
        , Vector3 position
        , Quaternion rotate
        , Vector3 scale
        , bool isRight)
    {
        if (owner == null)
        {
            return;
        }

        Status stat = owner.GetComponent<Status>();
        float damageStat = stat.Power;
        float criticalRatio = stat.CriticalRatio;

        // A null target makes DoReadyDamageWithTarget call FindTarget.
        CreateDamageWithTarget(owner, damageID, damageStat, criticalRatio, null, position, rotate, scale, isRight);
    }

    public void CreateDamageWithTarget(Unit owner
        , int damageID
        , Unit target
        , Vector3 position
        , Quaternion rotate
        , Vector3 scale
        , bool isRight)
    {
        if (owner == null)
        {
            return;
        }

        Status stat = owner.GetComponent<Status>();
        float damageStat = stat.Power;
        float criticalRatio = stat.CriticalRatio;

        CreateDamageWithTarget(owner, damageID, damageStat, criticalRatio, target, position, rotate, scale, isRight);
    }

    public void CreateDamageWithTarget(Unit owner
        , int damageID
        , float damageStat
        , float criticalRatio
        , Unit target
        , Vector3 position
        , Quaternion rotate
        , Vector3 scale
        , bool isRight)
    {
        // With useChannelServer set, only the dedicated server creates anything here; other client
        // modes return without a damage.
        if (useChannelServer)
        {
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            {
                // The ID is checked before a uid is taken, so an unknown ID does not advance
                // nextDamageuid.
                if (DamageDataManager.instance.GetDamageDataByID(damageID) == null)
                {
                    UnityEngine.Debug.LogErrorFormat("DamageData is not exist {0}", damageID);
                    return;
                }

                int damageUID = nextDamageuid++;

                // position is passed by ref and comes back as the computed start position, which
                // is the value sent in the packet below.
                Damage dmg = DoReadyDamageWithTarget(damageUID, owner, damageID, damageStat, criticalRatio, target, ref position, rotate, scale, isRight);
                if(dmg == null)
                {
                    return;
                }

                DedicatePacketSender.CreateDamage(
                    channeluid,
                    channelGroupIDExceptLocal,
                    damageUID,
                    owner.uid,
                    damageID,
                    damageStat,
                    criticalRatio,
                    (dmg.Target == null) ? 0L : dmg.Target.uid,
                    position,
                    scale,
                    isRight);

                // Activated only after DedicatePacketSender.CreateDamage has returned.
                dmg.gameObject.SetActive(true);
            }
        }
        else
        {
            int damageUID = nextDamageuid++;

            DoCreateDamageWithTarget(damageUID, owner, damageID, damageStat, criticalRatio, target, position, rotate, scale, isRight);
        }
    }

    public Damage DoReadyDamageWithTarget(int damageUID
        , Unit owner
        , int damageID
        , float damageStat
        , float criticalRatio
        , Unit target
        , ref Vector3 position
        , Quaternion rotate
        , Vector3 scale
        , bool isRight)
    {
        Transform damageRoot = GetGroupRoot(GameObjectGroup.Type.DamageRoot);

        var damageData = DamageDataManager.instance.GetDamageDataByID(damageID);
        if(damageData == null)
        {
            UnityEngine.Debug.LogErrorFormat("Create Damage By Invalid DamageID : {0}", damageID);
            return null;
        }

        var dmgobj = ObjectPoolManager.instance.Pop(PoolObjectKey.Type.Damage, null);
        if (dmgobj == null)
        {
            UnityEngine.Debug.LogError("Cannot Create damageObject");
            return null;
        }

        // localPosition, rotation and scale are set after parenting, so they are relative to
        // damageRoot.
        dmgobj.transform.parent = damageRoot;
        dmgobj.transform.localPosition = position;
        dmgobj.transform.localRotation = rotate;
        dmgobj.transform.localScale = scale;

        Damage damage = dmgobj.GetComponent<Damage>();

        damage.damageData = damageData;
        damage.uid = damageUID;
        damage.playInstance = playInstance;
        damage.Owner = owner;
        damage.damage = damageStat;
        damage.criticalRatio = criticalRatio;
        damage.isRight = isRight;

        // Target must be in place before CalcStartPosition runs on the next line.
        if(target == null)
        {
            damage.FindTarget();
        }
        else
        {
            damage.Target = target;
        }
        position = damage.CalcStartPosition();
        damage.StartPosition = position;

        if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
        {
            SetDamageSound(damageData, dmgobj, damage);
        }

        // Sound is set up before this call and the child effect after it. PushDamage may flag the
        // damage for destruction at once if its uid was reserved, and it is still returned.
        PushDamage(damage);
        
        if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
        {
            SetDamageChildEffect(damageData, dmgobj, damage);
        }

        return damage;
    }

    private void SetDamageSound(DamageData damageData, GameObject dmgobj, Damage damage)
    {
        if (!string.IsNullOrEmpty(damageData.audioPath))
        {
            var audioSource = dmgobj.GetComponent<AudioSource>();
            if (audioSource == null)
            {
                UnityEngine.Debug.LogError("audioSource Component not exist!!!");
            }
            else
            {
                // The clip loads asynchronously, and by the time the callback runs the pooled
                // object may have been cleared or reused, so the clip is applied only while the
                // same DamageData is still assigned.
                StartCoroutine(GameManager.instance.GetAssetAsync<AudioClip>(damageData.audioPath, (audioClip) =>
                {
                    if(damage.damageData == damageData)
                    {
                        audioSource.clip = audioClip;
                    }
                }));

                // These settings apply at once, before the clip arrives.
                audioSource.loop = damageData.loop;
                audioSource.playOnAwake = damageData.playOnAwake;
                audioSource.volume = damageData.volume;
            }
        }
    }

    private void SetDamageChildEffect(DamageData damageData, GameObject dmgobj, Damage damage)
    {
        if (!string.IsNullOrEmpty(damageData.childPrefabName))
        {
            // Also asynchronous. The popped child goes back to the pool if the damage object
            // already has a child, if its data was cleared, or if its data now names a different
            // child prefab.
            ObjectPoolManager.instance.PopAync(damageData.childPrefabName, (GameObject obj) => {
                if(obj == null)
                {
                    return;
                }

                if(dmgobj.transform.childCount > 0)
                {
                    ObjectPoolManager.DestroyPoolObject(obj);
                    return;
                }

                if(damage.damageData == null || damage.damageData.childPrefabName != damageData.childPrefabName)
                {
                    ObjectPoolManager.DestroyPoolObject(obj);
                    return;
                }

                obj.transform.SetParent(dmgobj.transform, false);
            });
        }
    }

    /// <summary>
    /// Same as DoReadyDamageWithTarget plus activation; position is a local copy here, so the
    /// computed start position is not passed back.
    /// </summary>
    public Damage DoCreateDamageWithTarget(int damageUID
        , Unit owner
        , int damageID
        , float damageStat
        , float criticalRatio
        , Unit target
        , Vector3 position
        , Quaternion rotate
        , Vector3 scale
        , bool isRight)
    {
        Damage damage = DoReadyDamageWithTarget(
            damageUID, 
            owner, 
            damageID, 
            damageStat, 
            criticalRatio,
            target,
            ref position,
            rotate,
            scale,
            isRight
        );

        if(damage == null)
        {
            return null;
        }

        damage.gameObject.SetActive(true);

        return damage;
    }

    /// <summary>
    /// On clients, child effects are detached and returned to the pool one by one so they are not
    /// pooled together with the damage object. The damages list is not changed here.
    /// </summary>
    public void DestoryDamageObject(GameObject dmgobj)
    {
        Damage damage = dmgobj.GetComponent<Damage>();

        if (GameManager.clientmode != GameManager.ClientMode.DedicateServer
            && damage != null)
        {
            // Always takes child 0 because SetParent(null) removes it from the child list.
            while (dmgobj.transform.childCount > 0)
            {
                GameObject childEffect = dmgobj.transform.GetChild(0).gameObject;
                childEffect.transform.SetParent(null, false);
                ObjectPoolManager.DestroyPoolObject(childEffect);
            }
        }


        dmgobj.SetActive(false);
        // ClearObject nulls damageData, which the pending sound and child-effect callbacks check
        // before applying anything.
        ClearObject(dmgobj);

        ObjectPoolManager.DestroyPoolObject(dmgobj);
    }

    /// <summary>
    /// Logs and stops early if Damage or AudioSource is missing; damageData is cleared before the
    /// AudioSource check.
    /// </summary>
    private void ClearObject(GameObject dmgobj)
    {
        var damage = dmgobj.GetComponent<Damage>();
        if (damage == null)
        {
            UnityEngine.Debug.LogError("damage Component not exist!!!");
            return;
        }

        damage.damageData = null;

        var audioSource = dmgobj.GetComponent<AudioSource>();
        if (audioSource == null)
        {
            UnityEngine.Debug.LogError("audioSource Component not exist!!!");
            return;
        }
        audioSource.clip = null;
    }

    /// <summary>
    /// Linear scan over tracked damages that returns null when none matches.
    /// </summary>
    public Damage FindDamage(int damageUID)
    {
        for (int i = 0; i < damages.Count; ++i)
        {
            Damage damage = damages[i];
            if (damage.uid == damageUID)
            {
                return damage;
            }
        }

        return null;
    }

    /// <summary>
    /// Subtracts this manager's share from the static counters before clearing, so the totals of
    /// other managers stay correct.
    /// </summary>
    public void Terminate()
    {
        damageCount -= damages.Count;
        reservedCount -= reservedDelete.Count;

        damages.ForEach(r => r.SetDestroyFlag()); //대량으로 인한 Destroy 호출됨 방지
        damages.Clear();
        reservedDelete.Clear();
    }

    /// <summary>
    /// If PopDamage already asked for this uid, the reservation is consumed and the damage is
    /// flagged for destruction without ever being tracked.
    /// </summary>
    public void PushDamage(Damage damage)
    {
        // 예약 삭제
        if (reservedDelete.Contains(damage.uid))
        {
            reservedCount--;
            reservedDelete.Remove(damage.uid);
            damage.SetDestroyFlag();
            return;
        }

        damages.Add(damage);
        damageCount++;
    }

    /// <summary>
    /// When no tracked damage has the uid, the uid is reserved and null is returned. Example: a
    /// removal for uid 7 arrives before uid 7 is created, so reservedDelete holds 7 until
    /// PushDamage sees it.
    /// </summary>
    public Damage PopDamage(int damageUID)
    {
        Damage damage = FindDamage(damageUID);

        if(damage == null)
        {
            // reserved delete
            reservedDelete.Add(damageUID);
            reservedCount++;
            return null;
        }

        damage.SetDestroyFlag();
        damages.Remove(damage);
        damageCount--;

        return damage;
    }

    public void CreateDamageDelayed(float delay
        , Unit owner
        , int damageID
        , bool isRight)
    {
        StartCoroutine(CoCreateDamageDelayed(delay, owner, damageID, null, owner.position, Quaternion.identity, owner.transform.localScale, isRight));
    }

    public void CreateDamageDelayed(float delay
        , Unit owner
        , int damageID
        , Vector3 position
        , Quaternion rotate
        , Vector3 scale
        , bool isRight)
    {
        StartCoroutine(CoCreateDamageDelayed(delay, owner, damageID, null, position, rotate, scale, isRight));
    }

    public void CreateDamageDelayedWithTarget(float delay
        , Unit owner
        , int damageID
        , Unit target
        , Vector3 position
        , Quaternion rotate
        , Vector3 scale
        , bool isRight)
    {
        StartCoroutine(CoCreateDamageDelayed(delay, owner, damageID, target, position, rotate, scale, isRight));
    }

    /// <summary>
    /// Power and CriticalRatio are read before the wait, so the damage uses the owner's stats from
    /// call time.
    /// </summary>
    IEnumerator CoCreateDamageDelayed(float delay
        , Unit owner
        , int damageID
        , Unit target
        , Vector3 position
        , Quaternion rotation
        , Vector3 scale
        , bool isRight)
    {
        if (owner == null)
        {
            yield break;
        }

        Status stat = owner.GetComponent<Status>();
        float damageStat = stat.Power;
        float criticalRatio = stat.CriticalRatio;

        yield return new WaitForSeconds(delay);

        // Goes through CreateDamageWithTarget, so the channel-server rules apply when the delay
        // ends.
        CreateDamageWithTarget(owner, damageID, damageStat, criticalRatio, target, position, rotation, scale, isRight);
    }
}
