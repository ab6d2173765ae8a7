/*
 * Serializable record of a truck feature's Name, Manufacturer and Price, with Available hidden.
 */
using UnityEngine;

[System.Serializable]
public class TruckFeature {
	[HideInInspector]
	public bool Available;
	public string Name;
	public string Manufacturer;
	public float Price;
}
