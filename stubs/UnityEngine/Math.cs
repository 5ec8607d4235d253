// Stands in for the Unity engine's math (Vector2, Vector3, Vector4, Matrix4x4, Mathf), which cannot be
// had here; it hands on to System.Numerics for the work.
using System.Globalization;
using N = System.Numerics;

namespace UnityEngine {
	public struct Vector2 {
		public float x, y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static Vector2 zero { get { return new Vector2(0, 0); } }

		public override string ToString () {
			return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2})", x, y);
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public float sqrMagnitude { get { return Dot(this, this); } }

		/// <summary>
		/// A zero vector gives NaN components here, because System.Numerics divides by its length;
		/// Unity instead sets a vector too small to normalize to zero.
		/// </summary>
		public void Normalize () {
			this = N.Vector3.Normalize(this);
		}

		public static float Dot (Vector3 a, Vector3 b) {
			return N.Vector3.Dot(a, b);
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) { return (N.Vector3)a + (N.Vector3)b; }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return (N.Vector3)a - (N.Vector3)b; }
		public static Vector3 operator - (Vector3 a) { return -(N.Vector3)a; }
		public static Vector3 operator * (Vector3 a, float d) { return (N.Vector3)a * d; }
		public static Vector3 operator / (Vector3 a, float d) { return (N.Vector3)a / d; }
		public static implicit operator N.Vector3 (Vector3 v) { return new N.Vector3(v.x, v.y, v.z); }
		public static implicit operator Vector3 (N.Vector3 v) { return new Vector3(v.X, v.Y, v.Z); }

		public override string ToString () {
			return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Vector4 {
		public float x, y, z, w;

		public Vector4 (float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static float Dot (Vector4 a, Vector4 b) {
			return N.Vector4.Dot(a, b);
		}

		public static Vector4 operator * (Vector4 a, float d) { return (N.Vector4)a * d; }
		public static implicit operator Vector4 (Vector3 v) { return new Vector4(v.x, v.y, v.z, 0); }
		public static implicit operator N.Vector4 (Vector4 v) { return new N.Vector4(v.x, v.y, v.z, v.w); }
		public static implicit operator Vector4 (N.Vector4 v) { return new Vector4(v.X, v.Y, v.Z, v.W); }
	}

	/// <summary>
	/// Column vectors and a column-major index (row + 4 × column), as the engine's. It is held
	/// transposed, as System.Numerics' row-vector matrix, whose row-major index is then the same.
	/// </summary>
	public struct Matrix4x4 {
		internal N.Matrix4x4 transposed;

		internal Matrix4x4 (N.Matrix4x4 transposed) {
			this.transposed = transposed;
		}

		public float this[int index] {
			get { return transposed[index / 4, index % 4]; }
			set { transposed[index / 4, index % 4] = value; }
		}

		public Matrix4x4 inverse {
			get {
				N.Matrix4x4 result;
				N.Matrix4x4.Invert(transposed, out result);
				return new Matrix4x4(result);
			}
		}

		public Vector3 MultiplyPoint (Vector3 point) {
			Vector4 v = this * new Vector4(point.x, point.y, point.z, 1);
			return new Vector3(v.x, v.y, v.z) / v.w;
		}

		public Vector3 MultiplyVector (Vector3 vector) {
			return N.Vector3.TransformNormal(vector, transposed);
		}

		public static Vector4 operator * (Matrix4x4 m, Vector4 v) {
			return N.Vector4.Transform((N.Vector4)v, m.transposed);
		}

		public override string ToString () {
			string rows = "";
			for (int row = 0; row < 4; row++)
				rows += string.Format(CultureInfo.InvariantCulture, "{0:F5}\t{1:F5}\t{2:F5}\t{3:F5}\n", this[row], this[row + 4], this[row + 8], this[row + 12]);
			return rows.TrimEnd();
		}
	}

	public static class Mathf {
		public const float PI = (float)System.Math.PI;

		public static float Sign (float f) {
			return f >= 0 ? 1 : -1;
		}
	}
}
