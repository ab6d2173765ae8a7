/*
 * Drives the central warning lamp every frame from State, which starts at 1 (on, with colour 2);
 * State 0 turns it off. Both branches are skipped during a lamp test. When the ignition step is 1
 * or below, the lamp is forced off afterwards, even while a test runs.
 */
using UnityEngine;

[System.Serializable]
public class TruckFeature_zentraleWarnleuchte : TruckFeature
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
        if (State == 0)
        {
            if (script_TruckFeatures.Kontrollleuchten.isTesting1 == false && script_TruckFeatures.Kontrollleuchten.isTesting2 == false)
            {
                script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.zentraleWarnleuchte);
            }
        }

        if (State == 1)
        {
            if (script_TruckFeatures.Kontrollleuchten.isTesting1 == false && script_TruckFeatures.Kontrollleuchten.isTesting2 == false)
            {
                script_TruckFeatures.Kontrollleuchten.setOn(script_TruckFeatures.Kontrollleuchten.zentraleWarnleuchte, script_TruckFeatures.Kontrollleuchten.zentraleWarnleuchte_Color2);
            }
        }

        // Runs after the State branches, so a low ignition step overrides them in the same frame.
        if (script_TruckFeatures.Zuendung.State <= 1)
		{
			script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.zentraleWarnleuchte);
		}
    }
}
