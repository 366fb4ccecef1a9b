// Stand-in for the pathfinding library's Seeker and modifier components (stubs/, not the library's code).
using UnityEngine;

namespace Pathfinding
{
	public class Seeker : MonoBehaviour
	{
		/// <summary>Called with each finished path unless StartPath was given its own callback.</summary>
		public OnPathDelegate pathCallback;

		Path currentPath;
		Path claimedPath;

		public Path StartPath(Path p, OnPathDelegate callback)
		{
			CancelCurrentPathRequest();
			currentPath = p;
			p.callback = delegate (Path done)
			{
				if (currentPath != done) return;
				currentPath = null;
				// The seeker keeps a claim on its last path until the next one arrives.
				if (claimedPath != null) claimedPath.Release(this, true);
				claimedPath = done;
				done.Claim(this);
				var target = callback ?? pathCallback;
				if (target != null) target(done);
			};
			AstarPath.StartPath(p);
			return p;
		}

		/// <summary>The pending path, if any, finishes with an error and its callback is not called.</summary>
		public void CancelCurrentPathRequest()
		{
			if (currentPath != null)
			{
				currentPath.FailWithError("Canceled by script");
				currentPath = null;
			}
		}

		public void ReleaseClaimedPath()
		{
			if (claimedPath != null)
			{
				claimedPath.Release(this, true);
				claimedPath = null;
			}
		}
	}

	/// <summary>Path modifier placeholder: paths are used as the search returns them.</summary>
	public class FunnelModifier : MonoBehaviour
	{
	}
}
