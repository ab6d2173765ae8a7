/*
 * Update calls Process each frame, and Process has no statements, so no state changes.
 */
using UnityEngine;

[System.Serializable]
public class TruckFeature_Spurhalteassistent : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;

    public void Update()
    {
        Process();
    }

    public void Process()
    {

    }
}
