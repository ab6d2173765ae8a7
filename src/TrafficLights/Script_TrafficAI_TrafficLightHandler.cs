/*
 * Runs a timed cycle for each direction of a traffic light. Start puts every direction into
 * waiting with only red lit and hands each of its triggers a reference to the direction. Update
 * adds frame time to each direction's timer and moves it from waiting to green to red and back to
 * waiting, resetting the timer at each change. Three-light directions also show yellow near the
 * end of waiting and of green. Triggers and AI cars hold the same TrafficDirection objects, so
 * they see each change directly.
 */
using UnityEngine;
using TrafficLights;

namespace TrafficLights
{
    [System.Serializable]
    public class TrafficDirection
    {
        public string Desc;

        public TrafficDirectionType trafficDirectionType = TrafficDirectionType.TwoLight;
        public float initialWaitingTime;
        public float greenTime;
        public float redTime;
        public float yellowTimeInGreenPhase;
        public float yellowTimeInRedPhase;
        public GameObject greenLight;
        public GameObject yellowLight;
        public GameObject redLight;

        /// <summary>
        /// After Start, exactly one of isWaiting, isGreen and isRed is true at a time.
        /// </summary>
        [HideInInspector]
        public bool isGreen;

        [HideInInspector]
        public bool isRed;

        [HideInInspector]
        public bool isWaiting;

        public GameObject[] listTrigger;

        /// <summary>
        /// Seconds in the current phase; reset to 0 at each change, so the frame's overshoot is
        /// dropped.
        /// </summary>
        [HideInInspector]
        public float currentTimeProgress = 0;
    }

    [System.Serializable]
    public class TrafficLightDirections
    {
        public string Desc;
        public TrafficDirection[] listTrafficDirections;
    }
}

public class Script_TrafficAI_TrafficLightHandler : MonoBehaviour {

    public TrafficLightDirections trafficLightDirections;

    /// <summary>
    /// Cached in Start; Update walks only that many directions.
    /// </summary>
    private int numDirections;

    void Start () {

        numDirections = trafficLightDirections.listTrafficDirections.Length;

        for (int i = 0; i < numDirections; i++)
        {
            trafficLightDirections.listTrafficDirections[i].isWaiting = true;
            trafficLightDirections.listTrafficDirections[i].isRed = false;
            trafficLightDirections.listTrafficDirections[i].isGreen = false;
            trafficLightDirections.listTrafficDirections[i].currentTimeProgress = 0;
            trafficLightDirections.listTrafficDirections[i].greenLight.SetActive(false);

            // Two-light directions may lack yellow, but three-light ones need it, since Update
            // sets it without a null check.
            if (trafficLightDirections.listTrafficDirections[i].yellowLight != null)
            {
                trafficLightDirections.listTrafficDirections[i].yellowLight.SetActive(false);
            }

            trafficLightDirections.listTrafficDirections[i].redLight.SetActive(true);

            //set reference
            int length = trafficLightDirections.listTrafficDirections[i].listTrigger.Length;

            for (int k = 0; k < length; k++)
            {
                // Each trigger object must carry the trigger script; it receives the same
                // instance, so phase flags are shared.
                Script_TrafficAI_TrafficLight_Trigger theScript = trafficLightDirections.listTrafficDirections[i].listTrigger[k].GetComponent<Script_TrafficAI_TrafficLight_Trigger>();
                theScript.trafficDirection = trafficLightDirections.listTrafficDirections[i];
            }
        }
    }

    private void Update()
    {
        float deltaTime = Time.deltaTime;

        for (int i = 0; i < numDirections; i++)
        {
            TrafficDirection td = trafficLightDirections.listTrafficDirections[i];

            td.currentTimeProgress += deltaTime;

            if (td.trafficDirectionType == TrafficDirectionType.TwoLight)
            {
                // Each change resets the timer, so a direction advances at most one phase per
                // frame unless a phase time is 0 or less. Waiting keeps red lit: with wait 2,
                // green 10 and red 5, red shows 7 of every 17 seconds.
                if (td.isWaiting && td.currentTimeProgress >= td.initialWaitingTime)
                {
                    td.isWaiting = false;
                    td.isGreen = true;
                    td.isRed = false;
                    td.currentTimeProgress = 0;
                    td.greenLight.SetActive(true);
                    td.redLight.SetActive(false);
                }

                if (td.isGreen && td.currentTimeProgress >= td.greenTime)
                {
                    td.isWaiting = false;
                    td.isGreen = false;
                    td.isRed = true;
                    td.currentTimeProgress = 0;
                    td.greenLight.SetActive(false);
                    td.redLight.SetActive(true);
                }

                if (td.isRed && td.currentTimeProgress >= td.redTime)
                {
                    td.isWaiting = true;
                    td.isGreen = false;
                    td.isRed = false;
                    td.currentTimeProgress = 0;
                    td.greenLight.SetActive(false);
                    td.redLight.SetActive(true);
                }
            }

            if (td.trafficDirectionType == TrafficDirectionType.ThreeLight)
            {
                //waiting phase
                if (td.isWaiting)
                {
                    if (td.currentTimeProgress >= td.initialWaitingTime)
                    {
                        td.isWaiting = false;
                        td.isGreen = true;
                        td.isRed = false;
                        td.currentTimeProgress = 0;
                        td.greenLight.SetActive(true);
                        td.redLight.SetActive(false);
                    }

                    // Yellow joins red for the last yellowTimeInRedPhase seconds of the wait; wait
                    // 3 and yellow 2 light it after 1 second.
                    if (td.currentTimeProgress >= td.initialWaitingTime - td.yellowTimeInRedPhase)
                    {
                        td.yellowLight.SetActive(true);
                    }
                    else
                    {
                        td.yellowLight.SetActive(false);
                    }
                }

                //green phase
                if (td.isGreen)
                {
                    if (td.currentTimeProgress >= td.greenTime)
                    {
                        td.isWaiting = false;
                        td.isGreen = false;
                        td.isRed = true;
                        td.currentTimeProgress = 0;
                        td.greenLight.SetActive(false);
                        td.redLight.SetActive(true);
                    }

                    // Green switches to yellow for its last yellowTimeInGreenPhase seconds; green
                    // 10 and yellow 3 give 7 green, then 3 yellow.
                    if (td.currentTimeProgress >= td.greenTime - td.yellowTimeInGreenPhase)
                    {
                        td.yellowLight.SetActive(true);
                        td.greenLight.SetActive(false);
                    }
                    else
                    {
                        td.yellowLight.SetActive(false);
                    }
                }

                //red phase
                if (td.isRed)
                {
                    if (td.currentTimeProgress >= td.redTime)
                    {
                        td.isWaiting = true;
                        td.isGreen = false;
                        td.isRed = false;
                        td.currentTimeProgress = 0;
                        td.greenLight.SetActive(false);
                        td.redLight.SetActive(true);
                    }

                    // When the yellow lead is longer than the wait, the excess is shown at the end
                    // of red: wait 1 and yellow 3 give theDelta 2, so yellow lights for red's last
                    // 2 seconds and stays on through the wait.
                    if (td.yellowTimeInRedPhase > td.initialWaitingTime)
                    {
                        float theDelta = Mathf.Abs(td.initialWaitingTime - td.yellowTimeInRedPhase);

                        if (td.currentTimeProgress >= td.redTime - theDelta)
                        {
                            td.yellowLight.SetActive(true);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Switches every trigger object of one direction on or off together.
    /// </summary>
    public void setTriggerActive(TrafficDirection trafficDirection, bool state)
    {
        int numTrigger = trafficDirection.listTrigger.Length;

        for (int k = 0; k < numTrigger; k++)
        {
            trafficDirection.listTrigger[k].SetActive(state);
        }
    }
}
