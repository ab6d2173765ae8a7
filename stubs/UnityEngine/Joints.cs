// Stand-ins for Unity's joints (Joint, HingeJoint, SpringJoint, CharacterJoint) and the limit structs
// SoftJointLimit and SoftJointLimitSpring. Physics is not simulated: a joint holds the values set on it;
// on a vehicle that a Drivetrain moves it pulls its connected body as a kinematic trailer follows its
// hitch (and that body's joints pull on in turn).
namespace UnityEngine
{
    public struct SoftJointLimit
    {
        public float limit;
        public float bounciness;
        public float contactDistance;
    }

    public struct SoftJointLimitSpring
    {
        public float spring;
        public float damper;
    }

    public class Joint : Component
    {
        public Rigidbody connectedBody { get; set; }
        public Vector3 anchor { get; set; }
        public Vector3 connectedAnchor { get; set; }
        public bool autoConfigureConnectedAnchor { get; set; } = true;
        public Vector3 axis { get; set; } = Vector3.right;
        public float breakForce { get; set; } = float.PositiveInfinity;
        public float breakTorque { get; set; } = float.PositiveInfinity;
        public bool enableCollision { get; set; }
        public bool enablePreprocessing { get; set; } = true;
        public float massScale { get; set; } = 1f;
        public float connectedMassScale { get; set; } = 1f;

        private Rigidbody m_Configured;
        private Vector3 m_AutoAnchor;

        // Called in the fixed step with the velocity this body moves at in it: the connected body turns about
        // its own origin toward the hitch (the anchor on this body) and gets the velocity that brings its
        // connected anchor there. A body hung at its own origin turns with this one.
        internal void Pull(Vector3 velocity)
        {
            if (connectedBody == null) return;
            Transform c = connectedBody.transform;
            if (m_Configured != connectedBody)
            {
                m_Configured = connectedBody;
                m_AutoAnchor = c.InverseTransformPoint(transform.TransformPoint(anchor));
            }
            Vector3 local = autoConfigureConnectedAnchor ? m_AutoAnchor : connectedAnchor;
            Vector3 hitch = transform.TransformPoint(anchor) + velocity * Time.fixedDeltaTime;
            Vector3 arm = c.TransformPoint(local) - c.position, to = hitch - c.position;
            c.rotation = arm.x * arm.x + arm.z * arm.z < 1e-6f ? transform.rotation
                : Quaternion.AngleAxis((Mathf.Atan2(to.x, to.z) - Mathf.Atan2(arm.x, arm.z)) * Mathf.Rad2Deg, Vector3.up) * c.rotation;
            connectedBody.velocity = (hitch - c.TransformPoint(local)) / Time.fixedDeltaTime;
            foreach (Joint j in connectedBody.GetComponents<Joint>()) j.Pull(connectedBody.velocity);
        }
    }

    public class HingeJoint : Joint
    {
        public bool useSpring { get; set; }
    }

    public class SpringJoint : Joint
    {
        public float spring { get; set; }
    }

    public class CharacterJoint : Joint
    {
        public Vector3 swingAxis { get; set; } = Vector3.up;
        public SoftJointLimitSpring twistLimitSpring { get; set; }
        public SoftJointLimit lowTwistLimit { get; set; }
        public SoftJointLimit highTwistLimit { get; set; }
        public SoftJointLimitSpring swingLimitSpring { get; set; }
        public SoftJointLimit swing1Limit { get; set; }
        public SoftJointLimit swing2Limit { get; set; }
        public bool enableProjection { get; set; }
        public float projectionDistance { get; set; }
        public float projectionAngle { get; set; }
    }
}
