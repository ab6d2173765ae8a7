/*
 * Shows the trailer's left and right Blinker objects according to State, which defaults to 1 and
 * is applied through Process on each Update: 0 shows left, 1 shows none, 2 shows right, 3 shows
 * both.
 */
using UnityEngine;

[System.Serializable]
public class TrailerFeature_Blinker : TruckFeature {

	[HideInInspector]
	public Script_TrailerFeatures scriptTrailerFeatures;

	public GameObject Blinker_Links;
	public GameObject Blinker_Rechts;

	[HideInInspector]
	public int State = 1;
	[HideInInspector]
	public int lastBlinkerState = 1;

	public void Update() {
		Process();
	}

	public void Process() {
		if(State == 0) {
			Blinker_Links.SetActive(true);
			Blinker_Rechts.SetActive(false);
			
			lastBlinkerState = 0;
		}
		
		if(State == 1) {
			Blinker_Links.SetActive(false);
			Blinker_Rechts.SetActive(false);
			
			lastBlinkerState = 1;
		}
		
		if(State == 2) {
			Blinker_Links.SetActive(false);
			Blinker_Rechts.SetActive(true);
			
			lastBlinkerState = 2;
		}
		
		if(State == 3) {
			// Only on entering state 3 do both child Animators restart "Blinker Mesh" at time 0,
			// so both sides flash in step. Staying in 3 does not restart them, and any other State
			// value changes nothing.
			if(lastBlinkerState != 3) {
				Blinker_Links.SetActive(true);
				Blinker_Rechts.SetActive(true);
				
				Blinker_Links.transform.GetChild(0).gameObject.GetComponent<Animator>().Play("Blinker Mesh", 0, 0f);
				Blinker_Rechts.transform.GetChild(0).gameObject.GetComponent<Animator>().Play("Blinker Mesh", 0, 0f);
				
			}
			
			lastBlinkerState = 3;	
		}
	}
}
