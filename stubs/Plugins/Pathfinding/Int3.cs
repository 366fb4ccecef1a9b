// Stand-in for the pathfinding library's Int3 (stubs/, not the library's code): a position in thousandths of a unit.
using System;
using UnityEngine;

namespace Pathfinding
{
	public struct Int3 : IEquatable<Int3>
	{
		public const int Precision = 1000;
		public int x, y, z;

		public Int3(int x, int y, int z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude
		{
			// This gives world units; the library's Int3.magnitude is in thousandths.
			get { return (float)Math.Sqrt((double)x * x + (double)y * y + (double)z * z) / Precision; }
		}

		public static explicit operator Int3(Vector3 v)
		{
			return new Int3((int)Math.Round(v.x * Precision), (int)Math.Round(v.y * Precision), (int)Math.Round(v.z * Precision));
		}

		public static explicit operator Vector3(Int3 i)
		{
			return new Vector3(i.x / (float)Precision, i.y / (float)Precision, i.z / (float)Precision);
		}

		public static Int3 operator -(Int3 a, Int3 b) { return new Int3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Int3 operator +(Int3 a, Int3 b) { return new Int3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static bool operator ==(Int3 a, Int3 b) { return a.x == b.x && a.y == b.y && a.z == b.z; }
		public static bool operator !=(Int3 a, Int3 b) { return !(a == b); }
		public bool Equals(Int3 other) { return this == other; }
		public override bool Equals(object obj) { return obj is Int3 && this == (Int3)obj; }
		public override int GetHashCode() { return x * 73856093 ^ y * 19349663 ^ z * 83492791; }
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}
}
