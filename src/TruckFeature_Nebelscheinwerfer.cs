/*
 * Runs a three-step switch over the fog lights: State 0 turns both off, 1 turns on the front
 * Nebelscheinwerfer, and 2 also turns on the rear Nebelschlussleuchte. Two buttons step State up
 * and down within 0 to 2. While ZuendungAn is false, State is forced to 0 and input is ignored.
 * Process applies State to the light objects, the Ziehschalter component, the dashboard lamps and,
 * when Trailer is set, the trailer's Nebelscheinwerfer feature. Process is called every frame, and
 * also by Lichttest after it sets State.
 */
using System;
using UnityEngine;

[Serializable]
public class TruckFeature_Nebelscheinwerfer : TruckFeature
{
	[HideInInspector]
	public Script_TruckFeatures script_TruckFeatures;

	public GameObject Nebelscheinwerfer;

	public GameObject Nebelschlussleuchte;

	public GameObject Ziehschalter;

	[HideInInspector]
	public int State;

	public void Update()
	{
		// Process runs once unconditionally each frame, so changes to Scheinwerfer State or the
		// end of a lamp test are picked up even without input.
		Process();
		// With ignition off the switch goes back to 0, and Process runs again so the lights go off
		// in this same frame.
		if (!script_TruckFeatures.Zuendung.ZuendungAn)
		{
			State = 0;
			Process();
			return;
		}
		if (script_TruckFeatures.player.GetButtonDown("Truck_NebelscheinwerferVor") && Time.timeScale > 0f)
		{
			// Clamped rather than wrapped: pressing forward at 2 stays at 2, and pressing back at
			// 0 stays at 0.
			State++;
			if (State > 2)
			{
				State = 2;
			}
			Process();
		}
		if (script_TruckFeatures.player.GetButtonDown("Truck_NebelscheinwerferZurueck") && Time.timeScale > 0f)
		{
			State--;
			if (State < 0)
			{
				State = 0;
			}
			Process();
		}
	}

	public void Process()
	{
		if (State == 0)
		{
			Nebelscheinwerfer.SetActive(value: false);
			Nebelschlussleuchte.SetActive(value: false);
			setState_Ziehschalter(0);
			// Lamp images are written only outside the Kontrollleuchten test, so the test colours
			// are not overwritten during the sequence.
			if (!script_TruckFeatures.Kontrollleuchten.isTesting1 && !script_TruckFeatures.Kontrollleuchten.isTesting2)
			{
				script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Nebelscheinwerfer);
				script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Nebelschlussleuchte);
			}
			if (script_TruckFeatures.Trailer != null)
			{
				script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Nebelscheinwerfer.State = State;
				script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Nebelscheinwerfer.Process();
			}
		}
		if (State == 1)
		{
			Nebelscheinwerfer.SetActive(value: true);
			Nebelschlussleuchte.SetActive(value: false);
			// When Scheinwerfer State is 3, the front fog light and its lamp are forced off, while
			// State and the Ziehschalter stay at 1.
			if (script_TruckFeatures.Scheinwerfer.State == 3)
			{
				Nebelscheinwerfer.SetActive(value: false);
			}
			setState_Ziehschalter(1);
			if (!script_TruckFeatures.Kontrollleuchten.isTesting1 && !script_TruckFeatures.Kontrollleuchten.isTesting2)
			{
				script_TruckFeatures.Kontrollleuchten.setOn(script_TruckFeatures.Kontrollleuchten.Nebelscheinwerfer, script_TruckFeatures.Kontrollleuchten.Nebelscheinwerfer_Color1);
				if (script_TruckFeatures.Scheinwerfer.State == 3)
				{
					script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Nebelscheinwerfer);
				}
				script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Nebelschlussleuchte);
			}
			// The trailer gets the same State and processes it at once, so its fog lights follow
			// the truck's in the same frame.
			if (script_TruckFeatures.Trailer != null)
			{
				script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Nebelscheinwerfer.State = State;
				script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Nebelscheinwerfer.Process();
			}
		}
		if (State == 2)
		{
			Nebelscheinwerfer.SetActive(value: true);
			Nebelschlussleuchte.SetActive(value: true);
			if (script_TruckFeatures.Scheinwerfer.State == 3)
			{
				Nebelscheinwerfer.SetActive(value: false);
			}
			setState_Ziehschalter(2);
			if (!script_TruckFeatures.Kontrollleuchten.isTesting1 && !script_TruckFeatures.Kontrollleuchten.isTesting2)
			{
				script_TruckFeatures.Kontrollleuchten.setOn(script_TruckFeatures.Kontrollleuchten.Nebelscheinwerfer, script_TruckFeatures.Kontrollleuchten.Nebelscheinwerfer_Color1);
				if (script_TruckFeatures.Scheinwerfer.State == 3)
				{
					script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Nebelscheinwerfer);
				}
				script_TruckFeatures.Kontrollleuchten.setOn(script_TruckFeatures.Kontrollleuchten.Nebelschlussleuchte, script_TruckFeatures.Kontrollleuchten.Nebelschlussleuchte_Color1);
			}
			if (script_TruckFeatures.Trailer != null)
			{
				script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Nebelscheinwerfer.State = State;
				script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Nebelscheinwerfer.Process();
			}
		}
	}

	private void setState_Ziehschalter(int state)
	{
		Ziehschalter.GetComponent<Script_Schaltertyp_Ziehschalter>().StateIndex = state;
		Ziehschalter.GetComponent<Script_Schaltertyp_Ziehschalter>().process();
	}
}
