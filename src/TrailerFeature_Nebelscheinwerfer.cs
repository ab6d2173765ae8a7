/*
 * Applies State to the trailer's fog lamps on each Update: 0 turns both off, 1 shows only
 * Nebelscheinwerfer, 2 shows both, and any other value leaves them unchanged.
 */
using UnityEngine;

[System.Serializable]
public class TrailerFeature_Nebelscheinwerfer : TruckFeature {

	public GameObject Nebelscheinwerfer;
	public GameObject Nebelschlussleuchte;
	
	[HideInInspector]
	public int State = 0;
	
	public void Update() {
		Process();
	}

	public void Process () {
		if(State == 0) {
			Nebelscheinwerfer.SetActive(false);
			Nebelschlussleuchte.SetActive(false);
		}
		
		if(State == 1){
			Nebelscheinwerfer.SetActive(true);
			Nebelschlussleuchte.SetActive(false);
		}
		
		if(State == 2){
			Nebelscheinwerfer.SetActive(true);
			Nebelschlussleuchte.SetActive(true);
		}
	}
}
