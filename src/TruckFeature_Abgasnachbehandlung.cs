/*
 * Keeps the exhaust-aftertreatment warning lamp on the dashboard in line with State. State 0
 * switches the lamp off and State 1 lights it in Abgasnachbehandlung_Color1, but either only while
 * neither lamp test (isTesting1, isTesting2) is running. Any other State leaves the lamp alone.
 */
using UnityEngine;
using System;
using FMODUnity;

[Serializable]
public class TruckFeature_Abgasnachbehandlung : TruckFeature
{
    [HideInInspector] public Script_TruckFeatures script_TruckFeatures;
    [HideInInspector] public int State = 1;


	public void Update ()
    {
        Process();
    }

    public void Process()
    {
        if (State == 0 && script_TruckFeatures.Kontrollleuchten.isTesting1 == false && script_TruckFeatures.Kontrollleuchten.isTesting2 == false)
        {
            script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Abgasnachbehandlung);
        }

        if (State == 1 && script_TruckFeatures.Kontrollleuchten.isTesting1 == false && script_TruckFeatures.Kontrollleuchten.isTesting2 == false)
        {
            script_TruckFeatures.Kontrollleuchten.setOn(script_TruckFeatures.Kontrollleuchten.Abgasnachbehandlung, script_TruckFeatures.Kontrollleuchten.Abgasnachbehandlung_Color1);
        }

        // This check comes last so it overrides the State branches. With ignition State at most 1,
        // or while ZuendungAn is set, the lamp is off regardless of State and of a running lamp
        // test.
        if (script_TruckFeatures.Zuendung.State <= 1 || script_TruckFeatures.Zuendung.ZuendungAn == true)
        {
            script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Abgasnachbehandlung);
        }
    }
}
