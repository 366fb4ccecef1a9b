/*
 * Returns its GameObject to the object pool under its key instead of destroying it, either at once
 * or after a delay. Each new Destroy call cancels any pending delayed return, so the latest call
 * decides the timing.
 */
using System.Collections;
using UnityEngine;

public class PoolObject : MonoBehaviour
{
    public PoolObjectKey key;
    private Coroutine destroyCoroutine = null;

    public void Destroy(float time = 0)
    {
        if (destroyCoroutine != null)
        {
            StopCoroutine(destroyCoroutine);
        }

        destroyCoroutine = null;

        if (time == 0.0f)
        {
            DoDestroy();
        }
        else
        {
            destroyCoroutine = StartCoroutine(DelayedDestroy(time));
        }
    }

    private void DoDestroy()
    {
        if (destroyCoroutine != null)
        {
            StopCoroutine(destroyCoroutine);
        }
        destroyCoroutine = null;

        ObjectPoolManager.instance.Push(key, gameObject);
    }

    private IEnumerator DelayedDestroy(float time)
    {
        yield return new WaitForSeconds(time);
        // Cleared before DoDestroy so that DoDestroy does not stop this coroutine, which is the
        // one currently running.
        destroyCoroutine = null;
        DoDestroy();
    }
}
