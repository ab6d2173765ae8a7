/*
 * Mirrors truck readouts onto this HUD on each LateUpdate. The speed, allowed speed and gear texts
 * are copied from the navigation system and onboard computer texts, and the parking brake icon
 * shows when the handbrake state is 1. A fill image shows the fuel level.
 */
using UnityEngine;
using UnityEngine.UI;
public class TruckInfoGui : MonoBehaviour
{
    public Script_OnScreenNavi script_OnScreenNavi;
    private Script_TruckFeatures truckFeatures;
    private Drivetrain driveTrain;
    [Header("GUI Texts")]
    public Text textGeschwindigkeit;
    public Image textFeststellbremse;
    public Text textErlaubteGeschwindigkeit;
    public Text textGang;
    [Header("GUI Images")]
    public Image imageTankFuellstand;
    public Color32 lowFuelColor = new Color32(1, 0, 0, 1);
    public Color32 fuelOkColor = new Color32(0, 1, 0, 1);

    // Use this for initialization
    void Start()
    {
        truckFeatures = gameObject.GetComponent<Script_TruckFeatures>();
        driveTrain = gameObject.GetComponent<Drivetrain>();
    }

    // Update is called once per frame
    void LateUpdate()
    {
        // Nothing is updated if the truck features component was not found on this object.
        if (truckFeatures != null)
        {
            textGeschwindigkeit.text = truckFeatures.Navisystem.UI_Speed.text;
            textFeststellbremse.enabled = truckFeatures.Handbremse.State == 1;
            textErlaubteGeschwindigkeit.text = truckFeatures.Navisystem.UI_SpeedMaxAllowed.text;

            //fuel level
            float tanksCurrentFuel = 0;
            float tanksCapacity = 0;
            int numTanks = 0;

            foreach (var tank in driveTrain.fuelTanks)
            {
                tanksCurrentFuel += tank.currentFuel;
                tanksCapacity += tank.tankCapacity;
                numTanks++;
            }

            // Both totals are divided by the same count, so the ratio equals total fuel over total
            // capacity: tanks at 200/400 and 100/400 give 150/400 = 0.375.
            tanksCurrentFuel /= numTanks;
            tanksCapacity /= numTanks;

            float fuel = (1.0f / tanksCapacity) * tanksCurrentFuel;
            imageTankFuellstand.fillAmount = fuel;
            // At or below 10% fill, the low fuel color is used.
            imageTankFuellstand.color = imageTankFuellstand.fillAmount <= 0.1f ? lowFuelColor : fuelOkColor;

            //display current gear
            textGang.text = truckFeatures.Bordcomputer.Gear.text;

        }
    }
}
