using UnityEngine;

public class DebugFunctions : MonoBehaviour
{
	// For easier making tiles, sometimes moving forward 1000 and to the right 500 is helpful.
    public void SimulateMapJump(Transform t)
    {
        t.position += t.forward * 1000f + t.right * 500f;
        // Rotation is replaced, not added, so the yaw is always 23 degrees after a jump.
        t.rotation = Quaternion.Euler(0f, 23f, 0f);
    }
}
