/*
 * Feeds a brake FMOD event every frame with drivetrain speed in km/h, the cockpit camera state,
 * and the CarController brake input. When a source is unassigned, its parameter is simply not
 * updated.
 */
using UnityEngine;
using RealisticEyeMovements;

public class Script_FMOD_Truck_BrakeSound : MonoBehaviour
{
    public Drivetrain drivetrain;

    public Transform cockpitCamTransform;

    public CarController carController;

    public FMODUnity.StudioEventEmitter studioEventEmitter;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (drivetrain)
        {
            // 1.) Realspeed;
            float movingSpeed = Mathf.Abs(drivetrain.velo);
            float realSpeed = movingSpeed * 3.6f;
            studioEventEmitter.SetParameter("Speed", realSpeed);
        }

        if (cockpitCamTransform)
        {
            if (cockpitCamTransform.gameObject.activeInHierarchy)
            {
                studioEventEmitter.SetParameter("Cockpit", 1);
            }
            else
            {
                studioEventEmitter.SetParameter("Cockpit", 0);
            }


        }

        if (carController)
        {
            // Sent as is, with no scaling.
            float brakeForce = carController.brake;
            studioEventEmitter.SetParameter("Brakeforce", brakeForce);
        }
    }
}
