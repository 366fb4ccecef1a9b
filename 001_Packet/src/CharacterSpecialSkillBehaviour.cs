/*
 * Shows a pooled special-skill overlay for the local player's character while a special skill
 * state plays. On enter, any earlier overlay goes back to the pool. A new overlay then loads
 * asynchronously, is parented under the character's effect root, is centred on the camera and is
 * scheduled to return after skillViewOffTime. Updates keep it on the camera's x and y, and exit
 * returns it early.
 */
using UnityEngine;

public class CharacterSpecialSkillBehaviour : StateMachineBehaviour 
{
    public float skillViewOffTime = 3f;

	GameObject skillView;
	Character character;
    /// <summary>
    /// The time when the pool's scheduled return is due. After it, skillView is treated as gone and
    /// dropped without a second destroy call.
    /// </summary>
    float skillViewEndTime;
    private void OnDestroy()
    {
        ClearExpiredView();
        if( skillView != null )
            ObjectPoolManager.DestroyPoolObject(skillView, 0f);
    }

    private void ClearExpiredView()
    {
        if( skillView != null && Time.time >= skillViewEndTime )
            skillView = null;
    }

    private void SetViewPosition()
    {
        // Keeps the overlay's own z and copies only the camera's x and y.
        var pos = skillView.transform.position;
        pos.x = UnityUtil.mainCamera.transform.position.x;
        pos.y = UnityUtil.mainCamera.transform.position.y;
        skillView.transform.position = pos;
    }

    // called when a transition to the state begin
	override public void OnStateEnter( Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        character = animator.GetComponentInParent<Character>();
        if( character == null ) return;

        // Characters that are not controlled locally get no overlay.
        if( !Starter.API.Game.IsLocalCharacter(character.uid) ) return;

        ClearExpiredView();
        if( skillView != null )
            ObjectPoolManager.DestroyPoolObject( skillView, 0f );
        
        ObjectPoolManager.instance.PopAync("Assets/Prefab/ETC/SpecialSkillView.prefab", 
            (poolObj) =>
            {
                var root = character.GetGroupRoot( GameObjectGroup.Type.EffectRoot );

                skillView = poolObj;
                skillViewEndTime = Time.time + skillViewOffTime;
                skillView.transform.SetParent( root );
                SetViewPosition();
                ObjectPoolManager.DestroyPoolObject( skillView, skillViewOffTime );
            },
            true
        );
    }
    // called when an update to state
    override public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        ClearExpiredView();
        if( skillView == null ) return;

        if (skillView.transform.position.x != UnityUtil.mainCamera.transform.position.x)
        {
            SetViewPosition();
        }
    }
    // called when a transition from the state end
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        ClearExpiredView();
        if( skillView == null ) return;
        ObjectPoolManager.DestroyPoolObject(skillView, 0f);
        skillView = null;
    }
}
