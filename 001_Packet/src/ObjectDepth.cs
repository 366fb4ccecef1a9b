using UnityEngine;

public class ObjectDepth : MonoBehaviour
{
	/// <summary>
	/// 예) 0.1 => 3D Depth 가 0.1 차이 나도록 구성
	/// </summary>
	public float depthOffset = 0;
}
