/*
 * Copies two inspector values, puddle wetness and thin-layer wetness, into global shader floats
 * every frame and on each inspector edit. Init looks up the property IDs in Awake and Start, and
 * in OnValidate when they are still unset, so UpdateWetness has valid IDs before it writes.
 */
using UnityEngine;

public class LuxTruckDynamicWetness : MonoBehaviour
{
    //Usage: Sets the global wetness values used by LuxTruck Shaders.

    [Header("Global Wetness")]
    [Space(4)]
    [Range(0.0f, 1.0f)]
    public float Puddles;
    [Range(0.0f, 1.0f)]
    public float ThinLayer;

    WeatherManager weatherManager;
    WeatherType lastWeatherType;

    float currentPuddleLerpTime;
    float currentThinLayerLerpTime;

    public float PuddleFadeInLerpInSeconds = 10;
    public float PuddleFadeOutLerpInSeconds = 180;
    public float ThinLayerFadeInLerpInSeconds = 2;
    public float ThinLayerFadeOutLerpInSeconds = 60;

    float timeSinceWeatherSwitch;

    bool lastRainEmit;

    /// <summary>
    /// -1 marks an ID that has not been looked up yet. OnValidate tests for it because in the
    /// editor OnValidate can run before Awake.
    /// </summary>
    int GlobalWetnessPuddlesPID = -1;
    int GlobalWetnessThinLayerPID = -1;

    void Awake()
    {
        Init();
    }

	void Start ()
    {
        Init();
	}

	void Update ()
    {
        UpdateWetness();
    }

    void OnValidate()
    {
        if(GlobalWetnessPuddlesPID == -1)
        {
            Init();
        }

        UpdateWetness();
    }

    void Init()
    {
        GlobalWetnessPuddlesPID = Shader.PropertyToID("_LuxTruck_GlobalWetnessPuddles");
        GlobalWetnessThinLayerPID = Shader.PropertyToID("_LuxTruck_GlobalWetnessThinLayer");
    }

    void UpdateWetness()
    {
        UpdateRain();

        Shader.SetGlobalFloat(GlobalWetnessPuddlesPID, Puddles);
        Shader.SetGlobalFloat(GlobalWetnessThinLayerPID, ThinLayer);
    }

    void UpdateRain()
    {

    }

    /// <summary>
    /// OnPuddlesUpdate and OnThinLayerUpdate only store the value; it reaches shaders on the next
    /// UpdateWetness.
    /// </summary>
    void OnPuddlesUpdate(float value)
    {
        Puddles = value;
    }

    void OnThinLayerUpdate(float value)
    {
        ThinLayer = value;
    }
}
