/*
 * Each frame, writes the sky cycle's hour to the dashboard text as HH:mm, and leaves the text
 * empty unless the ignition step is above 1.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class TruckFeature_Uhrzeit : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;
    [HideInInspector]
    public TOD_Sky TODSky;

    public Text Uhrzeit;

    public void Update()
    {
        Process();
    }

    public void Process()
    {
        float hourWithDecimal = TODSky.Cycle.Hour;
        int hour = (int)hourWithDecimal;
        float minutsWithDecimal = hourWithDecimal - hour;
        // Converts the fraction of an hour to minutes, clamped so that an hour of 13.999 shows
        // 13:59 instead of 13:60.
        int minutsInt = (int)Mathf.Round(60 * minutsWithDecimal);
        if (minutsInt == 60)
        {
            minutsInt = 59;
        }

        if (script_TruckFeatures.Zuendung.State > 1)
        {
            Uhrzeit.text = string.Format("{0:00}", hour) + ":" + string.Format("{0:00}", minutsInt);
        }
        else
        {
            Uhrzeit.text = string.Empty;
        }
    }
}
