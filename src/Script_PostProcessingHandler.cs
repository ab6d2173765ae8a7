/**************************************************
*
*   Logistics Error
*
***************************************************
* Script_PostProcessingHandler
*/

using UnityEngine;

using UnityEngine.Rendering.PostProcessing;

using GameHelper;
using Graphics = GameHelper.Graphics;

/// <summary>
/// Each frame, clamps the sky's light intensity, remaps it linearly onto an auto exposure key
/// value, and sets colour grading post exposure from a default plus the Graphics.brightness
/// setting.
/// </summary>
public class Script_PostProcessingHandler : MonoBehaviour
{
    public TOD_Sky tod_Sky;

    public PostProcessVolume postProcessVolume;

    private AutoExposure autoExposure;
    private ColorGrading colorGrading;

    public float default_PostExposureValue;

    public float lightIntensity_Min = 0.05f;
    public float lightIntensity_Max = 1.9f;
    public float exposureCompensation_Min = 0.05f;
    public float exposureCompensation_Max = 0.35f;

    // Use this for initialization
    void Start()
    {
        // TryGetSettings leaves the field null when the profile lacks that effect, which is why
        // Update checks both for null.
        postProcessVolume.profile.TryGetSettings(out autoExposure);
        postProcessVolume.profile.TryGetSettings(out colorGrading);
    }

    // Update is called once per frame
    void Update()
    {
        // Clamping to [lightIntensity_Min, lightIntensity_Max] keeps the remapped key value inside
        // the exposure compensation range.
        float value = tod_Sky.LightIntensity;

        if (value < lightIntensity_Min)
            value = lightIntensity_Min;

        if (value > lightIntensity_Max)
            value = lightIntensity_Max;

        // With the defaults, an intensity of 0.975, halfway between 0.05 and 1.9, gives 0.05 +
        // 0.925 * 0.3 / 1.85 = 0.2.
        float exposureCompensation = remap(value, lightIntensity_Min, lightIntensity_Max, exposureCompensation_Min, exposureCompensation_Max);

        if (autoExposure != null)
        {
            autoExposure.enabled.value = Graphics.autoExposure;
            autoExposure.enabled.Override(Graphics.autoExposure);
            autoExposure.keyValue.Override(exposureCompensation);
            autoExposure.active = true;
        }

        if (colorGrading != null)
        {
            colorGrading.enabled.Override(true);
            // Graphics.brightness is added on top of the Inspector default, so a brightness of 0
            // leaves the default unchanged.
            colorGrading.postExposure.Override(default_PostExposureValue + Graphics.brightness);

            colorGrading.active = true;
        }


    } // void Update()

    /// <summary>
    /// Linear remap from range A to range B. If highRangeA equals lowRangeA, the float division
    /// yields infinity or NaN rather than throwing.
    /// </summary>
    public float remap(float value, float lowRangeA, float highRangeA, float lowRangeB, float highRangeB)
    {
        return lowRangeB + (value - lowRangeA) * (highRangeB - lowRangeB) / (highRangeA - lowRangeA);
    }
}
