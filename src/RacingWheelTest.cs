/*
 * Drives the wheel's damper and spring effects on controller slot 0 from Inspector toggles. It
 * initialises the native library once in Start, then each frame calls Update and either plays or
 * stops each of the two effects.
 */
using UnityEngine;
using RacingWheelSDK;

public class RacingWheelTest : MonoBehaviour {
    [Header("Damping")]
    public  bool dampingToggle;

    [Range(0f, 100f)]
    public int dampingValue = 50;

    [Header("Spring Force")]
    public bool springForceToggle;
    public int  offsetPercentage;
    public int  saturationPercentage;
    public int  coefficientPercentage;

    [Header("Bumpy Road")]
    public bool bumpyRoadToggle;

    [Range(0f, 100f)]
    public int bumpyRoadMagnitude = 50;

    [Header("Dirt Road")]
    public bool dirtRoadToggle;

    [Range(0f, 100f)]
    public int dirtRoadMagnitude = 50;

    [Header("Slippery Road")]
    public bool slipperyRoadToggle;

    [Range(0f, 100f)]
    public int slipperyRoadMagnitude = 50;

    // Start is called before the first frame update
    void Start() {
        Debug.Log("Wheel Identifier ID:" + RacingWheel.Init());
        Debug.Log("Connected:" + RacingWheel.IsConnected(0));
    }

    // Update is called once per frame
    void Update() {
        Debug.Log("Update:" + RacingWheel.Update());

        // Play or Stop runs every frame, so a change to a toggle or value in the Inspector takes
        // effect on the next frame.
        if (dampingToggle) {
            Debug.Log(RacingWheel.PlayDamperForce(0, dampingValue));
        } else {
            RacingWheel.StopDamperForce(0);
        }

        if (springForceToggle) {
            RacingWheel.PlaySpringForce(0, offsetPercentage, saturationPercentage, coefficientPercentage);
        } else {
            RacingWheel.StopSpringForce(0);
        }
    }
}
