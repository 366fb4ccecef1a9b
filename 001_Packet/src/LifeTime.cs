using UnityEngine;


/// <summary>
/// 지정한 시간이 지나면 오브젝트가 자폭을 합니다.
/// </summary>
public class LifeTime : MonoBehaviour {


    public float seconds = 1f;

    void Start() {
        // Destruction is scheduled once at Start; changing seconds afterwards has no effect.
        Destroy(gameObject, seconds);
    }

}
