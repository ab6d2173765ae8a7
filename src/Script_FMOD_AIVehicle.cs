/*
 * Drives an AI vehicle's FMOD event from its Rigidbody. Each frame it sends the speed, and it
 * sends Rain 1 or 0 only when the weather switches into or out of rain.
 */
using UnityEngine;
using RealisticEyeMovements;

public class Script_FMOD_AIVehicle : MonoBehaviour
{
    public Rigidbody theRigid;

    public FMODUnity.StudioEventEmitter studioEventEmitter;

    private bool lastRainingState;


    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (theRigid)
        {
            float movingSpeed = Mathf.Abs(theRigid.velocity.magnitude);
            // Scaled by 3.6, the metres-per-second to kilometres-per-hour factor; 10 becomes 36.
            float realSpeed = movingSpeed * 3.6f;

            bool rainToSound = false;

            if (WeatherManager.instance != null)
            {
                if (WeatherManager.instance.currentWeather == WeatherType.Rain) { rainToSound = true; }
            }

            // lastRainingState starts false, so if it never rains no Rain value is ever sent.
            if (!rainToSound && rainToSound != lastRainingState)
            {
                studioEventEmitter.SetParameter("Rain", 0);
                lastRainingState = rainToSound;
            }

            if (rainToSound && rainToSound != lastRainingState)
            {
                studioEventEmitter.SetParameter("Rain", 1);
                lastRainingState = rainToSound;
            }

            studioEventEmitter.SetParameter("Speed", realSpeed);
        }
    }
}
