using UnityEngine;


/// <summary>
/// 트리거에 부딪힌 물체를 파괴하는 역할입니다.
/// </summary>
public class Destroyer : MonoBehaviour {

    /// <summary>
    /// Destroys whatever enters the trigger, with no tag or layer check, so every object with a 2D
    /// collider reaching it is removed.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D col) {
        Destroy(col.gameObject);
    }


}
