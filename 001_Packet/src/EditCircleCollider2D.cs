/*
 * Draws the attached CircleCollider2D as a circle in the scene view in drawColor while
 * alwaysShowCollider is set.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(CircleCollider2D))]
public class EditCircleCollider2D : MonoBehaviour
{
    private CircleCollider2D m_CircleCollider2D;

    [SerializeField]
    private bool alwaysShowCollider;

    [SerializeField]
    private Color drawColor = Color.blue;

    void Awake()
    {
        m_CircleCollider2D = GetComponent<CircleCollider2D>();
    }

    void OnDrawGizmos()
    {
        if (this.alwaysShowCollider)
        {
            Gizmos.color = drawColor;
            // The offset is scaled per axis by the local scale, so offset (1, 2) with scale (2, 3)
            // gives (2, 6); the radius is passed unscaled.
            Vector3 offset = Vector3.Scale(new Vector3(m_CircleCollider2D.offset.x, m_CircleCollider2D.offset.y, 0), m_CircleCollider2D.transform.localScale);

            GizmosUtil.DrawCircle2D(m_CircleCollider2D.transform.position, offset, m_CircleCollider2D.radius);
        }
    }
}
