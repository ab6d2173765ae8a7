/*
 * Marks a truck as being in the repair shop while it is inside this trigger. The truck is found as
 * the Script_TruckFeatures on the grandparent of the collider. Enter sets Repair.isInRepairShop,
 * keeps a reference to that Repair and shows the repair hint. Exit clears all three. While a
 * reference is held, Update writes the damage into the hint every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using SickscoreGames.HUDNavigationSystem;

public class Script_RepairShopTrigger : MonoBehaviour
{
    // FIELDS //
    private TruckFeature_Repair truckFeature_Repair;

    // METHODS //
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (truckFeature_Repair != null)
        {
            // The damage is shown with one decimal, so 12.345 appears as "12.3 %".
            GameHelper.Base.script_Hint_RepairShop.text_damageInPercent.text = truckFeature_Repair.damageInPercent.ToString("0.0") + " %";
        }
    }

    void OnTriggerEnter(Collider collider)
    {
        // It stays null when the collider has no grandparent or the grandparent has no
        // Script_TruckFeatures, and then nothing happens.
        Script_TruckFeatures script_TruckFeatures = null;
        if (collider.gameObject.transform.parent != null)
        {
            if (collider.gameObject.transform.parent.parent != null)
            {
                script_TruckFeatures = collider.gameObject.transform.parent.parent.gameObject.GetComponent<Script_TruckFeatures>();
            }
        }

        if (script_TruckFeatures != null)
        {
            script_TruckFeatures.Repair.isInRepairShop = true;
            truckFeature_Repair = script_TruckFeatures.Repair;
            GameHelper.Base.script_Hint_RepairShop.show();
        }
    }

    void OnTriggerExit(Collider collider)
    {
        Script_TruckFeatures script_TruckFeatures = null;
        if (collider.gameObject.transform.parent != null)
        {
            if (collider.gameObject.transform.parent.parent != null)
            {
                script_TruckFeatures = collider.gameObject.transform.parent.parent.gameObject.GetComponent<Script_TruckFeatures>();
            }
        }

        if (script_TruckFeatures != null)
        {
            // Clearing the reference stops Update from writing the damage text.
            truckFeature_Repair = null;
            script_TruckFeatures.Repair.isInRepairShop = false;
            GameHelper.Base.script_Hint_RepairShop.hide();
        }
    }
}
