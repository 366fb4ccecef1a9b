/*
 * Puts this object's TrailRenderer into the "UI" sorting layer when it starts.
 */
using UnityEngine;

public class TrailSortingLayer : MonoBehaviour
{

    void Start()
    {
        TrailRenderer trailRenderer = this.GetComponent<TrailRenderer>();
        trailRenderer.sortingLayerName = "UI";
    }

    private void Update()
    {
        var pos = this.transform.position;
        pos.z = -3;
    }
}
