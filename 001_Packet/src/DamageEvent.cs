/*
 * One trigger-and-action pair attached to a DamageData. DoAction runs the action against a live
 * Damage: it resolves a target Character, scales the offset by the damage's localScale, then
 * spawns a follow-up damage, plays a sound, shakes the camera, freezes the owner, applies a buff
 * or spawns an effect. The sound, camera and effect actions do nothing on a dedicated server.
 */
using System;
using UnityEngine;

[Serializable]
public class DamageEvent : ICloneable<DamageEvent>
{
    public enum ETrigger
    {
        Start = 0,
        Destroy,
        Timer,
        Hit,
        NormalHit,
        Critical,
        Tick,
    }

    public enum EAction
    {
        CreateDamage = 0,
        CreateDamageOnTarget,
        PlaySound,
        ShakeCamera,
        GameFreeze,
        AddBuffToTarget,
        AddBuffToOwner,
        CreateEffect,
        CreateEffectOnTarget,
    }

    public ETrigger triggerType     = ETrigger.Start;
    public float    time            = 1.0f;

    public EAction  actionType      = EAction.CreateDamage;
    [DamageID]
    public int      damageID        = 0;
    public string   audioPath       = null;
    /// <summary>
    /// A positive value is the delay in seconds before CreateDamage spawns its damage, routed
    /// through the delayed creation path.
    /// </summary>
    public float    value           = 0.0f;
    [BuffID]
    public int      buffID          = 0;
    public Vector3  offset          = Vector3.zero;
    public Vector3  scale           = Vector3.one;
    public float    destroyTime     = 1.0f;
    public string   effectPath      = null;
    /// <summary>
    /// For CreateDamage under a Hit, NormalHit or Critical trigger, this makes the hit character
    /// the new damage's target instead of damage.Target.
    /// </summary>
    public bool     bParam          = false;
    

    /// <summary>
    /// Every field is a value type, an enum or a string, so a member-wise copy gives an independent
    /// event.
    /// </summary>
    public DamageEvent Clone()
    {
        return new DamageEvent
        {
            triggerType = triggerType,
            time = time,
            actionType = actionType,
            damageID = damageID,
            audioPath = audioPath,
            value = value,
            buffID = buffID,
            effectPath = effectPath,
            offset = offset,
            scale = scale,
            destroyTime = destroyTime,
            bParam = bParam
        }; 
    }

    public void DoAction(Damage damage, Character damaged = null)
    {
        // An explicitly passed character wins. Otherwise the Character component on damage.Target
        // is used, and the result stays null when neither exists.
        Character character = damaged;
        if (character == null
            && damage.Target != null)
        {
            character = damage.Target.GetComponent<Character>();
        }

        // Computed once before the switch so every positional action uses the same mirrored
        // offset.
        Vector3 realOffset = ScaleWithOwner(damage, offset);

        switch (actionType)
        {
            case EAction.CreateDamage:
            {
                if (triggerType == ETrigger.Hit
                    || triggerType == ETrigger.NormalHit
                    || triggerType == ETrigger.Critical)
                {
                    if(bParam)
                    {
                        // The break leaves the switch and skips the default targeting below.
                        CreateDamage(damage, damage.position + realOffset, character);
                        break;
                    }
                }

                CreateDamage(damage, damage.position + realOffset, damage.Target);
            }
            break;
            case EAction.CreateDamageOnTarget:
            {
                if (character != null)
                {
                    CreateDamage(damage, character.position + realOffset, character);
                }
                else
                {
                    Debug.Log("Target is null");
                }
            }
            break;
            case EAction.PlaySound:
            if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
            {
                if (!string.IsNullOrEmpty(audioPath))
                {
                    GameManager.instance.PlayWithFilePath(audioPath, damage.position + realOffset, AudioCategory.Effect);
                }
            }
            break;
            case EAction.ShakeCamera:
            if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
            {
                if (damage == null) break;
                if (damage.Owner == null) break;

                GameManager.cameraTrace.Damp(damage.Owner);
            }
            break;
            case EAction.GameFreeze:
                if (damage.Owner != null)
                {
                    damage.Owner.GetComponent<Character>().Freeze(0.1f);
                }
                break;
            case EAction.AddBuffToTarget:
            {
                // A buffID of 0 counts as no buff and logs the same message as a missing target.
                if (buffID != 0 && character != null)
                {
                    character.ApplyBuff(buffID, damage.character, 0);
                }
                else
                {
                    Debug.Log("Target is null");
                }
            }
            break;
            case EAction.AddBuffToOwner:
            {
                if (buffID != 0 && damage.Owner != null)
                {
                    damage.Owner.GetComponent<Character>().ApplyBuff(buffID, damage.character, 0);
                }
            }
            break;
            case EAction.CreateEffect:
            if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
            {
                CreateEffect(damage, damage.position + realOffset);
            }
            break;
            case EAction.CreateEffectOnTarget:
            if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
            {
                if (character != null)
                {
                    CreateEffect(damage, character.position + realOffset);
                }
                else
                {
                    Debug.Log("Target is null");
                }
            }
            break;
        }
    }

    /// <summary>
    /// z is set from y plus 0.05. The spawned damage inherits the parent's owner, local scale and
    /// facing, and uses identity rotation.
    /// </summary>
    private void CreateDamage(Damage parent, Vector3 pos, Unit target)
    {
        if (parent == null) return;

        pos.z = pos.y + 0.05f;
        bool isRight = parent.isRight;

        if (value > 0)
            parent.damageManager.CreateDamageDelayedWithTarget(value, parent.Owner, damageID, target, pos, Quaternion.identity, parent.transform.localScale, isRight);
        else
            parent.damageManager.CreateDamageWithTarget(parent.Owner, damageID, target, pos, Quaternion.identity, parent.transform.localScale, isRight);
    }

    private void CreateEffect(Damage damage, Vector3 pos)
    {
        // Paths containing /Resources/ are converted to a resource path and loaded synchronously
        // with Resources.Load; any other path is handed to GameManager.instance.CreateEffect.
        if (effectPath.Contains("/Resources/"))  //resource에서 로드
        {
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer) return;

            Transform effectRoot = damage.GetGroupRoot(GameObjectGroup.Type.EffectRoot);
            var prefab = Resources.Load<GameObject>(UnityUtil.AssetPathToResourcePath(effectPath));
            if(prefab == null)
            {
                Debug.LogErrorFormat("Effect prefab is null. (path:{0})", effectPath);
                return;
            }
            
            // Effects take z from y minus 0.05, the opposite sign to CreateDamage's +0.05.
            pos.z = pos.y - 0.05f;
            var chObject = GameObject.Instantiate<GameObject>(prefab, effectRoot.transform);
            chObject.transform.localPosition = pos;
            chObject.transform.localScale = ScaleWithOwner(damage, scale);
            // The instance is destroyed after destroyTime seconds rather than returned to a pool.
            GameObject.Destroy(chObject, destroyTime);
        }
        else
        {
            GameManager.instance.CreateEffect(this, damage, pos);
        }
    }

    /// <summary>
    /// Multiplies component-wise by the damage's localScale. Example: offset (1, 0.5, 0) with scale
    /// (-2, 1, 1) becomes (-2, 0.5, 0), so offsets mirror with facing.
    /// </summary>
    public Vector3 ScaleWithOwner(Damage damage, Vector3 v)
    {
        v.Scale(damage.transform.localScale);
        return v;
    }
}
