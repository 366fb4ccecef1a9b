/*
 * Holds a copyable position, rotation and scale snapshot. Clone returns a new instance holding the
 * same three values, which are value types.
 */
using UnityEngine;

	[System.Serializable]
	public class TransformData : ICloneable<TransformData>
	{
		public Vector3 position;

		public Quaternion rotation;

		public Vector3 scale;

		public TransformData()
		{
            
		}

        public TransformData Clone()
        {
			return new TransformData()
			{
				position = this.position,
				rotation = this.rotation,
				scale = this.scale
			};
        }
	}
