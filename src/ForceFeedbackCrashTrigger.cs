/*
 * Turns trigger contacts on this object's collider into Logitech wheel collision forces on device
 * 0, scaled by the vehicle's local forward speed. Start fetches the root's ForceFeedbackManager
 * and Rigidbody and switches the collider to trigger mode. A ForwardCrash trigger fires once on
 * entry and a SideCrash trigger fires on every physics step while something stays inside. Both do
 * nothing while the manager's properties are disabled.
 */
using Obtenia.ForceFeedback;
using UnityEngine;

[RequireComponent(typeof(Collider))]
public class ForceFeedbackCrashTrigger : MonoBehaviour
{
    public enum SteeringWheelCrashType
    {
        ForwardCrash,
        SideCrash
    }

    public SteeringWheelCrashType crashType;

    private Collider coll;
    private Rigidbody rigidBody;
    private ForceFeedbackManager forceFeedbackManager;

    public int velocityMultiplier = 15;

    private void Start()
    {
        forceFeedbackManager = transform.root.GetComponent<ForceFeedbackManager>();
        rigidBody = transform.root.GetComponent<Rigidbody>();

        coll = GetComponent<Collider>();
        coll.isTrigger = true;
    }

    private void OnTriggerEnter(Collider other)
    {
        if (!forceFeedbackManager.forceFeedbackProperties.enabled)
        {
            return;
        }

        if (crashType == SteeringWheelCrashType.ForwardCrash)
        {
            Debug.Log("ForceFeedbackCrashTrigger Forward Crash with " + other.name);
            Vector3 localVelocity = transform.InverseTransformDirection(rigidBody.velocity);

            // The velocity is truncated to int before scaling, so a local z of -3.7 becomes -3,
            // times 15 gives -45, and Abs gives 45; any forward speed under 1 gives zero force.
            LogitechGSDK.LogiPlayFrontalCollisionForce(0, Mathf.Abs((int)localVelocity.z * velocityMultiplier));
        }
    }

    private void OnTriggerStay(Collider other)
    {
        if (!forceFeedbackManager.forceFeedbackProperties.enabled)
        {
            return;
        }

        if (crashType == SteeringWheelCrashType.SideCrash)
        {
            Debug.Log("ForceFeedbackCrashTrigger Side Crash with " + other.name);
            Vector3 localVelocity = transform.InverseTransformDirection(rigidBody.velocity);

            LogitechGSDK.LogiPlaySideCollisionForce(0, Mathf.Abs((int)localVelocity.z * velocityMultiplier));
        }
    }
}
