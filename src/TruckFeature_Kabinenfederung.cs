using UnityEngine;

/// <summary>
/// Cab suspension. init, Update and Process do nothing yet.
/// </summary>
[System.Serializable]
public class TruckFeature_Kabinenfederung : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;

    public void init()
    {
    }

    public void Update()
    {
        Process();
    }

    public void Process()
    {
    }
}
