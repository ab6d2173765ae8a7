/*
 * Plays a one-shot gear-change sound. Each frame it turns the drivetrain gear into a label, and
 * when the label changes while no sound is playing, it switches the emitter's GameObject off and
 * on. It switches the object off again after shiftTime seconds. It also mirrors the cockpit camera
 * state into Cockpit.
 */
using UnityEngine;
using RealisticEyeMovements;

public class Script_FMOD_Truck_GearshiftSound : MonoBehaviour
{
    public Drivetrain drivetrain;

    public Transform cockpitCamTransform;

    public CarController carController;

    public FMODUnity.StudioEventEmitter studioEventEmitter;

    [HideInInspector]
    private string currentGear = string.Empty;

    [HideInInspector]
    private string lastCurrentGear = string.Empty;

    private bool soundIsPlaying;

    private float currentSoundTime;

    private float maxSoundTime;

    // Use this for initialization
    void Start()
    {
        currentGear = string.Empty;
        soundIsPlaying = false;
        // Read once, so later changes to shiftTime do not alter the sound length. Start needs
        // drivetrain assigned.
        maxSoundTime = drivetrain.shiftTime;
    }

    // Update is called once per frame
    void Update()
    {
        if (drivetrain)
        {
            // Gears below neutral read as "R", neutral reads as "N", and higher gears count from
            // 1: neutral 1 and gear 3 give "2".
            if (drivetrain.gear < drivetrain.neutral)
            {
                currentGear = "R";
            }
            else if (drivetrain.gear == drivetrain.neutral)
            {
                currentGear = "N";
            }
            else
            {
                currentGear = (drivetrain.gear - drivetrain.neutral).ToString();
            }


            // The timer runs before the gear check, so a sound that ends this frame can be
            // restarted by a change in the same frame.
            if (!soundIsPlaying) { currentSoundTime = 0f; }
            else
            {
                currentSoundTime += Time.deltaTime;
                if (currentSoundTime >= maxSoundTime)
                {
                    soundIsPlaying = false;
                    studioEventEmitter.gameObject.SetActive(false);
                }
            }

            // lastCurrentGear starts empty, so the first frame counts as a change. A change during
            // playback still updates it, so that change is absorbed and never played.
            if (lastCurrentGear != currentGear)
            {
                lastCurrentGear = currentGear;

                if (!soundIsPlaying)
                {
                    // Turning the object off first forces a fresh enable even when it is already
                    // active.
                    studioEventEmitter.gameObject.SetActive(false);
                    studioEventEmitter.gameObject.SetActive(true);
                    soundIsPlaying = true;
                }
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
