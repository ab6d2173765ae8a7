/*
 * Tells an FMOD event whether the controlled vehicle's cockpit camera is active. Each frame it
 * takes the control object from GameHelper.Base.script_StreamingHandler and reads
 * cockpitCamTransform from that object's Script_FMOD_Truck_EngineSound. It sends Cockpit 1 or 0
 * only when that camera's active state changes.
 */
using UnityEngine;
using RealisticEyeMovements;

public class Script_FMOD_HandleCockpitCam : MonoBehaviour
{

    public FMODUnity.StudioEventEmitter studioEventEmitter;

    private bool lastActiveState;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (GameHelper.Base.script_StreamingHandler.controlObject != null)
        {
            // Looked up every frame, so a switch to another controlled vehicle is picked up. A
            // control object without this component leaves the parameter unchanged.
            Script_FMOD_Truck_EngineSound theTruckSound = GameHelper.Base.script_StreamingHandler.controlObject.GetComponent<Script_FMOD_Truck_EngineSound>();
            if (theTruckSound != null)
            {
                if (theTruckSound.cockpitCamTransform.gameObject.activeInHierarchy && theTruckSound.cockpitCamTransform.gameObject.activeInHierarchy != lastActiveState)
                {
                    studioEventEmitter.SetParameter("Cockpit", 1);
                    lastActiveState = theTruckSound.cockpitCamTransform.gameObject.activeInHierarchy;
                }

                if (!theTruckSound.cockpitCamTransform.gameObject.activeInHierarchy && theTruckSound.cockpitCamTransform.gameObject.activeInHierarchy != lastActiveState)
                {
                    studioEventEmitter.SetParameter("Cockpit", 0);
                    lastActiveState = theTruckSound.cockpitCamTransform.gameObject.activeInHierarchy;
                }
            }
        }
    }
}
