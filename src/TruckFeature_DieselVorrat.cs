/*
 * Drives the fuel gauge needle from the FuelTank and lets the player leave the truck while it
 * stands still. Process runs every frame on every truck, but the exit acts only on the truck that
 * is the streaming handler's current control object. For that truck it spawns the TruckDriver
 * prefab beside the cab, registers it as a dynamic object and makes it the new control object.
 */
using UnityEngine;
using System;
using FMODUnity;

[Serializable]
public class TruckFeature_DieselVorrat : TruckFeature
{
    [HideInInspector] public Script_TruckFeatures script_TruckFeatures;

    public Transform needleTankTransform;
    public FuelTank fuelTank;
    public float maxZRotation;
    [HideInInspector] public bool isInGasStation;

    
    public void Update ()
    {
        Process();
	}

    public void Process()
    {
        //Tankanzeige
        float maxFuel = fuelTank.tankCapacity;
        float currFuel = fuelTank.currentFuel;

        // Resetting to identity first makes the angle absolute instead of adding up frame by
        // frame. With capacity 600, 300 left and maxZRotation 90, the needle sits at 45 degrees
        // about its local Z axis; a capacity of 0 gives a non-finite angle.
        needleTankTransform.localRotation = Quaternion.identity;
        float currentRotation = (currFuel / maxFuel) * maxZRotation;
        needleTankTransform.Rotate(new Vector3(0, 0, currentRotation), Space.Self);

        float velocity = Vector3.Magnitude(script_TruckFeatures.gameObject.GetComponent<Rigidbody>().velocity);

        // Leaving is possible only at 0.1 m/s or less and while the game is not paused (timeScale
        // above 0).
        if ( velocity <= 0.1f && Time.timeScale > 0.0f )
        {
            //Tankstelle
            if ( Input.GetKeyDown(KeyCode.Mouse1) || GameHelper.Controller.isGreenButton_Pressed() )
            {
                if (script_TruckFeatures.gameObject == GameHelper.Base.script_StreamingHandler.controlObject)
                {
                    script_TruckFeatures.Blinker.studioEventEmitter.SetParameter("Cockpit", 0.0f);

                    Vector3 truckPos = GameHelper.Base.script_StreamingHandler.controlObject.transform.position;

                    // The spawn pose starts one unit above the truck origin with yaw only. It is
                    // then moved by (-1.7, 1.2, 2.0) in that frame and turned 90 degrees about Y.
                    // Because the rotation is yaw-only, local up is world up, so the driver ends
                    // up 2.2 units above the truck origin.
                    Vector3 inGasPos = new Vector3(truckPos.x, truckPos.y + 1.0f, truckPos.z);

                    Quaternion rot;
                    rot = new Quaternion();
                    rot.eulerAngles = new Vector3(0, GameHelper.Base.script_StreamingHandler.controlObject.transform.rotation.eulerAngles.y, 0);

                    // This temporary object only carries the computed pose and is destroyed right
                    // after the driver is instantiated.
                    GameObject gotsourceLoc = new GameObject();
                    gotsourceLoc.transform.position = inGasPos;
                    gotsourceLoc.transform.rotation = rot;

                    gotsourceLoc.transform.Translate(new Vector3(-1.7f, 1.2f, 2.0f), Space.Self);
                    gotsourceLoc.transform.Rotate(new Vector3(0, 90.0f, 0));

                    GameObject MovingFawoBody = UnityEngine.Object.Instantiate(GameHelper.Base.script_Main.TruckDriver, gotsourceLoc.transform.position, gotsourceLoc.transform.rotation);

                    MovingFawoBody.transform.position = gotsourceLoc.transform.position;
                    MovingFawoBody.transform.rotation = gotsourceLoc.transform.rotation;

                    UnityEngine.Object.Destroy(gotsourceLoc);

                    GameHelper.Base.script_StreamingHandler.addDynamicObj(MovingFawoBody);
                    // After the handover this truck is no longer the control object, so the check
                    // above stops a second press from spawning another driver.
                    GameHelper.Base.script_StreamingHandler.controlObject = MovingFawoBody;
                    GameHelper.Base.script_StreamingHandler.controlObjectTrans = MovingFawoBody.transform;
                }
            }
        }
    }
}
