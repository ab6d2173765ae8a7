using UnityEngine;
using System;
using FMODUnity;

/// <summary>
/// AdBlue supply: the engine uses AdBlue at a share of the diesel it burns.
/// </summary>
[Serializable]
public class TruckFeature_AdBlueVorrat : TruckFeature
{
    [HideInInspector] public Script_TruckFeatures script_TruckFeatures; 
    [HideInInspector] public float currentAdBlue;
    private const float shareOfDiesel = 0.05f;
    private float lastFuel;


    public void Update ()
    {
        Process();
    }

    public void Process()
    {
        float fuel = script_TruckFeatures.DieselVorrat.fuelTank.currentFuel;
        if (fuel < lastFuel)
        {
            currentAdBlue = Mathf.Max(0f, currentAdBlue - (lastFuel - fuel) * shareOfDiesel);
        }
        lastFuel = fuel;
    }
    
}
