/*
 * Base attack component whose virtual members do nothing. Attack returns at once, both range tests
 * return false and both range getters return 0, so a subclass overrides only what it supports.
 */
using UnityEngine;

public class Attacker : MonoBehaviour
{
    public virtual void Attack(float power)
    {

        return;
    }

    public virtual bool IsTargetInRangeBothSide(Unit target)
    {
        return false;
    }

    public virtual bool IsTargetInRange(Unit target)
    {
        return false;
    }

    public virtual float GetAttackRange()
    {
        return 0;
    }

    public virtual float GetMinAttackRange()
    {
        return 0;
    }
}
