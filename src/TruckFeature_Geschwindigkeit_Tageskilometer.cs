using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Speed and trip display: counts the distance the truck moves, and shows the speed in km/h
/// (State 0) or the trip in km (State 1) while the ignition is above step 1.
/// </summary>
[System.Serializable]
public class TruckFeature_Geschwindigkeit_Tageskilometer : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;
    [HideInInspector]
    public Drivetrain driveTrain;
    [HideInInspector]
    public Vector3 previousPosition;
    [HideInInspector]
    public Transform TruckTransform;
    [HideInInspector]
    public int State;
    [HideInInspector]
    public float Tageskilometer;

    public Text Anzeige;

    public void Update()
    {
        Tageskilometer += Vector3.Distance(TruckTransform.position, previousPosition) / 1000f;
        previousPosition = TruckTransform.position;
        Process();
    }

    public void Process()
    {
        if (script_TruckFeatures.Zuendung.State <= 1)
        {
            Anzeige.text = string.Empty;
        }
        else if (State == 0)
        {
            Anzeige.text = Mathf.Round(Mathf.Abs(driveTrain.velo) * 3.6f).ToString();
        }
        else
        {
            Anzeige.text = Tageskilometer.ToString("0.0");
        }
    }
}
