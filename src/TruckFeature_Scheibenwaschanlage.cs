/*
 * Calls Process every Update, but Process is empty, so the component changes nothing per frame.
 */
using System;
using UnityEngine;

[Serializable]
public class TruckFeature_Scheibenwaschanlage : TruckFeature
{
	[HideInInspector]
	public Script_TruckFeatures scriptTruckFeatures;

	public void Update()
	{
		Process();
	}

	public void Process()
	{
	}
}
