/*
 * Runs the ignition key with steps 0 and 1, 2 for ignition on, and 3 for start. Button releases
 * move State, send it to the FMOD emitter's State parameter and call Process, while the Cockpit
 * parameter follows whether the cockpit camera is active. Steps 0 and 1 stop the engine; step 0
 * first shifts to gear 2 and sets Fahrbereich to 2. Step 3 starts the engine only when Fahrbereich
 * is 2, then springs back to 2 with ZuendungAn set.
 */
using UnityEngine;

[System.Serializable]
public class TruckFeature_Zuendung : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;

    /// <summary>
    /// Set true by a successful start and false by steps 0 and 1. While true, it blocks another
    /// start and the lamp test.
    /// </summary>
    public bool ZuendungAn;
    public GameObject Drehschalter;
    [HideInInspector]
    public int State;
    public FMODUnity.StudioEventEmitter studioEventEmitter;
    public Transform cockpitCamTransform;

    public void Update()
    {

        if (cockpitCamTransform.gameObject.activeInHierarchy == true)
        {
            studioEventEmitter.SetParameter("Cockpit", 1);
        }
        else
        {
            studioEventEmitter.SetParameter("Cockpit", 0);
        }

        if (script_TruckFeatures.player.GetButtonUp("Truck_ZuendungVor") == true && Time.timeScale > 0)
        {
            State += 1;
            if (State > 3)
            {
                State = 3;
            }

            if (State == 0)
            {
                studioEventEmitter.SetParameter("State", 0);
            }
            if (State == 1)
            {
                studioEventEmitter.SetParameter("State", 1);
            }
            if (State == 2)
            {
                studioEventEmitter.SetParameter("State", 2);
            }
            if (State == 3)
            {
                studioEventEmitter.SetParameter("State", 3);
            }

            // Reaching step 2 from below starts the dashboard lamp test, but only while the engine
            // is not running.
            if (State == 2 && ZuendungAn == false)
            {
                script_TruckFeatures.Kontrollleuchten.startTest();
            }

            //if ignition is on, do not allow engine start
            if (ZuendungAn == true)
            {
                // With the engine running, a forward press that reached 3 is held at 2 before
                // Process, so no start is attempted. The emitter has already received 3 at this
                // point.
                State = 2;
            }


            Process();
        }

        if (script_TruckFeatures.player.GetButtonUp("Truck_ZuendungZurueck") == true && Time.timeScale > 0)
        {
            State -= 1;
            if (State < 0)
            {
                State = 0;
            }


            if (State == 0)
            {
                studioEventEmitter.SetParameter("State", 0);
            }
            if (State == 1)
            {
                studioEventEmitter.SetParameter("State", 1);
            }
            if (State == 2)
            {
                studioEventEmitter.SetParameter("State", 2);
            }
            if (State == 3)
            {
                studioEventEmitter.SetParameter("State", 3);
            }

            Process();
        }
    }

    public void Process()
    {
        if (State == 0)
        {
            ZuendungAn = false;
            // Acts only when the streaming handler has a control object; the rotary switch is set
            // either way.
            GameObject controlObject = GameHelper.Base.script_StreamingHandler.GetComponent<Script_StreamingHandler>().controlObject;
            if (controlObject != null)
            {
                controlObject.GetComponent<Drivetrain>().Shift(2);

                script_TruckFeatures.Fahrbereich.State = 2;
                script_TruckFeatures.Fahrbereich.Process();

                controlObject.GetComponent<Drivetrain>().StopEngine();
            }

            setState_Drehschalter(0);
        }

        if (State == 1)
        {
            ZuendungAn = false;
            GameObject controlObject = GameHelper.Base.script_StreamingHandler.GetComponent<Script_StreamingHandler>().controlObject;
            if (controlObject != null)
            {
                controlObject.GetComponent<Drivetrain>().StopEngine();
            }
            setState_Drehschalter(1);
        }

        if (State == 2)
        {
            setState_Drehschalter(2);
        }

        // If Fahrbereich is not 2, State falls back to 2 and the method returns before ZuendungAn,
        // the engine or the switch are touched.
        if (State == 3)
        {
            //do not allow engine start if not in neutral
            if(script_TruckFeatures.Fahrbereich.State != 2)
            {
                //reset
                State = 2;

                return;
            }

            ZuendungAn = true;
            GameObject controlObject = GameHelper.Base.script_StreamingHandler.controlObject;
            if (controlObject != null)
            {
                // Starts the engine, sets startEngine, shifts to gear 2 and cancels the lamp test.
                // The switch shows 3 for this call, and State returns to 2 just after.
                controlObject.GetComponent<Drivetrain>().StartEngine();
                controlObject.GetComponent<Drivetrain>().startEngine = true;
                controlObject.GetComponent<Drivetrain>().Shift(2);
                script_TruckFeatures.Kontrollleuchten.cancelTest();
            }
            setState_Drehschalter(3);

            State = 2;
        }
    }
    private void setState_Drehschalter(int state)
    {
        Drehschalter.GetComponent<Script_Schaltertyp_Drehschalter>().StateIndex = state;
        Drehschalter.GetComponent<Script_Schaltertyp_Drehschalter>().process();
    }
}
