/*
 * Pressing the Truck_Lichttest button with ignition State above 1 starts a walk through the lights
 * array, showing each entry for Duration seconds and stopping after the last. While the walk runs,
 * Process sets Blinker to State 1 and the Scheinwerfer and Nebelscheinwerfer features to State 0
 * every frame, and the Kippschalter component mirrors State. A second press, or ignition dropping
 * to 1 or below, ends the walk and hides every light.
 */
using System;
using UnityEngine;

[Serializable]
public class TruckFeature_Lichttest : TruckFeature
{
	[HideInInspector]
	public Script_TruckFeatures script_TruckFeatures;

	public float Duration;

	public GameObject Kippschalter;

	[HideInInspector]
	public int State;

	[HideInInspector]
	public int currentLightIndex;

	public GameObject[] lights;

	[HideInInspector]
	private float TimeCounter;

	public void Update()
	{
		if (script_TruckFeatures.player.GetButtonDown("Truck_Lichttest") && Time.timeScale > 0f)
		{
			if (State == 0 && script_TruckFeatures.Zuendung.State > 1)
			{
				State = 1;
				currentLightIndex = 0;
				for (int i = 0; i < lights.Length; i++)
				{
					lights[i].SetActive(value: false);
				}
			}
			else
			{
				State = 0;
				currentLightIndex = 0;
			}
		}
		Process();
	}

	public void Process()
	{
		if (State == 1 && script_TruckFeatures.Zuendung.State > 1)
		{
			script_TruckFeatures.Blinker.State = 1;
			script_TruckFeatures.Blinker.Process();
			script_TruckFeatures.Scheinwerfer.State = 0;
			script_TruckFeatures.Scheinwerfer.Process();
			script_TruckFeatures.Nebelscheinwerfer.State = 0;
			script_TruckFeatures.Nebelscheinwerfer.Process();
			script_TruckFeatures.Nebelscheinwerfer.State = 0;
			script_TruckFeatures.Nebelscheinwerfer.Process();
			// Assumes lights holds at least one entry; with an empty array this index throws.
			// Example: 4 lights and a Duration of 0.5 give about 2 seconds before State returns to
			// 0.
			lights[currentLightIndex].SetActive(value: true);
			TimeCounter += Time.deltaTime;
			if (TimeCounter >= Duration)
			{
				TimeCounter = 0f;
				lights[currentLightIndex].SetActive(value: false);
				currentLightIndex++;
				if (currentLightIndex >= lights.Length)
				{
					currentLightIndex = 0;
					State = 0;
				}
			}
		}
		// Also runs right after the last light finishes, because State was set to 0 above in the
		// same call.
		if (State == 0 || script_TruckFeatures.Zuendung.State <= 1)
		{
			currentLightIndex = 0;
			currentLightIndex = 0;
			for (int i = 0; i < lights.Length; i++)
			{
				lights[i].SetActive(value: false);
			}
			State = 0;
			TimeCounter = 0f;
		}
		setState_Kippschalter(State);
	}

	private void setState_Kippschalter(int state)
	{
		Kippschalter.GetComponent<Script_Schaltertyp_Kippschalter>().StateIndex = state;
		Kippschalter.GetComponent<Script_Schaltertyp_Kippschalter>().process();
	}
}
