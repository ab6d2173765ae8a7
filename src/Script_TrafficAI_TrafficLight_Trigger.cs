/*
 * Passes one traffic direction's state to AI cars in this zone: on entry the car controller on the
 * collider's parent gets the hold line and the direction, and on exit only its in-trigger flag is
 * cleared.
 */
using UnityEngine;

public class Script_TrafficAI_TrafficLight_Trigger : MonoBehaviour {

    public GameObject holdLine;
    /// <summary>
    /// Set in the handler's Start to the shared TrafficDirection object, so cars read its current
    /// isGreen and isRed flags.
    /// </summary>
    [HideInInspector]
    public TrafficLights.TrafficDirection trafficDirection;

    void Start () {
        
    }

    void Update () {
        
    }

    public void OnTriggerEnter (Collider collider)
    {
        if (collider.gameObject.transform.parent != null)
        {
            Script_AICarController situation_AICarController = collider.gameObject.transform.parent.gameObject.GetComponent<Script_AICarController>();

            if (situation_AICarController != null)
            {
                situation_AICarController.trafficDirectionHoldLine = holdLine;
                situation_AICarController.trafficDirection = trafficDirection;
                situation_AICarController.isInTrafficLightTrigger = true;
            }
        }
    }

    public void OnTriggerExit (Collider collider)
    {
        if (collider.gameObject.transform.parent != null)
        {
            Script_AICarController situation_AICarController = collider.gameObject.transform.parent.gameObject.GetComponent<Script_AICarController>();

            if (situation_AICarController != null)
            {
                situation_AICarController.isInTrafficLightTrigger = false;
            }
        }
    }
}
