/*
 * Stateless float helpers for Unity Vector2 and Vector3 values: lengths, differences,
 * normalization, dot products and angles, rotations about an axis by degrees, direction
 * comparisons, and tests of a point against segments, spheres, circles, triangles, ellipses or a
 * viewer's facing. Most methods come as 3D/2D pairs that do the same sums with or without z. The
 * angle-free direction, length-setting and view tests go through getVecNormalized, so they share
 * its handling of a zero vector.
 */
namespace GameHelper
{
	using System;
	using UnityEngine;

	public static class AIMath
	{
		/// <summary>
		/// Multiplies by 180/π, so π/2 gives about 90.
		/// </summary>
		public static float RadToDeg(float rad)
		{
			return rad * 57.295776f;
		}

		/// <summary>
		/// Multiplies by π/180; each rotation method below converts its degree argument through
		/// this before calling Sin and Cos.
		/// </summary>
		public static float DegToRad(float deg)
		{
			return deg * 0.017453292f;
		}

		public static float getVecLength3D(Vector3 vec)
		{
			// Squares are summed in float and rooted in double; a zero vector gives exactly 0,
			// which isNullVector3 compares against.
			return (float)System.Math.Sqrt((double)(vec.x * vec.x + vec.y * vec.y + vec.z * vec.z));
		}

		public static float getVecLength2D(Vector2 vec)
		{
			return (float)System.Math.Sqrt((double)(vec.x * vec.x + vec.y * vec.y));
		}

		public static Vector3 getVecDiff3D(Vector3 vec1, Vector3 vec2)
		{
			Vector3 result;
			result.x = vec1.x - vec2.x;
			result.y = vec1.y - vec2.y;
			result.z = vec1.z - vec2.z;
			return result;
		}

		public static Vector2 getVecDiff2D(Vector2 vec1, Vector2 vec2)
		{
			Vector2 result;
			result.x = vec1.x - vec2.x;
			result.y = vec1.y - vec2.y;
			return result;
		}

		public static Vector3 getVecNormalized3D(Vector3 vec)
		{
			float length = getVecLength3D(vec);
			// A zero length is swapped for 1e-5 so the division yields no NaN: the zero vector
			// comes back as the zero vector, not a unit vector, and setVecLength3D and the
			// direction tests inherit that.
			if (length == 0f)
			{
				length = 1E-05f;
			}
			Vector3 result;
			result.x = vec.x / length;
			result.y = vec.y / length;
			result.z = vec.z / length;
			return result;
		}

		public static Vector2 getVecNormalized2D(Vector2 vec)
		{
			float length = getVecLength2D(vec);
			if (length == 0f)
			{
				length = 1E-05f;
			}
			Vector2 result;
			result.x = vec.x / length;
			result.y = vec.y / length;
			return result;
		}

		/// <summary>
		/// Squares are taken in float, so a vector such as (1e-30, 0, 0) also squares to 0 and
		/// counts as null.
		/// </summary>
		public static bool isNullVector3(Vector3 vec)
		{
			return getVecLength3D(vec) == 0f;
		}

		public static bool isNullVector2(Vector2 vec)
		{
			return getVecLength2D(vec) == 0f;
		}

		public static float getDotProduct3D(Vector3 vec1, Vector3 vec2)
		{
			return vec1.x * vec2.x + vec1.y * vec2.y + vec1.z * vec2.z;
		}

		public static float getDotProduct2D(Vector2 vec1, Vector2 vec2)
		{
			return vec1.x * vec2.x + vec1.y * vec2.y;
		}

		/// <summary>
		/// Gives the unsigned angle in degrees, 0 to 180, from the cosine dot/(|a||b|); (1,0,0) and
		/// (0,1,0) give dot 0, Acos(0) = π/2, so 90. A zero-length input gives 0/0 and a NaN
		/// result.
		/// </summary>
		public static float getVecAngle3D(Vector3 vec1, Vector3 vec2)
		{
			float dot = getDotProduct3D(vec1, vec2);
			float angle = dot / (getVecLength3D(vec1) * getVecLength3D(vec2));
			angle = (float)System.Math.Acos((double)angle);
			return RadToDeg(angle);
		}

		public static float getVecAngle2D(Vector2 vec1, Vector2 vec2)
		{
			float dot = getDotProduct2D(vec1, vec2);
			float angle = dot / (getVecLength2D(vec1) * getVecLength2D(vec2));
			angle = (float)System.Math.Acos((double)angle);
			return RadToDeg(angle);
		}

		public static Vector3 getVecCenter3D(Vector3 vec1, Vector3 vec2)
		{
			Vector3 result;
			result.x = (vec1.x + vec2.x) / 2f;
			result.y = (vec1.y + vec2.y) / 2f;
			result.z = (vec1.z + vec2.z) / 2f;
			return result;
		}

		public static Vector2 getVecCenter2D(Vector2 vec1, Vector2 vec2)
		{
			Vector2 result;
			result.x = (vec1.x + vec2.x) / 2f;
			result.y = (vec1.y + vec2.y) / 2f;
			return result;
		}

		/// <summary>
		/// Averages the two unit vectors, which points along their bisector with length cos(half
		/// angle): (1,0,0) and (0,1,0) give (0.5,0.5,0), about 0.707 long, and opposite vectors
		/// give the zero vector.
		/// </summary>
		public static Vector3 getVecCenterAngle3D(Vector3 vec1, Vector3 vec2)
		{
			vec1 = getVecNormalized3D(vec1);
			vec2 = getVecNormalized3D(vec2);
			Vector3 result;
			result.x = (vec1.x + vec2.x) / 2f;
			result.y = (vec1.y + vec2.y) / 2f;
			result.z = (vec1.z + vec2.z) / 2f;
			return result;
		}

		public static Vector2 getVecCenterAngle2D(Vector2 vec1, Vector2 vec2)
		{
			vec1 = getVecNormalized2D(vec1);
			vec2 = getVecNormalized2D(vec2);
			Vector2 result;
			result.x = (vec1.x + vec2.x) / 2f;
			result.y = (vec1.y + vec2.y) / 2f;
			return result;
		}

		/// <summary>
		/// Coefficients are named mRC, R picking the output component and C the input one; x is
		/// kept, and 90 turns (0,1,0) into about (0,0,1), up to float rounding.
		/// </summary>
		public static Vector3 VecRotateX3D(Vector3 vec, float angle)
		{
			angle = DegToRad(angle);
			float m00 = 1f;
			float m10 = 0f;
			float m20 = 0f;
			float m01 = 0f;
			float m11 = (float)System.Math.Cos((double)angle);
			float m21 = (float)System.Math.Sin((double)angle);
			float m02 = 0f;
			float m12 = (float)System.Math.Sin((double)angle) * -1f;
			float m22 = (float)System.Math.Cos((double)angle);
			Vector3 result;
			result.x = m00 * vec.x + m01 * vec.y + m02 * vec.z;
			result.y = m10 * vec.x + m11 * vec.y + m12 * vec.z;
			result.z = m20 * vec.x + m21 * vec.y + m22 * vec.z;
			return result;
		}

		/// <summary>
		/// Keeps the x and y rows of the x-axis matrix with z taken as 0, so x stays and y becomes
		/// y·cos(angle).
		/// </summary>
		public static Vector2 VecRotateX2D(Vector2 vec, float angle)
		{
			angle = AIMath.DegToRad(angle);
			float m00 = 1f;
			float m10 = 0f;
			float m01 = 0f;
			float m11 = (float)System.Math.Cos((double)angle);
			float m02 = 0f;
			float m12 = (float)System.Math.Sin((double)angle) * -1f;
			Vector2 result;
			result.x = m00 * vec.x + m01 * vec.y + m02 * 0f;
			result.y = m10 * vec.x + m11 * vec.y + m12 * 0f;
			return result;
		}

		/// <summary>
		/// Computes x' = x·cos + z·sin and z' = z·cos − x·sin, so 90 takes (1,0,0) to about
		/// (0,0,−1).
		/// </summary>
		public static Vector3 VecRotateY3D(Vector3 vec, float angle)
		{
			angle = DegToRad(angle);
			float m00 = (float)System.Math.Cos((double)angle);
			float m10 = 0f;
			float m20 = (float)System.Math.Sin((double)angle) * -1f;
			float m01 = 0f;
			float m11 = 1f;
			float m21 = 0f;
			float m02 = (float)System.Math.Sin((double)angle);
			float m12 = 0f;
			float m22 = (float)System.Math.Cos((double)angle);
			Vector3 result;
			result.x = m00 * vec.x + m01 * vec.y + m02 * vec.z;
			result.y = m10 * vec.x + m11 * vec.y + m12 * vec.z;
			result.z = m20 * vec.x + m21 * vec.y + m22 * vec.z;
			return result;
		}

		/// <summary>
		/// Keeps the x and y rows of the y-axis matrix with z as 0, so x becomes x·cos(angle) and y
		/// stays.
		/// </summary>
		public static Vector2 VecRotateY2D(Vector2 vec, float angle)
		{
			angle = AIMath.DegToRad(angle);
			float m00 = (float)System.Math.Cos((double)angle);
			float m10 = 0f;
			float m01 = 0f;
			float m11 = 1f;
			float m02 = (float)System.Math.Sin((double)angle);
			float m12 = 0f;
			Vector2 result;
			result.x = m00 * vec.x + m01 * vec.y + m02 * 0f;
			result.y = m10 * vec.x + m11 * vec.y + m12 * 0f;
			return result;
		}

		/// <summary>
		/// Computes x' = x·cos − y·sin and y' = x·sin + y·cos with z kept, so 90 takes (1,0,0) to
		/// about (0,1,0).
		/// </summary>
		public static Vector3 VecRotateZ3D(Vector3 vec, float angle)
		{
			angle = DegToRad(angle);
			float m00 = (float)System.Math.Cos((double)angle);
			float m10 = (float)System.Math.Sin((double)angle);
			float m20 = 0f;
			float m01 = (float)System.Math.Sin((double)angle) * -1f;
			float m11 = (float)System.Math.Cos((double)angle);
			float m21 = 0f;
			float m02 = 0f;
			float m12 = 0f;
			float m22 = 1f;
			Vector3 result;
			result.x = m00 * vec.x + m01 * vec.y + m02 * vec.z;
			result.y = m10 * vec.x + m11 * vec.y + m12 * vec.z;
			result.z = m20 * vec.x + m21 * vec.y + m22 * vec.z;
			return result;
		}

		public static Vector2 VecRotateZ2D(Vector2 vec, float angle)
		{
			angle = AIMath.DegToRad(angle);
			float m00 = (float)System.Math.Cos((double)angle);
			float m10 = (float)System.Math.Sin((double)angle);
			float m01 = (float)System.Math.Sin((double)angle) * -1f;
			float m11 = (float)System.Math.Cos((double)angle);
			float m02 = 0f;
			float m12 = 0f;
			Vector2 result;
			result.x = m00 * vec.x + m01 * vec.y + m02 * 0f;
			result.y = m10 * vec.x + m11 * vec.y + m12 * 0f;
			return result;
		}

		/// <summary>
		/// Compares the normalized vectors with exact float equality, as they are or with one
		/// negated; no tolerance is used, so rounding in the two normalizations decides the result.
		/// Two zero vectors pass, since 0 equals −0.
		/// </summary>
		public static bool isVecParallel3D(Vector3 vec1, Vector3 vec2)
		{
			Vector3 vecNormalized3D = getVecNormalized3D(vec1);
			Vector3 vecNormalized3D2 = getVecNormalized3D(vec2);
			if ((vecNormalized3D.x == vecNormalized3D2.x && vecNormalized3D.y == vecNormalized3D2.y && vecNormalized3D.z == vecNormalized3D2.z) || (vecNormalized3D.x == vecNormalized3D2.x * -1f && vecNormalized3D.y == vecNormalized3D2.y * -1f && vecNormalized3D.z == vecNormalized3D2.z * -1f))
			{
				return true;
			}
			return false;
		}

		public static bool isVecParallel2D(Vector2 vec1, Vector2 vec2)
		{
			Vector2 vecNormalized2D = getVecNormalized2D(vec1);
			Vector2 vecNormalized2D2 = getVecNormalized2D(vec2);
			if ((vecNormalized2D.x == vecNormalized2D2.x && vecNormalized2D.y == vecNormalized2D2.y) || (vecNormalized2D.x == vecNormalized2D2.x * -1f && vecNormalized2D.y == vecNormalized2D2.y * -1f))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Lacks the negated case, so opposite vectors fail; two zero vectors pass.
		/// </summary>
		public static bool isVecSameDirection3D(Vector3 vec1, Vector3 vec2)
		{
			Vector3 vecNormalized3D = getVecNormalized3D(vec1);
			Vector3 vecNormalized3D2 = getVecNormalized3D(vec2);
			if (vecNormalized3D.x == vecNormalized3D2.x && vecNormalized3D.y == vecNormalized3D2.y && vecNormalized3D.z == vecNormalized3D2.z)
			{
				return true;
			}
			return false;
		}

		public static bool isVecSameDirection2D(Vector2 vec1, Vector2 vec2)
		{
			Vector2 vecNormalized2D = getVecNormalized2D(vec1);
			Vector2 vecNormalized2D2 = getVecNormalized2D(vec2);
			if (vecNormalized2D.x == vecNormalized2D2.x && vecNormalized2D.y == vecNormalized2D2.y)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Two zero vectors pass here as well as in isVecSameDirection3D, since 0 == −0 in float.
		/// </summary>
		public static bool isVecOppositeDirection3D(Vector3 vec1, Vector3 vec2)
		{
			Vector3 vecNormalized3D = getVecNormalized3D(vec1);
			Vector3 vecNormalized3D2 = getVecNormalized3D(vec2);
			if (vecNormalized3D.x == vecNormalized3D2.x * -1f && vecNormalized3D.y == vecNormalized3D2.y * -1f && vecNormalized3D.z == vecNormalized3D2.z * -1f)
			{
				return true;
			}
			return false;
		}

		public static bool isVecOppositeDirection2D(Vector2 vec1, Vector2 vec2)
		{
			Vector2 vecNormalized2D = getVecNormalized2D(vec1);
			Vector2 vecNormalized2D2 = getVecNormalized2D(vec2);
			if (vecNormalized2D.x == vecNormalized2D2.x * -1f && vecNormalized2D.y == vecNormalized2D2.y * -1f)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The result has length |len| along vec, reversed for a negative len; a zero vec stays
		/// zero for any len.
		/// </summary>
		public static Vector3 setVecLength3D(Vector3 vec, float len)
		{
			Vector3 vecNormalized3D = getVecNormalized3D(vec);
			Vector3 result;
			result.x = vecNormalized3D.x * len;
			result.y = vecNormalized3D.y * len;
			result.z = vecNormalized3D.z * len;
			return result;
		}

		public static Vector2 setVecLength2D(Vector2 vec, float len)
		{
			Vector2 vecNormalized2D = getVecNormalized2D(vec);
			Vector2 result;
			result.x = vecNormalized2D.x * len;
			result.y = vecNormalized2D.y * len;
			return result;
		}

		public static Vector3 getVecOpposite3D(Vector3 vec)
		{
			Vector3 result;
			result.x = vec.x * -1f;
			result.y = vec.y * -1f;
			result.z = vec.z * -1f;
			return result;
		}

		public static Vector2 getVecOpposite2D(Vector2 vec)
		{
			Vector2 result;
			result.x = vec.x * -1f;
			result.y = vec.y * -1f;
			return result;
		}

		public static Vector3 vecAdd3D(Vector3 vec1, Vector3 vec2)
		{
			Vector3 result;
			result.x = vec1.x + vec2.x;
			result.y = vec1.y + vec2.y;
			result.z = vec1.z + vec2.z;
			return result;
		}

		public static Vector2 vecAdd2D(Vector2 vec1, Vector2 vec2)
		{
			Vector2 result;
			result.x = vec1.x + vec2.x;
			result.y = vec1.y + vec2.y;
			return result;
		}

		/// <summary>
		/// Tests segment A (AX1,AY1)-(AX2,AY2) against segment B (BX1,BY1)-(BX2,BY2). ratioA is the
		/// fraction along B and ratioB the fraction along A where the lines meet; both must lie in
		/// [0,1], ends included. E.g. A (0,0)-(2,0), B (1,−1)-(1,3): denominator −8, ratioA 0.25,
		/// ratioB 0.5, so X = 1, Y = −1 + 0.25·4 = 0.
		/// </summary>
		public static bool lineIntersect2D(float AX1, float AY1, float AX2, float AY2, float BX1, float BY1, float BX2, float BY2, ref float X, ref float Y)
		{
			float ratioA;
			float ratioB;
			float denominator;
			bool result = false;
			// A cross product of the two directions; zero means parallel or collinear segments,
			// which return false.
			denominator = AX1 * BY2 + BX2 * AY2 + AX2 * BY1 + BX1 * AY1 - BX2 * AY1 - AX1 * BY1 - BX1 * AY2 - AX2 * BY2;
			if (denominator == 0f)
			{
				return result;
			}
			ratioA = (AX1 * AY2 + AX2 * BY1 + BX1 * AY1 - AX2 * AY1 - BX1 * AY2 - AX1 * BY1) / denominator;
			if (ratioA < 0f || ratioA > 1f)
			{
				return result;
			}
			ratioB = (AX1 * BY2 + BX2 * BY1 + BX1 * AY1 - BX2 * AY1 - BX1 * BY2 - AX1 * BY1) / denominator;
			if (ratioB < 0f || ratioB > 1f)
			{
				return result;
			}
			// X and Y are written only on success; every false return leaves them unchanged.
			X = BX1 + ratioA * (BX2 - BX1);
			Y = BY1 + ratioA * (BY2 - BY1);
			return true;
		}

		/// <summary>
		/// Returns 0 outside, 1 strictly inside, 2 exactly on the surface by float equality; the
		/// last 0 is reached only when every comparison fails on NaN, e.g. a NaN radius.
		/// </summary>
		public static int isPointInSphere(Vector3 point, Vector3 spherePos, float sphereRadius)
		{
			Vector3 vecDiff3D = getVecDiff3D(point, spherePos);
			float vecLength3D = getVecLength3D(vecDiff3D);
			if (vecLength3D > sphereRadius)
			{
				return 0;
			}
			if (vecLength3D < sphereRadius)
			{
				return 1;
			}
			if (vecLength3D == sphereRadius)
			{
				return 2;
			}
			return 0;
		}

		public static int isPointInCircle(Vector2 point, Vector2 circlePos, float circleRadius)
		{
			Vector2 vecDiff2D = getVecDiff2D(point, circlePos);
			float vecLength2D = getVecLength2D(vecDiff2D);
			if (vecLength2D > circleRadius)
			{
				return 0;
			}
			if (vecLength2D < circleRadius)
			{
				return 1;
			}
			if (vecLength2D == circleRadius)
			{
				return 2;
			}
			return 0;
		}

		/// <summary>
		/// Uses only the signs of x and y; z is ignored. 0 is the origin, 1 to 4 the open quadrants
		/// counterclockwise from +x+y (e.g. (−1,2) gives 2), 5 and 6 the +x and −x axes, 7 and 8
		/// the +y and −y axes; NaN components fall through to 0.
		/// </summary>
		public static int getQuadrantOfVector3(Vector3 vec)
		{
			if (vec.x == 0f && vec.y == 0f)
			{
				return 0;
			}
			if (vec.x > 0f && vec.y > 0f)
			{
				return 1;
			}
			if (vec.x < 0f && vec.y > 0f)
			{
				return 2;
			}
			if (vec.x < 0f && vec.y < 0f)
			{
				return 3;
			}
			if (vec.x > 0f && vec.y < 0f)
			{
				return 4;
			}
			if (vec.x > 0f && vec.y == 0f)
			{
				return 5;
			}
			if (vec.x < 0f && vec.y == 0f)
			{
				return 6;
			}
			if (vec.x == 0f && vec.y > 0f)
			{
				return 7;
			}
			if (vec.x == 0f && vec.y < 0f)
			{
				return 8;
			}
			return 0;
		}

		public static int getQuadrantOfVector2(Vector2 vec)
		{
			if (vec.x == 0f && vec.y == 0f)
			{
				return 0;
			}
			if (vec.x > 0f && vec.y > 0f)
			{
				return 1;
			}
			if (vec.x < 0f && vec.y > 0f)
			{
				return 2;
			}
			if (vec.x < 0f && vec.y < 0f)
			{
				return 3;
			}
			if (vec.x > 0f && vec.y < 0f)
			{
				return 4;
			}
			if (vec.x > 0f && vec.y == 0f)
			{
				return 5;
			}
			if (vec.x < 0f && vec.y == 0f)
			{
				return 6;
			}
			if (vec.x == 0f && vec.y > 0f)
			{
				return 7;
			}
			if (vec.x == 0f && vec.y < 0f)
			{
				return 8;
			}
			return 0;
		}

		/// <summary>
		/// Solves P − A = b·AB + c·AC for b and c by elimination through AC.y, and is true when
		/// both are at least 0: P lies in the angle at A between rays AB and AC, which reaches past
		/// the triangle. Zero divisors become 1e-5.
		/// </summary>
		public static bool CouldBeInTriangle(Vector2 PUNKTA, Vector2 PUNKTB, Vector2 PUNKTC, Vector2 PUNKTP)
		{
			bool result = false;
			Vector2 edgeAC;
			edgeAC.x = PUNKTC.x - PUNKTA.x;
			edgeAC.y = PUNKTC.y - PUNKTA.y;
			Vector2 edgeAB;
			edgeAB.x = PUNKTB.x - PUNKTA.x;
			edgeAB.y = PUNKTB.y - PUNKTA.y;
			Vector2 toPoint;
			toPoint.x = PUNKTP.x - PUNKTA.x;
			toPoint.y = PUNKTP.y - PUNKTA.y;
			if (edgeAC.y == 0f)
			{
				edgeAC.y = 1E-05f;
			}
			// E.g. A (0,0), B (1,0), C (0,1), P (0.25,0.25): AC (0,1), AB (1,0), so denominatorB
			// 1, factorB 0.25, factorC 0.25, and the test passes.
			float denominatorB = edgeAB.x - edgeAC.x * edgeAB.y / edgeAC.y;
			if (denominatorB == 0f)
			{
				denominatorB = 1E-05f;
			}
			float denominatorC = edgeAC.y;
			if (edgeAC.y == 0f)
			{
				denominatorC = 1E-05f;
			}
			float factorB = (toPoint.x - edgeAC.x * toPoint.y / edgeAC.y) / denominatorB;
			float factorC = (toPoint.y - factorB * edgeAB.y) / denominatorC;
			if (factorB >= 0f && factorC >= 0f)
			{
				return true;
			}
			return result;
		}

		/// <summary>
		/// The angles at A and at B, the latter tested by the swapped call, overlap only inside the
		/// triangle, edges included; for the example in CouldBeInTriangle the call from B gives
		/// factorB 0.5 and factorC 0.25.
		/// </summary>
		public static bool isPointInTriangle2D(Vector2 A, Vector2 B, Vector2 C, Vector2 P)
		{
			bool result = false;
			if (CouldBeInTriangle(A, B, C, P) && CouldBeInTriangle(B, A, C, P))
			{
				return true;
			}
			return result;
		}

		/// <summary>
		/// Only the sign of the dot product matters, so obj1Dir need not be unit length; objects up
		/// to 90° off the facing, ends included, count, and an obj2 at obj1's position gives dot 0
		/// and true.
		/// </summary>
		public static bool isObjInFront(Vector2 obj1Pos, Vector2 obj1Dir, Vector2 obj2Pos)
		{
			Vector2 vecDiff2D = getVecDiff2D(obj2Pos, obj1Pos);
			vecDiff2D = getVecNormalized2D(vecDiff2D);
			float dotProduct2D = getDotProduct2D(vecDiff2D, obj1Dir);
			bool result = false;
			if (dotProduct2D >= 0f)
			{
				return true;
			}
			return result;
		}

		/// <summary>
		/// Returns the dot product with no threshold; with a unit obj1Dir it is the cosine of the
		/// angle to obj2: 1 ahead, 0 sideways, −1 behind.
		/// </summary>
		public static float isObjInFront2(Vector2 obj1Pos, Vector2 obj1Dir, Vector2 obj2Pos)
		{
			Vector2 vecDiff2D = getVecDiff2D(obj2Pos, obj1Pos);
			vecDiff2D = getVecNormalized2D(vecDiff2D);
			return getDotProduct2D(vecDiff2D, obj1Dir);
		}

		/// <summary>
		/// obj1Dir should be of unit length. FOV is the full view angle in degrees: an object counts
		/// when it lies within half of it from the direction, e.g. FOV 180 takes the whole front half.
		/// </summary>
		public static bool isObjInView2D(Vector2 obj1Pos, Vector2 obj1Dir, Vector2 obj2Pos, float FOV)
		{
			Vector2 vecDiff2D = getVecDiff2D(obj2Pos, obj1Pos);
			vecDiff2D = getVecNormalized2D(vecDiff2D);
			float dotProduct2D = getDotProduct2D(vecDiff2D, obj1Dir);
			bool result = false;
			// E.g. FOV 90 compares against cos 45° ≈ 0.707; an obj2 at obj1's own position gives
			// dot 0, so it passes only when FOV is 180 or more.
			if (dotProduct2D >= Mathf.Cos(FOV * 0.5f * Mathf.Deg2Rad))
			{
				return true;
			}
			return result;
		}

		/// <summary>
		/// Treats both positions as vectors from the origin and is true when obj1.x·obj2.y −
		/// obj1.y·obj2.x is negative, i.e. obj2 lies clockwise from obj1 with y up; (0,1) and (1,0)
		/// give 1 &gt; 0, true, and collinear vectors give false.
		/// </summary>
		public static bool dwmath_isObjectRightFrom2D(Vector2 obj1Pos, Vector2 obj2Pos)
		{
			bool result = false;
			if (obj1Pos.y * obj2Pos.x > obj1Pos.x * obj2Pos.y)
			{
				return true;
			}
			return result;
		}

		public static bool isPointInEllipse(Vector2 ellipsePosition, float ellipseRadiusX, float ellipseRadiusY, Vector2 point)
		{
			// An axis-aligned ellipse, boundary included: with radii 2 and 1, an offset (1, 0.5)
			// gives 1/4 + 0.25/1 = 0.5, inside.
			float distance = (point.x - ellipsePosition.x) * (point.x - ellipsePosition.x) / (ellipseRadiusX * ellipseRadiusX) + (point.y - ellipsePosition.y) * (point.y - ellipsePosition.y) / (ellipseRadiusY * ellipseRadiusY);
			if (distance <= 1f)
			{
				return true;
			}
			return false;
		}
	}
}
