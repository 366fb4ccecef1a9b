/*
 * Runs one buff on a Character: it turns BuffData events into BuffEventProcess objects, runs its
 * timers, and passes game events on to those processes. When the component is enabled, it copies
 * buffData.buffEvents and applies ConnectedItem's buff effects on top, which can replace events or
 * add lifetime. It may then show a start effect, and InitData starts the life, countdown, tick,
 * delay and cool-time coroutines. Owner events and the public hooks loop over every process, and
 * hooks that return a float add up each process's result. Expiry or StopBuff hands the object to
 * buffManager, and OnDisable tears everything down, so buffData and ConnectedItem must be set
 * before the component is enabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Buff : GamePlayObject
{
    /// <summary>
    /// Serialized copy of the ID. The buffData setter keeps it in step with the data; assigning
    /// null data leaves the old ID in place.
    /// </summary>
    [SerializeField]
    private int buffID;

    public BuffData buffData
    {
        get { return m_buffData; }
        // A non-null value overwrites buffID, so assigning data through here never triggers the
        // BuffID lookup.
        set
        {
            if (value != null)
            {
                buffID = value.buffID;
            }
            m_buffData = value;
        }
    }
    private BuffData m_buffData = null;

    public int BuffID
    {
        get
        {
            return buffID;
        }
        // Assigning the current ID does nothing. A new ID is looked up through BuffDataManager and
        // stored through the buffData setter; if the lookup gives null, buffData becomes null
        // while buffID keeps the new value.
        set
        {
            if (buffID != value)
            {
                buffID = value;
                buffData = BuffDataManager.instance.GetBuffByID(buffID);
            }
        }
    }
    /// <summary>
    /// Countdown value for listeners of OnTimeChangeBuffEvent. SetLifeTime starts it at lifetime +
    /// 1 and CountTimer lowers it once per step.
    /// </summary>
    public float fCountTime { get; set; }
    /// <summary>
    /// Time.time at the last SetLifeTime; InitData resets it to 0.
    /// </summary>
    public float startTime { get; set; }
    public float LifeTime { get; private set; }

    /// <summary>
    /// Rebuilt on every enable; every forwarding method walks this list in order.
    /// </summary>
    List<BuffEventProcess> buffEventProcess = new List<BuffEventProcess>();

    public delegate void EndBuffEvent(Buff buff);
    public event EndBuffEvent OnEndBuff;

    public delegate void TimeChangeBuffEvent(Buff buff);
    public event TimeChangeBuffEvent OnTimeChangeBuffEvent;

    /// <summary>
    /// Handles are kept so later calls can stop the running copy instead of starting a second one;
    /// coolTime holds the remaining cool-down seconds.
    /// </summary>
    Coroutine lifeTimer;
    Coroutine countTimer;
    Coroutine coolTimer;
    float coolTime;

    /// <summary>
    /// Holds only an AttachCharacterDuringProccess effect; it is removed when the cool time ends,
    /// on re-enable or on disable.
    /// </summary>
    GameObject startEffect = null;

    Character _owner;
    protected Status stat = null;
    public Character owner
    {
        get
        {
            return _owner;
        }
        // Unhooks the old owner's events before switching, so a previous owner's deaths, kills and
        // item use no longer reach this buff. Reassigning the same owner unsubscribes and
        // resubscribes, so handlers are not doubled.
        set
        {
            if (_owner != null)
            {
                _owner.OnDie -= OnDie;
                _owner.OnUseItem -= OnUseItem;
                _owner.OnKill -= OnKill;
            }

            stat = null;
            _owner = value;

            if (_owner != null)
            {
                stat = _owner.GetComponent<Status>();
                _owner.OnDie += OnDie;
                _owner.OnUseItem += OnUseItem;
                _owner.OnKill += OnKill;
            }
        }
    }

    public ItemSimple ConnectedItem { get; set; }

    void OnKill(Character character, Character lastAttacker)
    {
        for (int i = 0; i < buffEventProcess.Count; i++)
        {
            BuffEventProcess e = buffEventProcess[i];
            e.OnKill(this);
        }
    }

    void OnDie(Character character, Character lastAttacker)
    {
        for (int i = 0; i < buffEventProcess.Count; i++)
        {
            BuffEventProcess e = buffEventProcess[i];
            e.OnDie(this);
        }
    }

    /// <summary>
    /// Unlike OnKill and OnDie, this passes the Character event's arguments on to each process.
    /// </summary>
    void OnUseItem(Character character, ItemInfo itemInfo)
    {
        for (int i = 0; i < buffEventProcess.Count; i++)
        {
            BuffEventProcess e = buffEventProcess[i];
            e.OnUseItem(this, character, itemInfo);
        }
    }

    void OnEnable()
    {
        if (buffData == null)
            return;

        // Clears a lingering effect from an earlier activation of a pooled object.
        if (startEffect != null)
        {
            EffectUtil.DestoryEffect(startEffect, 0);
            startEffect = null;
        }
        
        // A new list, so item overrides never change the shared buffData.buffEvents list.
        List<BuffEvent> events = new List<BuffEvent>();
        if (buffData.buffEvents != null)
            events.AddRange(buffData.buffEvents);

        float lifeTimeOffset = 0f;

        if (ConnectedItem != null && ConnectedItem.level_info != null)
        {
            foreach (var effect in ConnectedItem.level_info.effects)
            {
                if (effect.target == ItemEffect.ETarget.Buff)
                {
                    switch (effect.type_buff)
                    {
                        case ItemEffect.ETypeForBuff.SetBuffEvent:
                            {
                                // An item event replaces the first existing event it IsSame with,
                                // and the replacement goes to the end of the list.
                                BuffEvent beExist = events.Find(r => r.IsSame(effect.buffEvent));
                                if (beExist != null)
                                    events.Remove(beExist);

                                events.Add(effect.buffEvent);
                            }
                            break;
                        case ItemEffect.ETypeForBuff.AddTime:
                            {
                                // AddTime values add up: buff time 10 with AddTime effects of 2
                                // and 3 gives a lifetime of 15.
                                lifeTimeOffset += effect.fParam;
                            }
                            break;
                    }
                }
            }
        }
                
        // Every event gets a fresh process, so state from the last activation is dropped.
        buffEventProcess = events.ConvertAll<BuffEventProcess>(r => new BuffEventProcess() { buffEvent = r });

        // A dedicated server skips all visuals.
        if (GameManager.clientmode != GameManager.ClientMode.DedicateServer && !string.IsNullOrEmpty(buffData.startEffectPath))
        {
            if (buffData.startEffectPath.Contains("/Resources/"))
            {
                //리소스에서 로딩 
                string resourcePath = UnityUtil.AssetPathToResourcePath(buffData.startEffectPath);
                GameObject buffEffect = Resources.Load<GameObject>(resourcePath);
                // A missing effect only skips the visual; InitData still runs below.
                if (buffEffect != null)
                {
                    GameObject effectObj = ObjectPoolManager.instance.Pop(buffData.startEffectPath);
                    if (effectObj != null)
                        SetBuffData(effectObj);
                }
            }
            else
            {
                // The callback may arrive after the buff is disabled or cleared; SetBuffData
                // checks for that.
                ObjectPoolManager.instance.PopAync(buffData.startEffectPath, effect =>
                {
                    SetBuffData(effect);
                }, true);
            }
        }

        // Runs without waiting for the effect, so events may start before an async effect appears.
        InitData(lifeTimeOffset);
    }

    void SetBuffData(GameObject effect)
    {
        // Discards effects that arrive after the buff lost its data or was disabled.
        if (buffData == null || !enabled)
        {
            EffectUtil.DestoryEffect(effect, 0);
            return;
        }

        effect.transform.localScale = buffData.startEffectScale;
        switch (buffData.startEffectType)
        {
            case EStartEffectType.AttachCharacter:
                effect.transform.SetParent(owner.transform, false);
                effect.transform.localPosition = buffData.startEffectOffset;
                // AttachCharacter lives 1.2 s, and ScreenCenter lives 2.2 s through its coroutine.
                EffectUtil.DestoryEffect(effect, 1.2f);
                break;

            case EStartEffectType.ScreenCenter:
                StartCoroutine(StartEffectOnCenter(effect));
                break;

            case EStartEffectType.AttachCharacterDuringProccess:
                if (startEffect != null)
                {
                    EffectUtil.DestoryEffect(startEffect, 0f);
                    startEffect = null;
                }
                startEffect = effect;
                effect.transform.SetParent(owner.transform, false);
                effect.transform.localPosition = buffData.startEffectOffset;
                break;
        }
    }

    void InitData(float lifeTimeOffset = 0f)
    {
        LifeTime = 0;
        coolTime = 0;
        startTime = 0;

        if (buffData != null && !buffData.activeWhenItemEquipped)
        {
            float lifeTimeValue = buffData.time + lifeTimeOffset;

            // A negative total starts no life timer. The lifeTimer check keeps a timer that is
            // already running. Buffs marked activeWhenItemEquipped get no timer at all.
            if (lifeTimeValue >= 0 && lifeTimer == null)
            {
                SetLifeTime(lifeTimeValue, true);
            }
        }

        // The create event is raised after the lifetime is set and before any process's OnStart.
        GameManager.instance.OccurBuffCreateEvent(this);

        if (buffEventProcess != null)
        {
            for (int i = 0; i < buffEventProcess.Count; i++)
            {
                BuffEventProcess e = buffEventProcess[i];
                if (e.buffEvent == null)
                    continue;

                e.OnStart(this);

                // buffEvent.time is used as the tick interval, the delay and the cool time. Every
                // event with time > 0 restarts the one shared cool timer, so with times 3 then 5
                // the cool time starts at 5.
                if (e.buffEvent.triggerType == BuffEvent.ETrigger.Tick)
                {
                    StartCoroutine(TickEvent(e));
                }


                if (e.buffEvent.triggerType == BuffEvent.ETrigger.Delay)
                {
                    StartCoroutine(DelayEvent(e));
                }

                if (e.buffEvent.time > 0)
                {
                    StartCoolTime(e.buffEvent.time);
                }
            }
        }
    }

    /// <summary>
    /// Remaining cool-down seconds, 0 when idle.
    /// </summary>
    public float GetCoolTime()
    {
        return coolTime;
    }
    public void RestartCoolTime(float time)
    {
        if (time <= 0.0f)
            return;
        StartCoolTime(time);
    }

    private void StartCoolTime(float time)
    {
        // Only one cool-down runs at a time; a restart begins from the full new time.
        if (coolTimer != null)
            StopCoroutine(coolTimer);
        coolTimer = StartCoroutine(CoolTimeEvent(time));
    }

    IEnumerator CoolTimeEvent(float time)
    {
        coolTime = time;
        while (coolTime > 0)
        {
            coolTime -= Time.deltaTime;
            yield return null;
        }
        // The last frame usually takes the value below zero, so it is set back to exactly 0.
        coolTime = 0;

        if (startEffect != null)
        {
            EffectUtil.DestoryEffect(startEffect, 0);
            startEffect = null;
        }
    }

    IEnumerator TickEvent(BuffEventProcess e)
    {
        while (true)
        {
            // The first tick comes one interval after start, and ticks repeat until the coroutine
            // is stopped or the object is disabled.
            yield return new WaitForSeconds(e.buffEvent.time);
            e.OnTick(this);
        }
    }

    IEnumerator DelayEvent(BuffEventProcess e)
    {
        yield return new WaitForSeconds(e.buffEvent.time);
        e.OnDelay(this);
    }

    IEnumerator StartEffectOnCenter(GameObject effect)
    {
        EffectUtil.DestoryEffect(effect, 2.2f);
        float time = 0f;
        while (time < 1f)
        {
            time += Time.deltaTime;
            // Follows the camera's x/y for one second; z is dropped by the Vector2 cast.
            effect.transform.position = (Vector2)UnityUtil.mainCamera.transform.position;
            yield return null;
        }
    }

    IEnumerator LifeTimer(float time)
    {
        yield return new WaitForSeconds(time);
        buffManager.DestoryBuffObject(this.gameObject);
        lifeTimer = null;
    }

    /// <summary>
    /// Each step lowers fCountTime, notifies, waits delayTime, notifies again and then chains a new
    /// 1 s step, storing its handle in countTimer. With SetLifeTime(10, true) the value goes 11→10
    /// and then 9 almost at once, then one step per second, reaching -1 at about 10 s; the chain
    /// ends on the following step.
    /// </summary>
    IEnumerator CountTimer(float delayTime)
    {
        if (fCountTime >= 0)
        {
            fCountTime--;

            if (OnTimeChangeBuffEvent != null)
            {
                OnTimeChangeBuffEvent.Invoke(this);
            }

            yield return new WaitForSeconds(delayTime);

            if (OnTimeChangeBuffEvent != null)
            {
                OnTimeChangeBuffEvent.Invoke(this);
            }

            countTimer = StartCoroutine(CountTimer(1f));
        }
        else
        {
            countTimer = null;
        }
    }

    private void StopLifeCoroutine() //중복해서 라이프타임만 돌아가지 않게 처리 
    {
        if (countTimer != null)
            StopCoroutine(countTimer);

        if (lifeTimer != null)
            StopCoroutine(lifeTimer);

        countTimer = null;
        lifeTimer = null;
    }


    public void SetLifeTime(float time, bool first = false)
    {
        // Both old timers are stopped before the new values are set, so no old countdown keeps
        // notifying.
        StopLifeCoroutine();

        // The + 1 makes the first decrement show the full time.
        fCountTime = time + 1f;
        LifeTime = time;
        startTime = Time.time;

        if (first)
        {
            countTimer = StartCoroutine(CountTimer(0f));
        }
        else
        {
            countTimer = StartCoroutine(CountTimer(1f));
        }

        lifeTimer = StartCoroutine(LifeTimer(time));
    }

    public void StopBuff()
    {
        // Stops LifeTimer first so it cannot hand the object to buffManager a second time later.
        StopLifeCoroutine();

        buffManager.DestoryBuffObject(this.gameObject);
    }

    /// <summary>
    /// Tear-down order: processes get OnDestroy, then OnEndBuff listeners run, then the owner is
    /// unhooked. Both events are cleared, so listeners must subscribe again after each enable.
    /// </summary>
    void OnDisable()
    {
        // Runs even when buffData is null.
        if (startEffect != null)
        {
            EffectUtil.DestoryEffect(startEffect, 0);
        }

        if (buffData == null)
            return;

        StopLifeCoroutine();

        for (var i = 0; i < buffEventProcess.Count; i++)
        {
            BuffEventProcess e = buffEventProcess[i];
            e.OnDestroy(this);
        }

        if (OnEndBuff != null)
            OnEndBuff(this);

        owner = null;
        startEffect = null;
        OnEndBuff = null;
        OnTimeChangeBuffEvent = null;
    }

    /// <summary>
    /// Adds up each process's damage contribution and returns 0 when there are no processes;
    /// OnAttack and the ratio methods below add up the same way.
    /// </summary>
    public virtual float OnHit(DamageInstance dmg, float damage, bool critical)
    {
        float sum = 0f;

        for (var i = 0; i < buffEventProcess.Count; i++)
        {
            var e = buffEventProcess[i];
            sum += e.OnDamaged(this, dmg, damage, critical);
        }

        return sum;
    }

    public void OnTryAttack()
    {
        for (var i = 0; i < buffEventProcess.Count; i++)
        {
            var e = buffEventProcess[i];
            e.OnTryAttack(this);
        }
    }

    public virtual float OnAttack(Unit target, DamageInstance dmg, float damage, bool critical)
    {
        float sum = 0f;

        for (var i = 0; i < buffEventProcess.Count; i++)
        {
            var e = buffEventProcess[i];
            sum += e.OnAttack(this, target, dmg, damage, critical);
        }

        return sum;
    }

    public virtual void OnAttackSuccess(Unit target, DamageInstance dmg, float damage)
    {
        for (var i = 0; i < buffEventProcess.Count; i++)
        {
            var e = buffEventProcess[i];
            e.OnAttackSuccess(this, target, dmg, damage);
        }
    }

    public virtual float GetRatioOfBuffEventActionTypeAndItemType(BuffEvent.EAction actionType, ItemInfo.ItemType itemType)
    {
        float sum = 0f;

        for (var i = 0; i < buffEventProcess.Count; i++)
        {
            var e = buffEventProcess[i];
            sum += e.GetRatioOfBuffEventActionTypeAndItemType(this, actionType, itemType);
        }

        return sum;
    }

    public virtual float GetRatioOfBuffEventActionType(BuffEvent.EAction actionType)
    {
        float sum = 0f;

        for (var i = 0; i < buffEventProcess.Count; i++)
        {
            var e = buffEventProcess[i];
            sum += e.GetRatioOfBuffEventActionType(actionType);
        }

        return sum;
    }


    public virtual void OnMoreThanHPValue(Character target, float currentHP)
    {
        for (var i = 0; i < buffEventProcess.Count; i++)
        {
            var e = buffEventProcess[i];
            e.OnMoreThanHPValue(this, target, currentHP);
        }
    }

    public virtual void OnLessThanHPValue(Character target, float currentHP)
    {
        for (var i = 0; i < buffEventProcess.Count; i++)
        {
            var e = buffEventProcess[i];
            e.OnLessThanHPValue(this, target, currentHP);
        }
    }


    public virtual void OnTagIn(Character character)
    {
        for (var i = 0; i < buffEventProcess.Count; i++)
        {
            var e = buffEventProcess[i];
            e.OnTagIn(this, character);
        }
    }

    public virtual void OnTagOut(Character character)
    {
        for (var i = 0; i < buffEventProcess.Count; i++)
        {
            var e = buffEventProcess[i];
            e.OnTagOut(this, character);
        }
    }

    public virtual void OnEnterDungeon(Character character)
    {
        for (var i = 0; i < buffEventProcess.Count; i++)
        {
            var e = buffEventProcess[i];
            e.OnEnterDungeon(this, character);
        }
    }

    /// <summary>
    /// Does nothing here; subclasses may override it.
    /// </summary>
    public virtual void Apply()
    {
    }
}
