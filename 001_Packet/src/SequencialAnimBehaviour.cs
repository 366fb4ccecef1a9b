/*
 * Steps an integer animator parameter through the range begin..end: it writes the value on each
 * entry to the state machine and advances it on each state exit, wrapping at the ends.
 */
using UnityEngine;


public class SequencialAnimBehaviour : StateMachineBehaviour
{

    public string parameter;
    public int begin;
    public int end;
    public float initial_timer = 0;

    private float last_changed_time;


    private int _counter;

    public bool isSkillAttack = false;

    private Character character;

    private int counter
    {
        get { return _counter; }
        // Going above end wraps to begin and going below begin wraps to end; with begin 1 and end
        // 3, incrementing from 3 gives 1. Every assignment records the change time.
        set
        {
            if (value > end)
            {
                _counter = begin;
            }
            else if (value < begin)
            {
                _counter = end;
            }
            else
            {
                _counter = value;
            }

            last_changed_time = Time.time;
        }
    }


    private void OnEnable()
    {
        counter = begin;
    }

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (character == null)
            character = animator.GetComponentInParent<Character>();


        // Tells the character which kind of attack is starting.
        if (isSkillAttack)
        {
            character.OnEnterSkillAttack();
        }
        else
        {
            character.OnEnterAttack();
        }

    }


    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        counter++;
    }

    public override void OnStateMachineEnter(Animator animator, int stateMachinePathHash)
    {
        // With initial_timer 2, a last change at t = 5 and entry at t = 8, the sequence restarts
        // at begin.
        if (initial_timer > 0 && (Time.time - last_changed_time) > initial_timer)
            counter = begin;
        animator.SetInteger(parameter, counter);
    }
}
