using UnityEngine;

/// <summary>
/// With ExecuteInEditMode, the position is also logged every frame in the editor.
/// </summary>
[ExecuteInEditMode]
public class FixedPosition : MonoBehaviour
{
    private RectTransform rect;

    // Start is called before the first frame update
    void Start()
    {
        rect = GetComponent<RectTransform>();
    }
    // Update is called once per frame
    void Update()
    {
        Debug.Log(GetComponent<RectTransform>().position);
    }
}
