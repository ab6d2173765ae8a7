/*
 * Sets the Ladekontrolle_Batterie lamp from State each frame: 0 hides it and 1 shows it in its
 * first colour, and neither branch writes it while the Kontrollleuchten test runs.
 */
using System;
using UnityEngine;

[Serializable]
public class TruckFeature_Ladekontrolle_Batterie : TruckFeature
{
	[HideInInspector]
	public Script_TruckFeatures script_TruckFeatures;

	[HideInInspector]
	public int State = 1;

	public void Update()
	{
		Process();
	}

	public void Process()
	{
		if (State == 0 && !script_TruckFeatures.Kontrollleuchten.isTesting1 && !script_TruckFeatures.Kontrollleuchten.isTesting2)
		{
			script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Ladekontrolle_Batterie);
		}
		if (State == 1 && !script_TruckFeatures.Kontrollleuchten.isTesting1 && !script_TruckFeatures.Kontrollleuchten.isTesting2)
		{
			script_TruckFeatures.Kontrollleuchten.setOn(script_TruckFeatures.Kontrollleuchten.Ladekontrolle_Batterie, script_TruckFeatures.Kontrollleuchten.Ladekontrolle_Batterie_Color1);
		}
		// Runs last and overrides both branches above, even during a lamp test: the lamp is hidden
		// whenever ignition State is 1 or less or ZuendungAn is true.
		if (script_TruckFeatures.Zuendung.State <= 1 || script_TruckFeatures.Zuendung.ZuendungAn)
		{
			script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Ladekontrolle_Batterie);
		}
	}
}
