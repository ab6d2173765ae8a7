/*
 * Holds a Script_TruckFeatures reference and calls an empty Process on every Update.
 */
using UnityEngine;
using System;
using FMODUnity;

[Serializable]
public class TruckFeature_ASR : TruckFeature
{
    [HideInInspector] public Script_TruckFeatures script_TruckFeatures;

	public void Update ()
    {
        Process();
	}

    public void Process()
    {
    }
}
