// Stand-in for UnityEngine.WheelCollider. No tyre or suspension physics: the wheel holds the torques and
// steering angle set on it, and its world pose is the pose of its transform. A body on wheel colliders is
// moved by them each fixed step (Drive): its speed along its heading changes by the summed motor torque less
// brake torque over wheel radius (0.5 m, Unity's default) and mass, not below 0, and its heading turns by
// speed, the front wheels' steer angle and the wheelbase.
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

        internal static void Drive(Rigidbody rb, WheelCollider[] wheels)
        {
            float torque = 0f, front = float.MinValue, rear = float.MaxValue, steer = 0f;
            foreach (WheelCollider w in wheels)
            {
                torque += w.motorTorque - w.brakeTorque;
                float z = rb.transform.InverseTransformPoint(w.transform.position).z;
                if (z > front) { front = z; steer = w.steerAngle; }
                rear = Mathf.Min(rear, z);
            }
            float speed = Mathf.Max(0f, Vector3.Dot(rb.velocity, rb.transform.forward) + torque / 0.5f / rb.mass * Time.fixedDeltaTime);
            if (front > rear) rb.transform.Rotate(0f, speed * Mathf.Tan(steer * Mathf.Deg2Rad) / (front - rear) * Time.fixedDeltaTime * Mathf.Rad2Deg, 0f, Space.World);
            rb.velocity = rb.transform.forward * speed;
        }
    }
}
