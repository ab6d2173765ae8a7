/*
 * Every frame, writes Aussentemperatur as text to the dashboard field while ignition State is
 * above 1, and clears the field otherwise.
 */
using UnityEngine;
using System;
using FMODUnity;

[Serializable]
public class TruckFeature_Aussentemperatur : TruckFeature
{
    [HideInInspector] public Script_TruckFeatures script_TruckFeatures;
    [HideInInspector] public float Aussentemperatur;


    
    public void Update ()
    {
        Process();
    }

    public void Process()
    {
        if ( script_TruckFeatures.Zuendung.State > 1 )
        {
            // ToString uses the current culture's default float format, with no rounding and no
            // unit.
            script_TruckFeatures.Kontrollleuchten.Aussentemperatur.text = Aussentemperatur.ToString();
        }
        else
        {
            script_TruckFeatures.Kontrollleuchten.Aussentemperatur.text = string.Empty;
        }
    }
}
