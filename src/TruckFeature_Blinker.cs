/*
 * Drives the truck's turn indicators and hazard lights from the player's buttons, the steering and
 * the ignition. Update first sets the sound's Cockpit parameter and advances the dashboard lamp
 * blinking in blinkImages. It then checks self-cancelling by steering, reads the three buttons
 * and, while ignition State is below 2, forces everything except hazard off. Every State change
 * goes through Process, which sets the exterior and cabin lamp objects, the FMOD parameters and
 * the lever switch, then copies State to the trailer's Blinker. States are 0 left, 1 off, 2 right
 * and 3 hazard.
 */
using UnityEngine;
using System;
using FMODUnity;

[Serializable]
public class TruckFeature_Blinker : TruckFeature
{
    [HideInInspector] public Script_TruckFeatures script_TruckFeatures;

    public AxisCarController axisCarController;
    public GameObject Blinker_Links, Blinker_Rechts, Blinker_Links_Cabin, Blinker_Rechts_Cabin;
    public GameObject Kippschalter;
    public GameObject Warnblinker_Druckschalter;

    public StudioEventEmitter studioEventEmitter;
    public Transform cockpitCamTransform;

    /// <summary>
    /// Seconds spent in the current lit or dark phase of the dashboard indicator lamps. Only
    /// blinkImages advances and resets it.
    /// </summary>
    private float currentTimeBlink;
    public float TimeStayImage_ON = 1.0f, TimeStayImage_OFF = 1.0f; //wie lange das Bild aus bzw. wie lange das Bild an ist
    /// <summary>
    /// True while the dashboard lamps are in their lit phase. Every lever or hazard press sets it
    /// true, so a new indication starts lit on the next blinkImages call instead of partway through
    /// a dark phase.
    /// </summary>
    [HideInInspector] public bool blinkIsOn;

    public float initialWaitTime;
    private float currentWaitTime;

    /// <summary>
    /// 0 left, 1 off, 2 right, 3 hazard; starts at 1. Update, Process and blinkImages compare only
    /// against these values, so any other number shows nothing.
    /// </summary>
    [HideInInspector] public int State = 1;
    /// <summary>
    /// Last lever position (0, 1 or 2). Hazard switching never writes it, so turning hazard off
    /// returns to the lever's indication. It also decides which steering direction arms
    /// self-cancelling.
    /// </summary>
    [HideInInspector] public int lastBlinkerState = 1;

    public Transform steerWheel;
    /// <summary>
    /// Compared as steerWheelBlinkerResetAngle / 450 against axisCarController.steering. For
    /// example, 90 gives 0.2: steering beyond ±0.2 arms the reset and coming back inside 0.2 fires
    /// it.
    /// </summary>
    public float steerWheelBlinkerResetAngle;

    /// <summary>
    /// Armed once steering has passed the threshold in the indicated direction. Only after that
    /// does returning toward centre cancel the indicator, so indicating with the wheel held
    /// straight does not switch off.
    /// </summary>
    private bool canReset;

	public void Update ()
    {
        // Null-checked here and in Process.
        if (cockpitCamTransform != null)
        {
            // The Cockpit parameter follows whether the cockpit camera object is active, and it is
            // set every frame so the sound changes as soon as the view does.
            if (cockpitCamTransform.gameObject.activeInHierarchy)
            {
                studioEventEmitter.SetParameter("Cockpit", 1.0f);
            }
            else
            {
                studioEventEmitter.SetParameter("Cockpit", 0.0f);
            }
        }

        // Dashboard lamps are advanced before any input is handled, so a State change made further
        // down appears on the dashboard from the next frame.
        blinkImages();

        if (State > 0)
        {
            currentWaitTime += Time.deltaTime;
        }


        bool blinkerLeft = false;
        bool blinkerRight = false;
        bool warningLight = false;

        // Left arms the reset only with negative steering beyond the threshold; the next check
        // mirrors this for right with positive steering.
        if (lastBlinkerState == 0 && (Mathf.Abs(axisCarController.steering) > steerWheelBlinkerResetAngle / 450.0f) && axisCarController.steering < 0.0f)
        {
            canReset = true;
        }

        if (lastBlinkerState == 2 && (Mathf.Abs(axisCarController.steering) > steerWheelBlinkerResetAngle / 450.0f) && axisCarController.steering > 0.0f)
        {
            canReset = true;
        }

        if (canReset)
        {
            // Once armed, steering back inside the threshold switches the indicator off, except
            // during hazard. The return skips the button checks for this frame.
            if (Mathf.Abs(axisCarController.steering) < steerWheelBlinkerResetAngle / 450.0f && State != 3) 
            {
                canReset = false;
                State = 1;
                lastBlinkerState = 1;
                blinkerLeft = false;
                blinkerRight = false;
                Process();
                return;
            }
        }

        if (script_TruckFeatures.player.GetButtonDown("Truck_BlinkerLeft"))
        {
            blinkerLeft = true;
        }

        if (script_TruckFeatures.player.GetButtonDown("Truck_BlinkerRight"))
        {
            blinkerRight = true;
        }

        if (script_TruckFeatures.player.GetButtonDown("Truck_Warnblink"))
        {
            warningLight = true;
        }
        

        // The lever is ignored during hazard. From right, Activate is set to 0 and State switches
        // straight to left. From left, a second press turns the indicator off and returns before
        // the right button is checked.
        if (blinkerLeft == true && State < 3) //linker Blinker
        {

            if (State != 1 && State != 0)
            {
                studioEventEmitter.SetParameter("Activate", 0.0f);
            }

            blinkIsOn = true;
            if (State == 0) //Blinker ist aus
            {
                State = 1;
                lastBlinkerState = 1;
                Process();
                return;
            }
            else //Blinker ist an
            {
                State = 0;
                lastBlinkerState = 0;
                Process();
            }
        }

        // Mirrors the left lever. If both buttons arrive in one frame and the left press has just
        // switched on, this block runs with State 0 and ends on right.
        if (blinkerRight == true && State < 3) //rechter Blinker
        {
            if (State != 1 && State != 2)
            {
                studioEventEmitter.SetParameter("Activate", 0.0f);
            }

            blinkIsOn = true;
            if (State == 2) //Blinker ist aus
            {
                State = 1;
                lastBlinkerState = 1;
                Process();
                return;
            }
            else //Blinker ist an
            {
                State = 2;
                lastBlinkerState = 2;
                Process();
            }
        }

        // Hazard toggles from any State. Switching off restores lastBlinkerState and releases the
        // push switch; switching on presses the switch and leaves lastBlinkerState untouched for
        // later.
        if (warningLight == true) //Warnblinker
        {
            blinkIsOn = true;
            if (State == 3) //Warnblinker ist aus
            {
                State = lastBlinkerState;
                setState_Warnblinker_Druckschalter(0);
                Process();
                return;
            }
            else //Warnblinker ist an
            {
                State = 3;
                setState_Warnblinker_Druckschalter(1);
                Process();
            }
        }

        // Runs after input, so a lever press made without ignition is undone in the same frame.
        // Hazard keeps working without ignition.
        if (script_TruckFeatures.Zuendung.State < 2 && State != 3 )//Fahrzeug startklar?
        {
            State = 1;
            Process();
            return;
        }
    }

    /// <summary>
    /// Applies State to the exterior and cabin lamp objects, the emitter parameters and the lever
    /// switch. The dashboard lamps are left to blinkImages.
    /// </summary>
    public void Process ()
    {
        if (cockpitCamTransform != null)
        {
            if (cockpitCamTransform.gameObject.activeInHierarchy )
            {
                studioEventEmitter.SetParameter("Cockpit", 1.0f);
            }
            else
            {
                studioEventEmitter.SetParameter("Cockpit", 0.0f);
            }
        }

        if (State == 0) //linker Blinker
        {
            currentWaitTime = 0.0f;
            Blinker_Links.SetActive(true);
            Blinker_Links_Cabin.SetActive(true);
            Blinker_Rechts.SetActive(false);
            Blinker_Rechts_Cabin.SetActive(false);
            studioEventEmitter.SetParameter("Activate", 1.0f);
            setState_Kippschalter(0);

            // The trailer's Blinker receives the same State and runs its own Process, so truck and
            // trailer indicate alike. With no trailer attached this is skipped.
            if (script_TruckFeatures.Trailer != null )
            {
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Blinker.State = State;
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Blinker.Process();
            }
        }
        if (State == 1) //Blinker aus
        {
            Blinker_Links.SetActive(false);
            Blinker_Links_Cabin.SetActive(false);
            Blinker_Rechts.SetActive(false);
            Blinker_Rechts_Cabin.SetActive(false);
            studioEventEmitter.SetParameter("Activate", 0.0f);
            // Warning is cleared only in the off state.
            studioEventEmitter.SetParameter("Warning", 0.0f);
            setState_Kippschalter(1);

            if (script_TruckFeatures.Trailer != null)
            {
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Blinker.State = State;
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Blinker.Process();
            }
        }
        if (State == 2) //rechter Blinker
        {
            Blinker_Links.SetActive(false);
            Blinker_Links_Cabin.SetActive(false);
            Blinker_Rechts.SetActive(true);
            Blinker_Rechts_Cabin.SetActive(true);
            studioEventEmitter.SetParameter("Activate", 1.0f);
            setState_Kippschalter(2);

            if (script_TruckFeatures.Trailer != null)
            {
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Blinker.State = State;
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Blinker.Process();
            }
        }
        // All four objects are switched off first. Both child Animators of each (children 0 and 1,
        // which must exist and carry an Animator) restart Blinker_Light at normalized time 0, and
        // then the objects are switched back on, so all eight lights begin the flash cycle
        // together.
        if (State == 3) //Warnblinker
        {
            //Ermöglicht die synchronisation der Lichter
            Blinker_Links.SetActive(false);
            Blinker_Links_Cabin.SetActive(false);
            Blinker_Rechts.SetActive(false);
            Blinker_Rechts_Cabin.SetActive(false);
            studioEventEmitter.SetParameter("Activate", 1.0f);
            studioEventEmitter.SetParameter("Warning", 1.0f);

            //Hier wird die Synchronisation zwischen Außenlicht & Innenlicht hergestellt
            Blinker_Links.transform.GetChild(0).gameObject.GetComponent<Animator>().Play("Blinker_Light", 0, 0.0f);
            Blinker_Links.transform.GetChild(1).gameObject.GetComponent<Animator>().Play("Blinker_Light", 0, 0.0f);

            Blinker_Links_Cabin.transform.GetChild(0).gameObject.GetComponent<Animator>().Play("Blinker_Light", 0, 0.0f);
            Blinker_Links_Cabin.transform.GetChild(1).gameObject.GetComponent<Animator>().Play("Blinker_Light", 0, 0.0f);

            Blinker_Rechts.transform.GetChild(0).gameObject.GetComponent<Animator>().Play("Blinker_Light", 0, 0.0f);
            Blinker_Rechts.transform.GetChild(1).gameObject.GetComponent<Animator>().Play("Blinker_Light", 0, 0.0f);

            Blinker_Rechts_Cabin.transform.GetChild(0).gameObject.GetComponent<Animator>().Play("Blinker_Light", 0, 0.0f);
            Blinker_Rechts_Cabin.transform.GetChild(1).gameObject.GetComponent<Animator>().Play("Blinker_Light", 0, 0.0f);


            Blinker_Links.SetActive(true);
            Blinker_Links_Cabin.SetActive(true);
            Blinker_Rechts.SetActive(true);
            Blinker_Rechts_Cabin.SetActive(true);
            
            studioEventEmitter.SetParameter("Activate", 1.0f);

            if (script_TruckFeatures.Trailer != null)
            {
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Blinker.State = State;
                script_TruckFeatures.Trailer.GetComponent<Script_TrailerFeatures>().Blinker.Process();
            }
        }
    }

    /// <summary>
    /// Sets the lever switch to the same index as State (0 left, 1 off, 2 right) and lets its
    /// script apply it.
    /// </summary>
    void setState_Kippschalter(int state)
    {
        Kippschalter.GetComponent<Script_Schaltertyp_Kippschalter>().StateIndex = state;
        Kippschalter.GetComponent<Script_Schaltertyp_Kippschalter>().process();
    }

    /// <summary>
    /// 0 releases the hazard push switch and 1 presses it.
    /// </summary>
    void setState_Warnblinker_Druckschalter(int state)
    {
        Warnblinker_Druckschalter.GetComponent<Script_Schaltertyp_Druckschalter>().StateIndex = state;
        Warnblinker_Druckschalter.GetComponent<Script_Schaltertyp_Druckschalter>().process();
    }

    /// <summary>
    /// Blinks the dashboard indicator lamps and the trailer indicator lamp on a timer of its own,
    /// separate from the exterior Animators. Lamps stay lit for TimeStayImage_ON seconds and dark
    /// for TimeStayImage_OFF. A phase ends only once the timer exceeds its limit, so with 1.0 at 50
    /// frames per second each phase lasts about 50 frames.
    /// </summary>
    public void blinkImages()
    {

        // Off resets the timer and sets blinkIsOn, so the next indication begins lit.
        if (State == 1) //Blinker AUS
        {
            script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Blinker_Links);
            script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Blinker_Rechts);
            script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.BlinkerAnhaenger);
            currentTimeBlink = 0.0f;
            blinkIsOn = true; //damit der Blinker sofort wieder blinkt, wenn der Blinkerhandhebel bewegt wird
        }

        if (State == 0) //linker Blinker
        {
            script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Blinker_Rechts);

            //Das Licht gleichzeitig mit dem ersten Einrasten einschalten
            if (blinkIsOn == true)
            {
                script_TruckFeatures.Kontrollleuchten.setOn(script_TruckFeatures.Kontrollleuchten.Blinker_Links, script_TruckFeatures.Kontrollleuchten.Blinker_Links_Color1);
                script_TruckFeatures.Kontrollleuchten.setOn(script_TruckFeatures.Kontrollleuchten.BlinkerAnhaenger, script_TruckFeatures.Kontrollleuchten.BlinkerAnhaenger_Color1);
                currentTimeBlink = currentTimeBlink + Time.deltaTime;
                if (currentTimeBlink > TimeStayImage_ON) //wenn x Sekunden abgelaufen sind, Bild ausschalten
                {
                    currentTimeBlink = 0.0f;
                    blinkIsOn = false;
                }
            }

            // This is a separate if, so in the frame the lit phase ends the lamps go dark at once
            // and the dark timer already gains that frame's deltaTime.
            if (blinkIsOn == false)
            {
                script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Blinker_Links);
                script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.BlinkerAnhaenger);
                currentTimeBlink = currentTimeBlink + Time.deltaTime;
                if (currentTimeBlink > TimeStayImage_OFF)//wenn x Sekunden abgelaufen sind, Bild einschalten
                {
                    currentTimeBlink = 0.0f;
                    blinkIsOn = true;
                }
            }
        }

        // Same as left with the sides swapped.
        if (State == 2) //rechter Blinker
        {
            script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Blinker_Links);

            if (blinkIsOn == true)
            {
                script_TruckFeatures.Kontrollleuchten.setOn(script_TruckFeatures.Kontrollleuchten.Blinker_Rechts, script_TruckFeatures.Kontrollleuchten.Blinker_Rechts_Color1);
                script_TruckFeatures.Kontrollleuchten.setOn(script_TruckFeatures.Kontrollleuchten.BlinkerAnhaenger, script_TruckFeatures.Kontrollleuchten.BlinkerAnhaenger_Color1);
                currentTimeBlink = currentTimeBlink + Time.deltaTime;
                if (currentTimeBlink > TimeStayImage_ON) //wenn x Sekunden abgelaufen sind, Bild ausschalten
                {
                    currentTimeBlink = 0.0f;
                    blinkIsOn = false;
                }
            }

            if (blinkIsOn == false)
            {
                script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Blinker_Rechts);
                script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.BlinkerAnhaenger);
                currentTimeBlink = currentTimeBlink + Time.deltaTime;
                if (currentTimeBlink > TimeStayImage_OFF)//wenn x Sekunden abgelaufen sind, Bild einschalten
                {
                    currentTimeBlink = 0.0f;
                    blinkIsOn = true;
                }
            }
        }

        // Hazard lights both dashboard arrows and the trailer lamp in the same phase.
        if (State == 3) //Warnblinker
        {
            if (blinkIsOn == true)
            {
                script_TruckFeatures.Kontrollleuchten.setOn(script_TruckFeatures.Kontrollleuchten.Blinker_Links, script_TruckFeatures.Kontrollleuchten.Blinker_Links_Color1);
                script_TruckFeatures.Kontrollleuchten.setOn(script_TruckFeatures.Kontrollleuchten.Blinker_Rechts, script_TruckFeatures.Kontrollleuchten.Blinker_Rechts_Color1);
                script_TruckFeatures.Kontrollleuchten.setOn(script_TruckFeatures.Kontrollleuchten.BlinkerAnhaenger, script_TruckFeatures.Kontrollleuchten.BlinkerAnhaenger_Color1);
                currentTimeBlink = currentTimeBlink + Time.deltaTime;
                if (currentTimeBlink > TimeStayImage_ON) //wenn x Sekunden abgelaufen sind, Bild ausschalten
                {
                    currentTimeBlink = 0.0f;
                    blinkIsOn = false;
                }
            }

            if (blinkIsOn == false)
            {
                script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Blinker_Links);
                script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.Blinker_Rechts);
                script_TruckFeatures.Kontrollleuchten.setOff(script_TruckFeatures.Kontrollleuchten.BlinkerAnhaenger);
                currentTimeBlink = currentTimeBlink + Time.deltaTime;
                if (currentTimeBlink > TimeStayImage_OFF)//wenn x Sekunden abgelaufen sind, Bild einschalten
                {
                    currentTimeBlink = 0.0f;
                    blinkIsOn = true;
                }
            }
        }
    }
}
