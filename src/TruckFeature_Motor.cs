/*
 * Calls Process every Update, but Process is empty, so nothing changes per frame.
 */
using System;
using UnityEngine;

[Serializable]
public class TruckFeature_Motor : TruckFeature
{
	[HideInInspector]
	public Script_TruckFeatures script_TruckFeatures;

	public void Update()
	{
		Process();
	}

	public void Process()
	{
	}
}
