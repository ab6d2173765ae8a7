/*
 * Start stores this GameObject's StudioEventEmitter in GameHelper.Base.studioEventEmitter as the
 * shared ambient emitter, which Script_GetAmbientMasterControlReference also writes to. Each frame
 * after that, Rain is set to 1 or 0 whenever the weather switches into or out of rain.
 */
using UnityEngine;

public class Script_FMOD_register_AmbientMasterControl : MonoBehaviour
{
    private bool lastRainingState;

    // Use this for initialization
    void Start()
    {
        GameHelper.Base.studioEventEmitter = this.gameObject.GetComponent<FMODUnity.StudioEventEmitter>();
    }

    // Update is called once per frame
    void Update()
    {
        bool rainToSound = false;

        if (WeatherManager.instance != null)
        {
            if (WeatherManager.instance.currentWeather == WeatherType.Rain) { rainToSound = true; }
        }

        if (!rainToSound && rainToSound != lastRainingState)
        {
            GameHelper.Base.studioEventEmitter.SetParameter("Rain", 0);
            lastRainingState = rainToSound;
        }

        if (rainToSound && rainToSound != lastRainingState)
        {
            GameHelper.Base.studioEventEmitter.SetParameter("Rain", 1);
            lastRainingState = rainToSound;
        }

    }


}
