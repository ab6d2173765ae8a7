/*
 * Sets SuspensionTravel each frame to 1 when any wheel's compression lies outside its own
 * [minForce, maxForce] window. It sends 0 when every wheel is inside its window or the wheel list
 * is empty.
 */
using UnityEngine;
using RealisticEyeMovements;

public class Script_FMOD_Truck_SuspensionSound : MonoBehaviour
{
    public Transform cockpitCamTransform;

    public Wheel[] listWheels;

    public float[] minForce;
    public float[] maxForce;

    public FMODUnity.StudioEventEmitter studioEventEmitter;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        bool useSound = false;

        // minForce and maxForce are indexed in step with listWheels and need at least as many
        // entries. With a window of 0.2 to 0.8, a compression of 0.9 on any wheel gives 1.
        for (int index = 0; index < listWheels.Length; index++)
        {
            float currentComp = listWheels[index].compression;

            if(currentComp < minForce[index] || currentComp > maxForce[index])
            {
                useSound = true;
            }
        }

        if (!useSound)
        {
            studioEventEmitter.SetParameter("SuspensionTravel", 0);
        }
        else
        {
            studioEventEmitter.SetParameter("SuspensionTravel", 1);
        }

        if (cockpitCamTransform)
        {
            if (cockpitCamTransform.gameObject.activeInHierarchy)
            {
                studioEventEmitter.SetParameter("Cockpit", 1);
            }
            else
            {
                studioEventEmitter.SetParameter("Cockpit", 0);
            }


        }
    }

}
