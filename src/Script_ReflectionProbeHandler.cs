/*
 * Each frame, copies the graphics settings onto a reflection probe.
 * GameHelper.Graphics.reflectionUpdate 0 or 1 picks per-face or no time slicing. reflectionQuality
 * 0, 1 or 2 picks the low, medium or high layer mask the probe culls with. Any other value leaves
 * the probe's current setting unchanged.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Script_ReflectionProbeHandler : MonoBehaviour
{
    // PROPERTIES //
    public ReflectionProbe reflectionProbe;

    public LayerMask layerMask_low;
    public LayerMask layerMask_medium;
    public LayerMask layerMask_high;

    // METHODS //
    private void Start()
    {
        // The handler survives scene loads, so the probe keeps following setting changes.
        DontDestroyOnLoad(gameObject);
    }

    // Update is called once per frame
    void Update()
    {
        // With no probe assigned, the handler does nothing.
        if (reflectionProbe != null)
        {
            if (GameHelper.Graphics.reflectionUpdate == 0)
            {
                reflectionProbe.timeSlicingMode = UnityEngine.Rendering.ReflectionProbeTimeSlicingMode.IndividualFaces;
            }
            if (GameHelper.Graphics.reflectionUpdate == 1)
            {
                reflectionProbe.timeSlicingMode = UnityEngine.Rendering.ReflectionProbeTimeSlicingMode.NoTimeSlicing;
            }

            if (GameHelper.Graphics.reflectionQuality == 0)
            {
                reflectionProbe.cullingMask = layerMask_low.value;
            }
            if (GameHelper.Graphics.reflectionQuality == 1)
            {
                reflectionProbe.cullingMask = layerMask_medium.value;
            }
            if (GameHelper.Graphics.reflectionQuality == 2)
            {
                reflectionProbe.cullingMask = layerMask_high.value;
            }
        }
    }
}
