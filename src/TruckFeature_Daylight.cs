/*
 * Turns the daytime running lamps on when ignition State is at least 2 and Scheinwerfer is in
 * State 0, and off otherwise. Update recomputes State from scratch each frame, so a value written
 * from outside lasts only until the next Update.
 */
using UnityEngine;
using System;
using FMODUnity;

[Serializable]
public class TruckFeature_Daylight : TruckFeature
{
    [HideInInspector] public Script_TruckFeatures script_TruckFeatures;
    public GameObject Daylight_Front, Daylight_Back;

    [HideInInspector] public int State = 0;

    public void Update ()
    {
        State = 0;

        if (script_TruckFeatures.Zuendung.State >= 2 && script_TruckFeatures.Scheinwerfer.State == 0)
        {
            State = 1;
        }

        Process();
	}

    public void Process()
    {
        // Either lamp object may be left unassigned; the null checks simply skip it.
        if (State == 0)
        {
            if (Daylight_Front != null)
            {
                Daylight_Front.SetActive(false);
            }
            if (Daylight_Back != null)
            {
                Daylight_Back.SetActive(false);
            }
        }

        if (State == 1)
        {
            if (Daylight_Front != null)
            {
                Daylight_Front.SetActive(true);
            }
            if (Daylight_Back != null)
            {
                Daylight_Back.SetActive(true);
            }
            
        }
    }
}
