/*
 * Serializable record pairing a left and right wheel collider with two boolean flags.
 */
using UnityEngine;

[System.Serializable]
public class AxleInfo
{
    public WheelCollider leftWheel;
    public WheelCollider rightWheel;
    public bool motor;
    public bool steering;
}
