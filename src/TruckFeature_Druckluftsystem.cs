using UnityEngine;

/// <summary>
/// Compressed-air system. systemPressure holds the pressure that the warning hints read.
/// </summary>
[System.Serializable]
public class TruckFeature_Druckluftsystem : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;
    [HideInInspector]
    public float systemPressure;

    public void Update()
    {
        Process();
    }

    public void Process()
    {
    }
}
