/*
 * Picks random spawn points inside a rectangle scaled by this object's local scale.
 */
using UnityEngine;

public class EnemySpawnRange : MonoBehaviour
{
    public Rect range;
    Rect scaledRange
    {
        get
        {
            Rect scaled = new Rect(range);
            scaled.xMin *= transform.localScale.x;
            scaled.xMax *= transform.localScale.x;
            scaled.yMin *= transform.localScale.y;
            scaled.yMax *= transform.localScale.y;
            return scaled;
        }
    }

	void Start ()
    {
		
	}
	
	/// <summary>
	/// Recentering after scaling keeps only the rectangle's size: width 2 at scale 3 gives width 6
	/// around localPosition.
	/// </summary>
	public Vector2 GetRandomPoint()
    {
        Rect r = scaledRange;
        r.center = transform.localPosition;
        return new Vector2(Random.Range(r.xMin, r.xMax), Random.Range(r.yMin, r.yMax));
	}
}
