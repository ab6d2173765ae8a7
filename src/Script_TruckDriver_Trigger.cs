using UnityEngine;
using GameHelper;

/// <summary>
/// Clicking while a driver is inside this trigger hands control to the parent truck and removes the
/// walking driver.
/// </summary>
public class Script_TruckDriver_Trigger : MonoBehaviour {

    private bool TriggerInside;

    private Script_StreamingHandler script_StreamingHandler;
    private Collider theCollidedObject;

    private void Start()
    {
        script_StreamingHandler = GameHelper.Base.script_StreamingHandler;
    }

    private void Update () {

        // GetMouseButton is true every held frame, so this block repeats while held, including the
        // profile save.
        if (Input.GetMouseButton(0) || GameHelper.Controller.isGreenButton_Pressed())
        {
     
            // if this is the Driver-Cam and Trigger is inside, than change control to this truck ...
            if (TriggerInside) {
                // ... Streaming control
                script_StreamingHandler.StreamingEnabled = false;
                script_StreamingHandler.controlObject = gameObject.transform.parent.gameObject;
                script_StreamingHandler.controlObjectTrans = gameObject.transform.parent.gameObject.transform;
                script_StreamingHandler.StreamingEnabled = true;


                // Update Gearbox for new controlObject
                Drivetrain tempDriverTrain = GameHelper.Base.script_StreamingHandler.controlObject.GetComponent<Drivetrain>();
                // Gear 2 is set on the new truck, and the Fahrbereich state below is also set to
                // 2.
                tempDriverTrain.Shift(2);

                // Update Fahrbereich
                Script_TruckFeatures tempTruckFeatures = GameHelper.Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckFeatures>();
                tempTruckFeatures.Fahrbereich.State = 2;
                tempTruckFeatures.Fahrbereich.Process();
                
                // Update Navi-System to new Truck and hide RadarTrap-Info
                GameHelper.Base.script_OnScreenNavi = GameHelper.Base.script_StreamingHandler.controlObject.GetComponent<TruckInfoGui>().script_OnScreenNavi;
                GameHelper.Base.script_OnScreenNavi.hideRadarTrapImage();
                
                // update the current driver to use the new truck
                int tempCount = GameHelper.Base.Profiles.listBoughtTrucks.Count;
                for (int i = 0; i < tempCount; i++) {
                    GamePlay.BoughtTruck tempBoughtTruck = GameHelper.Base.Profiles.listBoughtTrucks[i];
                    if (tempBoughtTruck.goTruck == script_StreamingHandler.controlObject) {
                        // Only driver 0 is updated; the previous truck index is kept in
                        // lastCurrentBoughtTruckIndex.
                        GameHelper.Base.Profiles.listDrivers[0].lastCurrentBoughtTruckIndex = GameHelper.Base.Profiles.listDrivers[0].currentBoughtTruckIndex;
                        GameHelper.Base.Profiles.listDrivers[0].currentBoughtTruckIndex = i;
                    }
                    // Every bought truck, not only the one taken over, gets the current quad
                    // coordinates.
                    tempBoughtTruck.quadX = GameHelper.Base.script_StreamingHandler.currentQuadX;
                    tempBoughtTruck.quadZ = GameHelper.Base.script_StreamingHandler.currentQuadZ;
                }

                // update all trailers, dropped to the ground during switching
                tempCount = GameHelper.Base.Profiles.listBoughtTrailer.Count;
                for (int i = 0; i < tempCount; i++) {
                    GamePlay.BoughtTrailer tempBoughtTrailer = GameHelper.Base.Profiles.listBoughtTrailer[i];
                    tempBoughtTrailer.quadX = GameHelper.Base.script_StreamingHandler.currentQuadX;
                    tempBoughtTrailer.quadZ = GameHelper.Base.script_StreamingHandler.currentQuadZ;
                }

                // kill TruckDriver, hit head on top of truck - lol, prevents messing around of neighbour driving vehicles 
                if (theCollidedObject!=null && theCollidedObject.gameObject.GetComponent<Script_TruckDriver>() != null) {
                    script_StreamingHandler.removeDynamicObj(theCollidedObject.gameObject);
                    Destroy(theCollidedObject.gameObject);
                    TriggerInside = false;
                }
                
                GameHelper.Base.Profiles.save(); 
            }
        }   
	}

    /// <summary>
    /// A driver collider entering sets the flag, and the last one seen is stored for the removal check.
    /// </summary>
    private void OnTriggerEnter(Collider theCollider) {
        if (theCollider.gameObject.GetComponent<Script_TruckDriver>() == null) return;
        TriggerInside = true;
        theCollidedObject = theCollider;
    }

    private void OnTriggerStay(Collider theCollider) {
        if (theCollider.gameObject.GetComponent<Script_TruckDriver>() == null) return;
        TriggerInside = true;
        theCollidedObject = theCollider;
    }

    private void OnTriggerExit(Collider theCollider) {
        TriggerInside = false;
    }
}
