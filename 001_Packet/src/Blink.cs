/*
 * Flashes a sprite to a hit colour and eases it back to its original colour, and fades it out when
 * its owner is being destroyed. OnHit and OnDestory share one CoBlink coroutine, which ends once
 * the colour settles or the alpha reaches zero. OnDestroyPool restores the colour and flags so a
 * pooled object can be reused.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Blink : MonoBehaviour, IPoolObjectEvent
{

    public SpriteRenderer _Target;
    public Color _Color = Color.white;

    /// <summary>
    /// Colour captured by the first Initialize; every blink eases back to it.
    /// </summary>
    Color original;

    bool isDestorying;
    float destroyTime;
    float destroyStartTime;

    bool initialized = false;

    Coroutine blinkCoroutine;

    void Start()
    {
        if (!initialized)
        {
            Initialize();
        }
    }

    private void Initialize()
    {
        if (_Target == null)
        {
            _Target = GetComponentInChildren<SpriteRenderer>();
        }
        original = _Target.color;
        initialized = true;
    }

    public void OnHit(DamageInstance dmg)
    {
        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
        {
            return;
        }
        if (!initialized)
        {
            Initialize();
        }
        if (_Target == null)
        {
            return;
        }

        // Hits flagged noDamping leave the colour as it is. Repeated hits reset the colour but
        // reuse the coroutine that is already running.
        if (!dmg.noDamping)
        {
            _Target.color = _Color;
            if (blinkCoroutine == null)
            {
                blinkCoroutine = StartCoroutine(CoBlink());
            }
        }
    }

    private IEnumerator CoBlink()
    {
        while (true)
        {
            // Moves 30% of the remaining distance each frame, so the difference shrinks by a
            // factor of 0.7 per frame until it drops under the snap threshold.
            var targetColor = Color.Lerp(_Target.color, original, 0.3f);

            if (isDestorying)
            {
                // Alpha falls linearly from 1 to 0 over destroyTime: with a time of 2, one second
                // in gives 0.5.
                float a = 1 - (Time.time - destroyStartTime) / destroyTime;

                if (a < 0)
                {
                    a = 0;
                }

                targetColor.a = a;

                if (a == 0)
                {
                    _Target.color = targetColor;
                    break;
                }
            }
            else if (Vector3.SqrMagnitude((Vector4)targetColor - (Vector4)original) < 0.0001f)
            {
                // Snapping ends an approach that would otherwise never equal original exactly;
                // while fading, this step is skipped and the loop ends only at zero alpha.
                targetColor = original;
            }

            _Target.color = targetColor;
            if (targetColor == original)
            {
                break;
            }
            yield return null;

        }
        blinkCoroutine = null;
    }

    public void OnDestory(float time)
    {
        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
        {
            return;
        }
        isDestorying = true;
        destroyStartTime = Time.time;
        destroyTime = time;
        if (blinkCoroutine == null)
        {
            blinkCoroutine = StartCoroutine(CoBlink());
        }
    }

    public void InitPlayObject()
    {
    }

    public void PostInit()
    {
    }

    public void OnStartPool()
    {
    }

    public void OnDestroyPool()
    {
        if (initialized)
        {
            _Target.color = original;
        }
        isDestorying = false;
        blinkCoroutine = null;
    }
}
