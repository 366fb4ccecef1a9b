/*
 * Draws the attached PolygonCollider2D's outline in the scene view in drawColor while
 * alwaysShowCollider is set, mapping its local points through this transform.
 */
using UnityEngine;
using Sirenix.OdinInspector;

[ExecuteInEditMode]
[RequireComponent(typeof(PolygonCollider2D))]
public class EditPolygonCollider2D : MonoBehaviour
{
    private PolygonCollider2D m_PolygonCollider2D;

    [SerializeField]
    private bool alwaysShowCollider;

    [SerializeField]
    private Color drawColor = Color.blue;

    void Awake()
    {
        m_PolygonCollider2D = GetComponent<PolygonCollider2D>();
    }

    void OnDrawGizmos()
    {
        if (this.alwaysShowCollider)
        {
            var points = m_PolygonCollider2D.points;

            Gizmos.color = drawColor;
            for (int i = 0; i < points.Length - 1; i++)
            {
                GizmosUtil.DrawLocalLine(points[i], points[i + 1], transform);
            }

            // Closes the outline: four points give three lines from the loop plus this
            // last-to-first edge.
            GizmosUtil.DrawLocalLine(points[points.Length - 1], points[0], transform);
        }
    }
}
