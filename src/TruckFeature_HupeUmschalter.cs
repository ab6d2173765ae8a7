using UnityEngine;

/// <summary>
/// Horn switch: 0 or 1 chooses the horn that TruckFeature_Hupe plays; the button toggles it.
/// </summary>
[System.Serializable]
public class TruckFeature_HupeUmschalter : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;
    [HideInInspector]
    public int State;

    public void Update()
    {
        if (script_TruckFeatures.player.GetButtonDown("Truck_HupeUmschalter") == true && Time.timeScale > 0)
        {
            State = State == 0 ? 1 : 0;
            Process();
        }
    }

    public void Process()
    {
        script_TruckFeatures.Hupe.Process();
    }
}
