using UnityEngine;

/// <summary>
/// Horn: sounds while State is 1, held by the button or switched by the cab switch. The horn
/// switch (HupeUmschalter) chooses which horn the emitter plays.
/// </summary>
[System.Serializable]
public class TruckFeature_Hupe : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;
    public FMODUnity.StudioEventEmitter studioEventEmitter;
    [HideInInspector]
    public int State;

    public void Update()
    {
        if (script_TruckFeatures.player.GetButtonDown("Truck_Hupe") == true && Time.timeScale > 0)
        {
            State = 1;
            Process();
        }
        if (script_TruckFeatures.player.GetButtonUp("Truck_Hupe") == true)
        {
            State = 0;
            Process();
        }
    }

    public void Process()
    {
        studioEventEmitter.SetParameter("State", script_TruckFeatures.HupeUmschalter.State);
        studioEventEmitter.gameObject.SetActive(State == 1);
    }
}
