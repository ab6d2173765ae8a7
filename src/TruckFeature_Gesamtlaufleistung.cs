using UnityEngine;

/// <summary>
/// Odometer: adds the distance the truck moves, in km, to the mileage it was bought or loaded with,
/// and shows it on the dashboard while the ignition is above step 1.
/// </summary>
[System.Serializable]
public class TruckFeature_Gesamtlaufleistung : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;
    [HideInInspector]
    public Vector3 previousPosition;
    [HideInInspector]
    public Transform TruckTransform;
    [HideInInspector]
    public float Gesamtlaufleistung;

    public void Update()
    {
        Gesamtlaufleistung += Vector3.Distance(TruckTransform.position, previousPosition) / 1000f;
        previousPosition = TruckTransform.position;
        Process();
    }

    public void Process()
    {
        if (script_TruckFeatures.Zuendung.State > 1)
        {
            script_TruckFeatures.Kontrollleuchten.Gesamtlaufleistung.text = ((int)Gesamtlaufleistung).ToString();
        }
        else
        {
            script_TruckFeatures.Kontrollleuchten.Gesamtlaufleistung.text = string.Empty;
        }
    }
}
