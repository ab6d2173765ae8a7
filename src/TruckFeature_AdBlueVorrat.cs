using UnityEngine;
using System;
using FMODUnity;

/// <summary>
/// currentAdBlue is only stored. Process does not read or change it.
/// </summary>
[Serializable]
public class TruckFeature_AdBlueVorrat : TruckFeature
{
    [HideInInspector] public Script_TruckFeatures script_TruckFeatures; 
    [HideInInspector] public float currentAdBlue;


    public void Update ()
    {
        Process();
    }

    public void Process()
    {

    }
    
}
