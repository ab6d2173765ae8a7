// Stand-in for UnityEngine.WheelCollider. No tyre or suspension physics: the wheel holds the torques and
// steering angle set on it, and its world pose is the pose of its transform.
namespace UnityEngine
{
    public class WheelCollider : Collider
    {
        public float motorTorque { get; set; }
        public float brakeTorque { get; set; }
        public float steerAngle { get; set; }

        public void GetWorldPose(out Vector3 pos, out Quaternion quat)
        {
            pos = transform.position;
            quat = transform.rotation;
        }
    }
}
