/*
 * Controls the headlights as a four-step switch: 0 off, 1 parking lights, 2 dipped beam, 3 high
 * beam. Forward and back presses move State within 0..3. Holding the flasher button forces step 3,
 * and releasing it restores the step saved on the press. Each change goes through Process, which
 * sets the light objects for that step, turns the rotary switch, sets the dashboard lamps unless a
 * lamp test runs, and passes the step to an attached trailer. changeEmmisiveValue then sets the
 * emission of the listed materials from State.
 */
using UnityEngine;

[System.Serializable]
public class TruckFeature_Scheinwerfer : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;
    /// <summary>
    /// Each light has a world object and a cabin copy; Process always toggles both together.
    /// </summary>
    public GameObject Standlicht_links;
    public GameObject Standlicht_links_Cabin;
    public GameObject Standlicht_rechts;
    public GameObject Standlicht_rechts_Cabin;
    public GameObject Abblendlicht_links;
    public GameObject Abblendlicht_links_Cabin;
    public GameObject Abblendlicht_rechts;
    public GameObject Abblendlicht_rechts_Cabin;
    public GameObject Fernlicht_links;
    public GameObject Fernlicht_links_Cabin;
    public GameObject Fernlicht_rechts;
    public GameObject Fernlicht_rechts_Cabin;
    public GameObject Drehschalter;

    /// <summary>
    /// Renderers whose shared materials get their emission colour from changeEmmisiveValue. Because
    /// the materials are shared, the change reaches every renderer that uses them.
    /// </summary>
    public MeshRenderer[] meshRendererList;
    /// <summary>
    /// Factor and colour used when the lights are off. The max pair is used for steps 1 and 2, and
    /// for step 3 unless lastNormalMode is 0.
    /// </summary>
    public float minEmissiveValue;
    public Color minEmissiveColor;

    public Color maxEmissiveColor;
    public float maxEmissiveValue = 1;

    [HideInInspector]
    public int State;

    /// <summary>
    /// The step to return to after the flasher is released: the one it was pressed at, or the last
    /// step below 3 that Process applied.
    /// </summary>
    private int lastNormalMode;

    public void Update()
    {
        // Runs every frame as well as after each change, so the emission follows State even when
        // State is set from outside Update.
        changeEmmisiveValue();

        // Steps change on press, only while timeScale is above 0, and State is clamped to 0..3
        // before Process.
        if (script_TruckFeatures.player.GetButtonDown("Truck_ScheinwerferVor") == true && Time.timeScale > 0)
        {
            State += 1;
            if (State > 3)
            {
                State = 3;
            }
            Process();
            changeEmmisiveValue();
        }

        if (script_TruckFeatures.player.GetButtonDown("Truck_ScheinwerferZurueck") == true && Time.timeScale > 0)
        {
            State -= 1;
            if (State < 0)
            {
                State = 0;
            }
            Process();
            changeEmmisiveValue();
        }

        // The flasher remembers the step it was pressed at, high beam included.
        if (script_TruckFeatures.player.GetButtonDown("Truck_ScheinwerferLichthupe") == true && Time.timeScale > 0)
        {
            lastNormalMode = State;
        }

        // While the flasher is held, Process and the emission update run every frame at step 3.
        // Because the step-3 branch of Process leaves lastNormalMode alone, the step saved on the
        // press frame survives.
        if (script_TruckFeatures.player.GetButton("Truck_ScheinwerferLichthupe") == true && Time.timeScale > 0)
        {
            State = 3;
            Process();
            changeEmmisiveValue();
        }
        if (script_TruckFeatures.player.GetButtonUp("Truck_ScheinwerferLichthupe") == true && Time.timeScale > 0)
        {
            // For example, pressed at step 2, the lights show high beam while held and return to
            // dipped beam on release.
            State = lastNormalMode;
            Process();
            changeEmmisiveValue();
        }
    }

    public void Process()
    {
        if (State == 0)
        {
            lastNormalMode = 0;
            Standlicht_links.SetActive(false);
            Standlicht_links_Cabin.SetActive(false);

            Standlicht_rechts.SetActive(false);
            Standlicht_rechts_Cabin.SetActive(false);

            Abblendlicht_links.SetActive(false);
            Abblendlicht_links_Cabin.SetActive(false);

            Abblendlicht_rechts.SetActive(false);
            Abblendlicht_rechts_Cabin.SetActive(false);

            Fernlicht_links.SetActive(false);
            Fernlicht_links_Cabin.SetActive(false);

            Fernlicht_rechts.SetActive(false);
            Fernlicht_rechts_Cabin.SetActive(false);
            setState_Drehschalter(0);

            // Dashboard lamps are written only when neither test flag is set, so a running lamp
            // test keeps its pattern.
            if (script_TruckFeatures.Kontrollleuchten.isTesting1 == false && script_TruckFeatures.Kontrollleuchten.isTesting2 == false)
            {
                script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Abblendlichtlicht);
                script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Fernlicht);
            }

            //triger for trailer
            if (script_TruckFeatures.Trailer != null)
            {
                // The trailer's headlight feature receives the same step and is processed
                // immediately.
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Scheinwerfer.State = State;
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Scheinwerfer.Process();
            }
        }

        if (State == 1)
        {
            lastNormalMode = 1;
            Standlicht_links.SetActive(true);
            Standlicht_links_Cabin.SetActive(true);

            Standlicht_rechts.SetActive(true);
            Standlicht_rechts_Cabin.SetActive(true);

            Abblendlicht_links.SetActive(false);
            Abblendlicht_links_Cabin.SetActive(false);

            Abblendlicht_rechts.SetActive(false);
            Abblendlicht_rechts_Cabin.SetActive(false);

            Fernlicht_links.SetActive(false);
            Fernlicht_links_Cabin.SetActive(false);

            Fernlicht_rechts.SetActive(false);
            Fernlicht_rechts_Cabin.SetActive(false);
            setState_Drehschalter(1);

            if (script_TruckFeatures.Kontrollleuchten.isTesting1 == false && script_TruckFeatures.Kontrollleuchten.isTesting2 == false)
            {
                script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Abblendlichtlicht);
                script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Fernlicht);
            }

            //triger for trailer
            if(script_TruckFeatures.Trailer != null)
            {
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Scheinwerfer.State = State;
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Scheinwerfer.Process();
            }
        }

        if (State == 2)
        {
            lastNormalMode = 2;
            Standlicht_links.SetActive(false);
            Standlicht_links_Cabin.SetActive(false);

            Standlicht_rechts.SetActive(false);
            Standlicht_rechts_Cabin.SetActive(false);

            Abblendlicht_links.SetActive(true);
            Abblendlicht_links_Cabin.SetActive(true);

            Abblendlicht_rechts.SetActive(true);
            Abblendlicht_rechts_Cabin.SetActive(true);

            Fernlicht_links.SetActive(false);
            Fernlicht_links_Cabin.SetActive(false);

            Fernlicht_rechts.SetActive(false);
            Fernlicht_rechts_Cabin.SetActive(false);
            setState_Drehschalter(2);

            if (script_TruckFeatures.Kontrollleuchten.isTesting1 == false && script_TruckFeatures.Kontrollleuchten.isTesting2 == false)
            {
                script_TruckFeatures.Kontrollleuchten.setOn(script_TruckFeatures.Kontrollleuchten.Abblendlichtlicht, script_TruckFeatures.Kontrollleuchten.Abblendlicht_Color1);
                script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Fernlicht);
            }

            //triger for trailer
            if (script_TruckFeatures.Trailer != null)
            {
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Scheinwerfer.State = State;
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Scheinwerfer.Process();
            }
        }

        if (State == 3)
        {
            // High beam switches off the parking and dipped objects and does not write
            // lastNormalMode.
            Standlicht_links.SetActive(false);
            Standlicht_links_Cabin.SetActive(false);

            Standlicht_rechts.SetActive(false);
            Standlicht_rechts_Cabin.SetActive(false);

            Abblendlicht_links.SetActive(false);
            Abblendlicht_links_Cabin.SetActive(false);

            Abblendlicht_rechts.SetActive(false);
            Abblendlicht_rechts_Cabin.SetActive(false);

            Fernlicht_links.SetActive(true);
            Fernlicht_links_Cabin.SetActive(true);

            Fernlicht_rechts.SetActive(true);
            Fernlicht_rechts_Cabin.SetActive(true);

            if (script_TruckFeatures.Kontrollleuchten.isTesting1 == false && script_TruckFeatures.Kontrollleuchten.isTesting2 == false)
            {
                script_TruckFeatures.Kontrollleuchten.setOn(script_TruckFeatures.Kontrollleuchten.Abblendlichtlicht, script_TruckFeatures.Kontrollleuchten.Abblendlicht_Color1);
                script_TruckFeatures.Kontrollleuchten.setOn(script_TruckFeatures.Kontrollleuchten.Fernlicht, script_TruckFeatures.Kontrollleuchten.Fernlicht_Color1);
            }

            //triger for trailer
            if (script_TruckFeatures.Trailer != null)
            {
                // The trailer gets one step lower, so truck high beam shows as dipped beam (2) on
                // the trailer.
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Scheinwerfer.State = State - 1;
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Scheinwerfer.Process();
            }
        }
    }

    /// <summary>
    /// Sets the rotary switch's StateIndex and then calls its process so the switch shows the light
    /// step.
    /// </summary>
    private void setState_Drehschalter(int state)
    {
        Drehschalter.GetComponent<Script_Schaltertyp_Drehschalter>().StateIndex = state;
        Drehschalter.GetComponent<Script_Schaltertyp_Drehschalter>().process();
    }

    /// <summary>
    /// Uses the min values for step 0 and the max values for steps 1 and 2. Step 3 uses min only
    /// when lastNormalMode is 0, so flashing from off gives dim materials, while flashing from
    /// dipped beam or stepping up to high beam gives bright ones. The colour times the factor is
    /// written to _EmissionColor and passed to DynamicGI.SetEmissive, once per shared material of
    /// each renderer.
    /// </summary>
    public void changeEmmisiveValue()
    {
        float emmisiveValueFactor = maxEmissiveValue;
        Color emmisiveColor = maxEmissiveColor;
        if (State == 0 || State == 3)
        {
            emmisiveValueFactor = minEmissiveValue;
            emmisiveColor = minEmissiveColor;

            if(State == 3 && lastNormalMode != 0)
            {
                emmisiveValueFactor = maxEmissiveValue;
                emmisiveColor = maxEmissiveColor;
            }
        }

        for (int i = 0; i < meshRendererList.Length; i++)
        {
            for (int k = 0; k < meshRendererList[i].sharedMaterials.Length; k++)
            {
                Material mat = meshRendererList[i].sharedMaterials[k];
                Color finalColor = emmisiveColor * emmisiveValueFactor;

                mat.SetColor("_EmissionColor", finalColor);
                DynamicGI.SetEmissive(meshRendererList[i], finalColor);
            }
        }
    }
}
