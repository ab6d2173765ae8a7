/*
 * Switches the truck's brake and reversing lamps every frame and passes the same values on to a
 * coupled trailer. Process takes brake and reverse from the AxisCarController when one is
 * assigned. The brake lamps follow brake. The reversing lamps and the emitter's GameObject follow
 * Fahrbereich.State, while the copied reverse field plays no part in the lamps.
 */
using UnityEngine;
using System;
using FMODUnity;

[Serializable]
public class TruckFeature_BremsRueckfahrlicht : TruckFeature
{
    [HideInInspector] public Script_TruckFeatures script_TruckFeatures;
    [HideInInspector] public AxisCarController cc;
    public GameObject Bremslicht_Links, Bremslicht_Rechts, Rueckfahrlicht_Links, Rueckfahrlicht_Rechts;

    private float brake;
    private bool reverse;
    public Drivetrain drivetrain;

    public Transform cockpitCamTransform;
    public StudioEventEmitter studioEventEmitter;


    public void Update ()
    {
        Process();
    }


    void Process()
    {
        if (cockpitCamTransform != null)
        {
            if (cockpitCamTransform.gameObject.activeInHierarchy)
            {
                studioEventEmitter.SetParameter("Cockpit", 1.0f);
            }
            else
            {
                studioEventEmitter.SetParameter("Cockpit", 0.0f);
            }
        }

        // Without a controller, brake keeps its last value, 0 at start, so the lamps stay off.
        if (cc != null)
        {
            brake = cc.brake;
            reverse = cc.reverse;
        }

        // Exactly 0 means off and anything above means on. A negative value matches neither branch
        // and leaves both the lamps and the trailer unchanged.
        if (brake == 0.0)
        {
            Bremslicht_aus();

            // The trailer receives the brake value and runs its own Process. That Process can run
            // twice per frame, once here and once in the reverse part below.
            if (script_TruckFeatures.Trailer != null)
            {
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().BremsRueckfahrlicht.brake = brake;
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().BremsRueckfahrlicht.Process();
            }
        }

        if (brake > 0.0)
        {
            Bremslicht_an();

            if (script_TruckFeatures.Trailer != null)
            {
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().BremsRueckfahrlicht.brake = brake;
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().BremsRueckfahrlicht.Process();
            }
        }

        // Fahrbereich State up to 2 counts as not reversing and 3 or above as reversing. The
        // emitter's GameObject is deactivated here and reactivated only while reversing.
        if (script_TruckFeatures.Fahrbereich.State <= 2 )
        {
            studioEventEmitter.gameObject.SetActive(false);
            Rueckfahrlicht_aus();
            if (script_TruckFeatures.Trailer != null)
            {
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().BremsRueckfahrlicht.reverse = false;
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().BremsRueckfahrlicht.Process();
            }
        }

        if (script_TruckFeatures.Fahrbereich.State >= 3 )
        {
            if (studioEventEmitter.gameObject.activeInHierarchy == false )
            {
                studioEventEmitter.gameObject.SetActive(true);
            }
            Rueckfahrlicht_an();
            if (script_TruckFeatures.Trailer != null)
            {
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().BremsRueckfahrlicht.reverse = true;
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().BremsRueckfahrlicht.Process();
            }
        }


    }

    public void Bremslicht_an( )
    {
        Bremslicht_Links.SetActive(true);
        Bremslicht_Rechts.SetActive(true);
    }

    public void Bremslicht_aus()
    {
        Bremslicht_Links.SetActive(false);
        Bremslicht_Rechts.SetActive(false);
    }

    public void Rueckfahrlicht_an()
    {
        Rueckfahrlicht_Links.SetActive(true);
        Rueckfahrlicht_Rechts.SetActive(true);
    }

    public void Rueckfahrlicht_aus()
    {
        Rueckfahrlicht_Links.SetActive(false);
        Rueckfahrlicht_Rechts.SetActive(false);
    }
}
