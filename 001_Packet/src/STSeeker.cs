/*
 * Starts seeker path requests with a path built from start, end and stage id.
 */
using UnityEngine;
using Pathfinding;

public class STSeeker : Seeker
{
	public Path StartPath(Vector3 start,Vector3 end,int stageid)
	{
        STABPath path = STABPath.Construct(start, end, stageid, null);
        return base.StartPath(path, null); 
	}
}
