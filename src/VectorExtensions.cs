using UnityEngine;

public static class VectorExtensions
{
    /// <summary>
    /// Clamps each component to its own range, e.g. (20, 0, -12) to x -5..15, y 0..0, z -10..10
    /// gives (15, 0, -10).
    /// </summary>
    public static Vector3 Clamp(this Vector3 value, float minX, float maxX, float minY, float maxY, float minZ, float maxZ)
    {
        return new Vector3(Mathf.Clamp(value.x, minX, maxX), Mathf.Clamp(value.y, minY, maxY), Mathf.Clamp(value.z, minZ, maxZ));
    }
}
