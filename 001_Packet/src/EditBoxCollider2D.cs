/*
 * Draws the attached BoxCollider2D's outline in the scene view in drawColor while
 * alwaysShowCollider is set; ExecuteInEditMode lets Awake cache the collider in the editor for
 * OnDrawGizmos.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(BoxCollider2D))]
public class EditBoxCollider2D : MonoBehaviour
{
    private BoxCollider2D m_BoxCollider2D;

    [SerializeField]
    private bool alwaysShowCollider;

    [SerializeField]
    private Color drawColor = Color.blue;

    void Awake()
    {
        m_BoxCollider2D = GetComponent<BoxCollider2D>();
    }

    void OnDrawGizmos()
    {
        if (this.alwaysShowCollider)
        {
            Gizmos.color = drawColor;
            GizmosUtil.DrawLocalBox2D(m_BoxCollider2D.offset, m_BoxCollider2D.size, transform);
        }
    }
}
