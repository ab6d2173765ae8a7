/*
 * Keeps a list of vehicles inside a right-of-way zone whose heading roughly matches the zone's
 * forward direction. On entry a collider is checked against four vehicle layouts: an AI car
 * controller on its parent, a truck driver on the collider itself, and truck or trailer features
 * on its grandparent. The matching object is added once if its horizontal heading is within 50
 * degrees of the zone's. AI cars also receive this zone's hold line and a reference back to it. On
 * exit the same object is removed, and Update purges entries whose objects were destroyed.
 */
using System.Collections.Generic;
using UnityEngine;

public class Script_TrafficAI_RightOfWay_Trigger : MonoBehaviour {

    public GameObject holdLine;

    public Script_TrafficAI_RightOfWay_Trigger[] listRightOfWayTrigger_Targets;

    /// <summary>
    /// Holds each matched vehicle's root object: the parent for AI cars, the collider's own object
    /// for truck drivers, the grandparent for truck and trailer parts; created in Awake so it
    /// exists before any trigger callback.
    /// </summary>
    [HideInInspector]
    public List<GameObject> listOfAIVehicles;
    private Transform theTrans;

    public bool displayValues;

    void Start () {
		
	}

    private void Awake()
    {
        listOfAIVehicles = new List<GameObject>();
        theTrans = transform;
    }

    void Update () {

        // Unity's overloaded == reports destroyed GameObjects as null, so this drops vehicles
        // destroyed while listed.
        deleteAllNulls();
        
	}

    /// <summary>
    /// Removes while walking forward: after RemoveAt the count is refreshed and i steps back, so
    /// the item that slid into slot i is checked too; [A, null, null, B] becomes [A, B].
    /// </summary>
    private void deleteAllNulls()
    {
        int numListItems = listOfAIVehicles.Count;

        for (int i = 0; i < numListItems; i++)
        {
            if (listOfAIVehicles[i] == null)
            {
                listOfAIVehicles.RemoveAt(i);
                numListItems = listOfAIVehicles.Count;
                i--;
            }
        }
    }

    /// <summary>
    /// All four lookups run before any test, so a single collider matching several layouts can add
    /// more than one object.
    /// </summary>
    void OnTriggerEnter(Collider collider)
    {
        Script_AICarController situation_AICarController = null;
        Script_TruckDriver situation_TruckDriver = null;
        Script_TruckFeatures situation_TruckFeatures = null;
        Script_TrailerFeatures situation_TrailerFeatures = null;

        if (collider.gameObject.transform.parent != null)
        {
            situation_AICarController = collider.gameObject.transform.parent.gameObject.GetComponent<Script_AICarController>();
        }

        if (collider.gameObject != null)
        {
            situation_TruckDriver = collider.gameObject.GetComponent<Script_TruckDriver>();
        }

        // Both parent levels are checked before reading the grandparent, since a collider near the
        // scene root has none.
        if (collider.gameObject.transform.parent != null && collider.gameObject.transform.parent.parent != null)
        {
            situation_TruckFeatures = collider.gameObject.transform.parent.parent.gameObject.GetComponent<Script_TruckFeatures>();
        }

        if (collider.gameObject.transform.parent != null && collider.gameObject.transform.parent.parent != null)
        {
            situation_TrailerFeatures = collider.gameObject.transform.parent.parent.gameObject.GetComponent<Script_TrailerFeatures>();
        }

        // Contains keeps one entry per vehicle even when several of its colliders enter.
        if (situation_AICarController != null && !listOfAIVehicles.Contains(collider.gameObject.transform.parent.gameObject))
        {
            Transform other = collider.gameObject.transform.parent.gameObject.transform;
            // Both forward vectors are flattened to XZ so pitch is ignored; Vector2.Angle gives 0
            // to 180, so a car at 30 degrees is accepted and one crossing at 90 is not.
            float angle = Vector2.Angle(new Vector2(other.forward.x, other.forward.z), new Vector2(theTrans.forward.x, theTrans.forward.z));
            angle = Mathf.Abs(angle);

            if (angle < 50)
            {
                listOfAIVehicles.Add(collider.gameObject.transform.parent.gameObject);
                // Exit clears these only while rightOfWay_Trigger still points here, so
                // overlapping zones do not wipe each other's hold line.
                situation_AICarController.rightOfWayHoldLine = holdLine;
                situation_AICarController.isInRightOfWayTrigger = true;
                situation_AICarController.rightOfWay_Trigger = this;
            }
        }
        
        // Truck drivers, trucks and trailers are only listed; they receive no hold line.
        if (situation_TruckDriver != null && !listOfAIVehicles.Contains(collider.gameObject))
        {
            Transform other = collider.gameObject.transform;
            float angle = Vector2.Angle(new Vector2(other.forward.x, other.forward.z), new Vector2(theTrans.forward.x, theTrans.forward.z));
            angle = Mathf.Abs(angle);

            if (angle < 50)
            {
                listOfAIVehicles.Add(collider.gameObject);
            }
        }

        if (situation_TruckFeatures != null && !listOfAIVehicles.Contains(collider.gameObject.transform.parent.parent.gameObject))
        {
            Transform other = collider.gameObject.transform.parent.parent.gameObject.transform;
            float angle = Vector2.Angle(new Vector2(other.forward.x, other.forward.z), new Vector2(theTrans.forward.x, theTrans.forward.z));
            angle = Mathf.Abs(angle);

            if (angle < 50)
            {
                listOfAIVehicles.Add(collider.gameObject.transform.parent.parent.gameObject);
            }
        }

        if (situation_TrailerFeatures != null && !listOfAIVehicles.Contains(collider.gameObject.transform.parent.parent.gameObject))
        {
            Transform other = collider.gameObject.transform.parent.parent.gameObject.transform;
            float angle = Vector2.Angle(new Vector2(other.forward.x, other.forward.z), new Vector2(theTrans.forward.x, theTrans.forward.z));
            angle = Mathf.Abs(angle);

            if (angle < 50)
            {
                listOfAIVehicles.Add(collider.gameObject.transform.parent.parent.gameObject);
            }
        }
    }

    /// <summary>
    /// Exit removes without the heading check, which is harmless for objects that were never added
    /// because List.Remove then simply returns false; an AI car's hold line is cleared only when
    /// this zone handed it.
    /// </summary>
    void OnTriggerExit(Collider collider)
    {
        Script_AICarController situation_AICarController = null;
        Script_TruckDriver situation_TruckDriver = null;
        Script_TruckFeatures situation_TruckFeatures = null;
        Script_TrailerFeatures situation_TrailerFeatures = null;

        if (collider.gameObject.transform.parent != null)
        {
            situation_AICarController = collider.gameObject.transform.parent.gameObject.GetComponent<Script_AICarController>();
        }

        if (collider.gameObject != null)
        {
            situation_TruckDriver = collider.gameObject.GetComponent<Script_TruckDriver>();
        }

        if (collider.gameObject.transform.parent != null && collider.gameObject.transform.parent.parent != null)
        {
            situation_TruckFeatures = collider.gameObject.transform.parent.parent.gameObject.GetComponent<Script_TruckFeatures>();
        }

        if (collider.gameObject.transform.parent != null && collider.gameObject.transform.parent.parent != null)
        {
            situation_TrailerFeatures = collider.gameObject.transform.parent.parent.gameObject.GetComponent<Script_TrailerFeatures>();
        }

        if (situation_AICarController != null)
        {
            listOfAIVehicles.Remove(collider.gameObject.transform.parent.gameObject);
            if (situation_AICarController.rightOfWay_Trigger == this)
            {
                situation_AICarController.rightOfWayHoldLine = null;
                situation_AICarController.isInRightOfWayTrigger = false;
                situation_AICarController.rightOfWay_Trigger = null;
            }
        }

        if (situation_TruckDriver != null)
        {
            listOfAIVehicles.Remove(collider.gameObject);
        }

        if (situation_TruckFeatures != null)
        {
            listOfAIVehicles.Remove(collider.gameObject.transform.parent.parent.gameObject);
        }

        if (situation_TrailerFeatures != null)
        {
            listOfAIVehicles.Remove(collider.gameObject.transform.parent.parent.gameObject);
        }
    }
}
