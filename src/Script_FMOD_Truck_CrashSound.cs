/*
 * Plays a crash FMOD event by switching the emitter's GameObject on while the drivetrain reports a
 * collision and off once the flag clears. It also mirrors the cockpit camera state into Cockpit
 * every frame.
 */
using UnityEngine;
using RealisticEyeMovements;

public class Script_FMOD_Truck_CrashSound : MonoBehaviour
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

            // The active-state check makes this fire once per collision: Speed is captured at
            // impact and not updated while the flag stays set. A hit at 12 m/s sends 43.2.
            if(drivetrain.collisionDetected && !studioEventEmitter.gameObject.activeInHierarchy)
            {
                studioEventEmitter.SetParameter("Speed", realSpeed);
                studioEventEmitter.gameObject.SetActive(true);
            }

            if (!drivetrain.collisionDetected && studioEventEmitter.gameObject.activeInHierarchy)
            {
                studioEventEmitter.SetParameter("Speed", 0f);
                studioEventEmitter.gameObject.SetActive(false);
            }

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
    }
}
