/*
 * Fills the on-board computer display every frame from the Drivetrain with rpm, speed, consumption
 * and gear. These are shown only while ignition State is above 1; otherwise the CanvasGroup alpha
 * is set to 0 and the texts are cleared. updateValueDisplay then sets a localized hint line.
 */
using UnityEngine;
using System;
using FMODUnity;
using UnityEngine.UI;
using GameHelper;

[Serializable]
public class TruckFeature_Bordcomputer : TruckFeature
{
    [HideInInspector] public Script_TruckFeatures script_TruckFeatures;

    [HideInInspector] public Drivetrain driveTrain;

    public GameObject Bordcomputer;
    public Text RPM, Speed, Consumption, Gear, InfoText;
    
    public void Update()
    {
        Process();
    }

    /// <summary>
    /// Refreshes the hint. updateValueDisplay looks up the language through
    /// Language.getCurrentLanguageIndex, so the passed index is only used for a list lookup here
    /// and must be a valid index.
    /// </summary>
    public void OnLanguageChanged(int languageIndex)
    {
        LanguageData currentLanguageData = Language.listLanguageData[languageIndex];
        updateValueDisplay();
    }

    public void Process()
    {
        float velocity = Mathf.Abs(driveTrain.velo);

        // velo is converted as metres per second, so 10 gives 36 km/h. Mathf.Abs above keeps
        // reverse speed positive.
        float speedInkmh = velocity * 3.6f;
        string currentGear = string.Empty;

        // Gear indices below neutral show R and neutral shows N. Higher gears count up from
        // neutral: with neutral 1 and gear 3 the display reads 2.
        if (driveTrain.gear < driveTrain.neutral)
        {
            currentGear = "R";
        }
        else if (driveTrain.gear == driveTrain.neutral)
        {
            currentGear = "N";
        }
        else
        {
            currentGear = (driveTrain.gear - driveTrain.neutral).ToString();
        }

        if (script_TruckFeatures.Zuendung.State > 1)
        {
            Bordcomputer.GetComponent<CanvasGroup>().alpha = 1.0f;
            RPM.text = driveTrain.rpm.ToString();
            Speed.text = Mathf.Round(speedInkmh).ToString();
            Consumption.text = driveTrain.currentConsumption.ToString();
            Gear.text = currentGear;
        }
        else
        {
            Bordcomputer.GetComponent<CanvasGroup>().alpha = 0.0f;

            RPM.text = string.Empty;
            Speed.text = string.Empty;
            Consumption.text = string.Empty;
            Gear.text = string.Empty;
        }


        updateValueDisplay();

    }

    private void updateValueDisplay()
    {
        int languageIndex = Language.getCurrentLanguageIndex();
        LanguageData currentLanguageData = Language.listLanguageData[languageIndex];

        InfoText.text = currentLanguageData.carComputer_text_nothing;

        // The switch-to-neutral hint replaces the default only when Fahrbereich is not in State 2,
        // ignition State is above 0 and the engine reads exactly 0 rpm.
        if (script_TruckFeatures.Fahrbereich.State !=  2 && script_TruckFeatures.Zuendung.State > 0 && driveTrain.rpm== 0)
        {
            InfoText.text = currentLanguageData.carComputer_text_switchToNeutral;
        }

    }
}
