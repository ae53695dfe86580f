// Stand-in for UnityEngine.Matrix4x4: a 4x4 transform matrix (mRC: row R, column C).
using System;

namespace UnityEngine {
	public struct Matrix4x4 {
		public float m00, m01, m02, m03;
		public float m10, m11, m12, m13;
		public float m20, m21, m22, m23;
		public float m30, m31, m32, m33;

		public static Matrix4x4 identity {
			get { return new Matrix4x4 { m00 = 1, m11 = 1, m22 = 1, m33 = 1 }; }
		}

		public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b) {
			Matrix4x4 r = new Matrix4x4();
			for (int col = 0; col < 4; col++) {
				Vector4 c = b.GetColumn(col);
				r.SetColumn(col, new Vector4 {
					x = a.m00 * c.x + a.m01 * c.y + a.m02 * c.z + a.m03 * c.w,
					y = a.m10 * c.x + a.m11 * c.y + a.m12 * c.z + a.m13 * c.w,
					z = a.m20 * c.x + a.m21 * c.y + a.m22 * c.z + a.m23 * c.w,
					w = a.m30 * c.x + a.m31 * c.y + a.m32 * c.z + a.m33 * c.w });
			}
			return r;
		}

		public Vector4 GetColumn(int i) {
			switch (i) {
				case 0: return new Vector4 { x = m00, y = m10, z = m20, w = m30 };
				case 1: return new Vector4 { x = m01, y = m11, z = m21, w = m31 };
				case 2: return new Vector4 { x = m02, y = m12, z = m22, w = m32 };
				case 3: return new Vector4 { x = m03, y = m13, z = m23, w = m33 };
				default: throw new IndexOutOfRangeException("Invalid column index!");
			}
		}

		public void SetColumn(int i, Vector4 v) {
			switch (i) {
				case 0: m00 = v.x; m10 = v.y; m20 = v.z; m30 = v.w; break;
				case 1: m01 = v.x; m11 = v.y; m21 = v.z; m31 = v.w; break;
				case 2: m02 = v.x; m12 = v.y; m22 = v.z; m32 = v.w; break;
				case 3: m03 = v.x; m13 = v.y; m23 = v.z; m33 = v.w; break;
				default: throw new IndexOutOfRangeException("Invalid column index!");
			}
		}

		// The point moved by the matrix's rotation, scale and translation (the last row is ignored).
		public Vector3 MultiplyPoint3x4(Vector3 p) {
			return new Vector3(
				m00 * p.x + m01 * p.y + m02 * p.z + m03,
				m10 * p.x + m11 * p.y + m12 * p.z + m13,
				m20 * p.x + m21 * p.y + m22 * p.z + m23);
		}
	}
}
