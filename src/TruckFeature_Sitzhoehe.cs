/*
 * Moves the cockpit camera while the seat buttons are held. Up and down move it in world space,
 * forward and back move it along the camera's own axis, each at Increment units per second.
 * currentDeltaY and currentDeltaZ track the total offset and are clamped to their min/max range.
 * The camera moves only while the tracked offset is strictly inside that range.
 */
using UnityEngine;

[System.Serializable]
public class TruckFeature_Sitzhoehe : TruckFeature
{
    [HideInInspector]
    public Transform CockitCamTrans;
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;

    public GameObject CockpitCam;

    public float maxDeltaY = 1f;
    public float minDeltaY = -0.5f;
    public float IncrementY = 0.01f;
    private float currentDeltaY;

    public float maxDeltaZ = 1f;
    public float minDeltaZ = -0.5f;
    public float IncrementZ = 0.01f;
    private float currentDeltaZ;

    public void Update()
    {
        if (script_TruckFeatures.player.GetButton("Truck_SitzhoeheHoch") == true && Time.timeScale > 0)
        {
            // The offset and the movement both use IncrementY times deltaTime; for example, 0.01 ×
            // 0.02 s gives 0.0002 per frame. Once the sum is clamped to maxDeltaY, the translation
            // stops.
            currentDeltaY += IncrementY * Time.deltaTime;
            if (currentDeltaY > maxDeltaY)
            {
                currentDeltaY = maxDeltaY;
            }
            if (currentDeltaY < maxDeltaY)
            {
                CockitCamTrans.Translate(new Vector3(0, IncrementY * Time.deltaTime, 0), Space.World);
            }
        }
        if (script_TruckFeatures.player.GetButton("Truck_SitzhoeheRunter") == true && Time.timeScale > 0)
        {
            currentDeltaY -= IncrementY * Time.deltaTime;
            if (currentDeltaY < minDeltaY)
            {
                currentDeltaY = minDeltaY;
            }
            if (currentDeltaY > minDeltaY)
            {
                CockitCamTrans.Translate(new Vector3(0, IncrementY * Time.deltaTime * -1, 0), Space.World);
            }
        }


        if (script_TruckFeatures.player.GetButton("Truck_SitzhoeheVor") == true && Time.timeScale > 0)
        {
            currentDeltaZ += IncrementZ * Time.deltaTime;
            if (currentDeltaZ > maxDeltaZ)
            {
                currentDeltaZ = maxDeltaZ;
            }
            if (currentDeltaZ < maxDeltaZ)
            {
                // Local rotation is reset to identity before each forward or back step. The
                // Self-space move then runs along the parent's forward axis, and any camera tilt
                // is dropped.
                CockitCamTrans.localRotation = new Quaternion(0, 0, 0, 1);
                CockitCamTrans.Translate(new Vector3(0, 0, IncrementZ * Time.deltaTime), Space.Self);
            }
        }
        if (script_TruckFeatures.player.GetButton("Truck_SitzhoeheZurueck") == true && Time.timeScale > 0)
        {
            currentDeltaZ -= IncrementZ * Time.deltaTime;
            if (currentDeltaZ < minDeltaZ)
            {
                currentDeltaZ = minDeltaZ;
            }
            if (currentDeltaZ > minDeltaZ)
            {
                CockitCamTrans.localRotation = new Quaternion(0, 0, 0, 1);
                CockitCamTrans.Translate(new Vector3(0, 0, IncrementZ * Time.deltaTime * -1), Space.Self);
            }
        }
    }
}
