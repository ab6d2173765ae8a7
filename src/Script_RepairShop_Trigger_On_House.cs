/*
 * Inside the trigger, only objects carrying Script_TruckDriver count. OnTriggerEnter and
 * OnTriggerStay set TriggerInside and keep that collider. The truck being repaired is the first
 * driver's current bought truck in the profile. Its live repair state is the Script_TruckFeatures
 * on this object's parent. Leaving the trigger saves the profile.
 */
using UnityEngine;

/// <summary>
/// While the player holds LMB inside the trigger and the truck stands in a repair shop, charges
/// for repairing the current truck and clears its damage.
/// </summary>
public class Script_RepairShop_Trigger_On_House : MonoBehaviour
{
    // FIELDS //
    private bool TriggerInside;
    private Script_StreamingHandler script_StreamingHandler;
    private Collider theCollidedObject;
    private float literPerSecond = 5.0f;
    private float euroPerLiter = 2.30f;

    // METHODS //
    // Start is called before the first frame update
    void Start()
    {
        script_StreamingHandler = GameHelper.Base.script_StreamingHandler;
    }

    // Update is called once per frame
    void Update()
    {
        // This expects the parent object to carry Script_TruckFeatures. The repair-shop flag comes
        // from Script_RepairShopTrigger.
        if (TriggerInside && theCollidedObject != null && base.gameObject.transform.parent.gameObject.GetComponent<Script_TruckFeatures>().Repair.isInRepairShop)
        {
            if (Input.GetButton("LMB"))
            {
                if (theCollidedObject.gameObject.GetComponent<Script_TruckDriver>() != null)
                {
                    // The truck is chosen by the first driver's currentBoughtTruckIndex.
                    int indexTruck = GameHelper.Base.Profiles.listDrivers[0].currentBoughtTruckIndex;
                    GameHelper.Economy.Truck theBoughtTruck = GameHelper.Base.Profiles.listBoughtTrucks[indexTruck].truck;
                    float damageInPercent = GameHelper.Base.Profiles.listBoughtTrucks[indexTruck].damageInPercent;

                    // The cost is the damage share times one fifth of the price. For example, 40%
                    // damage on a price of 100000 costs 0.4 × 20000 = 8000.
                    GameHelper.Base.Profiles.Capital -= (damageInPercent / 100.0f) * (theBoughtTruck.price / 5.0f);
                    // Damage is reset both in the profile and on the live truck. Later frames with
                    // LMB held then charge 0.
                    GameHelper.Base.Profiles.listBoughtTrucks[indexTruck].damageInPercent = 0.0f;
                    base.gameObject.transform.parent.gameObject.GetComponent<Script_TruckFeatures>().Repair.damageInPercent = 0.0f;

                    // Capital is clamped so a repair never leaves it negative.
                    if (GameHelper.Base.Profiles.Capital < 0.0f) GameHelper.Base.Profiles.Capital = 0.0f;
                }
            }
        }
    }

    private void OnTriggerEnter(Collider theCollider)
    {
        if (theCollider.gameObject.GetComponent<Script_TruckDriver>() == null) return;
        TriggerInside = true;

        theCollidedObject = theCollider;
    }

    private void OnTriggerStay(Collider theCollider)
    {
        // The flag and collider are refreshed on every physics step while the driver stays inside.
        if (theCollider.gameObject.GetComponent<Script_TruckDriver>() == null) return;
        TriggerInside = true;

        theCollidedObject = theCollider;
    }

    private void OnTriggerExit(Collider theCollider)
    {
        TriggerInside = false;
        
        // Saving on exit stores the capital and damage changes made inside the trigger.
        GameHelper.Base.Profiles.save();
    }
}
