/*
 * Maps brake and reverse onto the trailer's lamp objects: each Update calls Process, which
 * switches the Bremslicht pair from brake and the Rueckfahrlicht pair from reverse.
 */
using UnityEngine;

[System.Serializable]
public class TrailerFeature_BremsRueckfahrlicht : TruckFeature {

	[HideInInspector]
	public Script_TrailerFeatures script_TrailerFeatures;
	[HideInInspector]
	public CarController cc;
	public GameObject Bremslicht_Links;
	public GameObject Bremslicht_Rechts;
	public GameObject Rueckfahrlicht_Links;
	public GameObject Rueckfahrlicht_Rechts;
	
	[HideInInspector]
	public float brake;
	[HideInInspector]
	public bool reverse;
	
	public void Update() {
		Process();
	}

	public void Process() {
		// Brake lamps go on for any brake above 0 and off only at exactly 0. A negative brake
		// matches neither test and leaves them as they were.
		if(brake == 0) {
			Bremslicht_aus();
		}
		
		if(brake > 0) {
			Bremslicht_an();
		}
		
		if(!reverse) {
			Rueckfahrlicht_aus();
		}
		
		if(reverse) {
			Rueckfahrlicht_an();
		}
	}
	
	public void Bremslicht_an() {
		Bremslicht_Links.SetActive(true);
		Bremslicht_Rechts.SetActive(true);
	}
	
	public void Bremslicht_aus() {
		Bremslicht_Links.SetActive(false);
		Bremslicht_Rechts.SetActive(false);
	}
	
	public void Rueckfahrlicht_an() {
		Rueckfahrlicht_Links.SetActive(true);
		Rueckfahrlicht_Rechts.SetActive(true);
	}
	
	public void Rueckfahrlicht_aus() {
		Rueckfahrlicht_Links.SetActive(false);
		Rueckfahrlicht_Rechts.SetActive(false);
	}
	
}
