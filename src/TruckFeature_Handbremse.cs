using UnityEngine;

/// <summary>
/// Handbrake: 0 released, 1 set. The truck starts with it set, like the trailer's wheels; the
/// button toggles it.
/// </summary>
[System.Serializable]
public class TruckFeature_Handbremse : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;
    [HideInInspector]
    public AxisCarController cc;
    [HideInInspector]
    public int State = 1;

    public void Update()
    {
        if (script_TruckFeatures.player.GetButtonDown("Truck_Handbremse") == true && Time.timeScale > 0)
        {
            State = State == 0 ? 1 : 0;
        }
        Process();
    }

    public void Process()
    {
        cc.handbrake = State;
    }
}
