/*
 * Draws 2D collider outlines as Gizmos lines. Boxes and lines are given in a transform's local
 * space and mapped point by point into world space, so the transform's position, rotation and
 * scale carry over. Circles are placed in world space around a position and drawn as a closed
 * polygon in the XY plane.
 */
using UnityEngine;

/// <summary>
/// Gizmo outlines of the 2D colliders, in the object's local space or around a point.
/// </summary>
public static class GizmosUtil
{
    /// <summary>
    /// Number of straight edges that stand in for a circle; a higher value gives a smoother outline
    /// but draws more lines.
    /// </summary>
    const int CircleSegments = 32;

    public static void DrawLocalLine(Vector2 from, Vector2 to, Transform transform)
    {
        Gizmos.DrawLine(transform.TransformPoint(from), transform.TransformPoint(to));
    }

    public static void DrawLocalBox2D(Vector2 offset, Vector2 size, Transform transform)
    {
        // The corners run counter-clockwise from bottom-left; for example offset (0,0) and size
        // (2,1) give half (1,0.5) and corners (-1,-0.5), (1,-0.5), (1,0.5), (-1,0.5).
        Vector2 half = size * 0.5f;
        Vector2 a = offset + new Vector2(-half.x, -half.y);
        Vector2 b = offset + new Vector2(half.x, -half.y);
        Vector2 c = offset + new Vector2(half.x, half.y);
        Vector2 d = offset + new Vector2(-half.x, half.y);
        DrawLocalLine(a, b, transform);
        DrawLocalLine(b, c, transform);
        DrawLocalLine(c, d, transform);
        DrawLocalLine(d, a, transform);
    }

    public static void DrawCircle2D(Vector3 position, Vector3 offset, float radius)
    {
        Vector3 center = position + offset;
        Vector3 prev = center + new Vector3(radius, 0, 0);
        // prev starts at angle 0 and the last step reaches 2π, which closes the loop; each step
        // adds 2π/32, about 0.196 radians.
        for (int i = 1; i <= CircleSegments; i++)
        {
            float a = i * Mathf.PI * 2f / CircleSegments;
            Vector3 next = center + new Vector3(Mathf.Cos(a) * radius, Mathf.Sin(a) * radius, 0);
            Gizmos.DrawLine(prev, next);
            prev = next;
        }
    }
}
