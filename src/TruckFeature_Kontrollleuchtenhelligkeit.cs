/*
 * Stores a hidden Helligkeit float and calls an empty Process each Update, so it changes no state
 * by itself.
 */
using System;
using UnityEngine;

[Serializable]
public class TruckFeature_Kontrollleuchtenhelligkeit : TruckFeature
{
	[HideInInspector]
	public Script_TruckFeatures script_TruckFeatures;

	[HideInInspector]
	public float Helligkeit;

	public void Update()
	{
		Process();
	}

	public void Process()
	{
	}
}
