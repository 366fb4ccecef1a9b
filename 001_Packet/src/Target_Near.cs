/*
 * Each fixed step picks the nearest object carrying the tag named by TargetLayer, then flips the
 * FlipObjects and turns this object and Targetter toward it. FindTarget keeps a found target while
 * FindDelayFrame is 0; otherwise it rescans every FindDelayFrame + 1 steps. Flipping and rotating
 * run only once a target exists.
 */
using UnityEngine;

public class Target_Near : FindTarget {


    /// <summary>
    /// Fixed steps skipped between rescans; 0 means a search happens only while there is no target.
    /// </summary>
    public int FindDelayFrame = 0;
    public GameObject Targetter;


    int Delay;

    void FindTarget() {

        if (FindDelayFrame == 0 &&
                target != null) {
            return;
        }



        // With FindDelayFrame = 2, the scan runs, the next two steps only count Delay down, and
        // the third step scans again.
        if (Delay > 0) {
            Delay--;

            return;
        }

        Delay = FindDelayFrame;

        float nearDistance = float.MaxValue;


        // Strict less-than keeps the first of equally near objects; with no tagged objects the
        // previous target is left as it was.
        foreach (GameObject go in GameObject.FindGameObjectsWithTag(TargetLayer)) {

            float distance = Vector3.Distance(go.transform.position, transform.position);

            if (distance < nearDistance) {
                nearDistance = distance;
                target = go;
            }
        }

    }
    void SetFlipToTarget() {
        if (FlipToTarget &&
        target) {


            if (target.transform.position.x > transform.position.x) {
                foreach (GameObject go in FlipObjects) {
                    // Checking the sign first makes the flip idempotent, so the scale isn't
                    // inverted again on every step while the target stays on the same side.
                    if (go.transform.localScale.x > 0) {
                        go.transform.localScale = new Vector3(-go.transform.localScale.x,
                        go.transform.localScale.y,
                        go.transform.localScale.z);
                    }
                }

            } else {

                foreach (GameObject go in FlipObjects) {
                    if (go.transform.localScale.x < 0) {
                        go.transform.localScale = new Vector3(-go.transform.localScale.x,
                        go.transform.localScale.y,
                        go.transform.localScale.z);
                    }
                }
            }
        }
    }
    void SetRotateToTarget() {
        // Aligning the up axis with the direction to the target turns the object about the Z axis
        // only.
        targetDirection = Quaternion.LookRotation(Vector3.forward, target.transform.position - transform.position);

        if (RotateGameObject) {

            transform.rotation = targetDirection;

        }

        if (Targetter) {
            // Moving a tenth of the remaining angle per fixed step eases Targetter toward the
            // target instead of snapping.
            Targetter.transform.rotation = Quaternion.Slerp(Targetter.transform.rotation, targetDirection, 0.1f);
        }
    }

    void FixedUpdate() {
        FindTarget();

        if (target == null) {

            return;
        }

        SetFlipToTarget();
        SetRotateToTarget();
    }
}
