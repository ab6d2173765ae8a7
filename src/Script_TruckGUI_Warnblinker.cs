/*
 * Turns the truck's hazard mode on or off from a GUI click, and left and right buttons do the same
 * thing. Blinker state 3 is the hazard mode. Entering it sets state 3 and shows the push switch
 * pressed (StateIndex 1). Leaving it restores lastBlinkerState and shows the switch released
 * (StateIndex 0). In both directions the blinker and the push switch each get their own Process
 * call.
 */
using UnityEngine;
using Rewired;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Script_TruckGUI_Warnblinker : MonoBehaviour, IPointerClickHandler
{
	public GameObject Truck;
	private Script_TruckFeatures script_TruckFeatures;

    // Use this for initialization
    void Start ()
	{
		script_TruckFeatures = Truck.GetComponent<Script_TruckFeatures>();
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	public void OnPointerClick(PointerEventData eventData)
	{
		if(eventData.button == PointerEventData.InputButton.Left)
		{
			// blinkIsOn is set to true on every left click, before either branch is chosen.
			script_TruckFeatures.Blinker.blinkIsOn = true;
			if(script_TruckFeatures.Blinker.State == 3)
			{
				// Whatever value lastBlinkerState holds becomes the blinker state; this handler
				// never writes lastBlinkerState itself.
				script_TruckFeatures.Blinker.State = script_TruckFeatures.Blinker.lastBlinkerState;
				script_TruckFeatures.Blinker.Process();
				script_TruckFeatures.Blinker.Warnblinker_Druckschalter.GetComponent<Script_Schaltertyp_Druckschalter>().StateIndex = 0;
				script_TruckFeatures.Blinker.Warnblinker_Druckschalter.GetComponent<Script_Schaltertyp_Druckschalter>().process();
			}
			else
			{
				// In this branch the blinker's Process runs after the switch update; the branch
				// above runs it before the switch update.
				script_TruckFeatures.Blinker.State = 3;
				script_TruckFeatures.Blinker.Warnblinker_Druckschalter.GetComponent<Script_Schaltertyp_Druckschalter>().StateIndex = 1;
				script_TruckFeatures.Blinker.Warnblinker_Druckschalter.GetComponent<Script_Schaltertyp_Druckschalter>().process();
				script_TruckFeatures.Blinker.Process();
			}
		}
		
		if(eventData.button == PointerEventData.InputButton.Middle)
		{
			
		}
		
		if(eventData.button == PointerEventData.InputButton.Right)
		{
			script_TruckFeatures.Blinker.blinkIsOn = true;
			if(script_TruckFeatures.Blinker.State == 3)
			{
				script_TruckFeatures.Blinker.State = script_TruckFeatures.Blinker.lastBlinkerState;
				script_TruckFeatures.Blinker.Process();
				script_TruckFeatures.Blinker.Warnblinker_Druckschalter.GetComponent<Script_Schaltertyp_Druckschalter>().StateIndex = 0;
				script_TruckFeatures.Blinker.Warnblinker_Druckschalter.GetComponent<Script_Schaltertyp_Druckschalter>().process();
			}
			else
			{
				script_TruckFeatures.Blinker.State = 3;
				script_TruckFeatures.Blinker.Warnblinker_Druckschalter.GetComponent<Script_Schaltertyp_Druckschalter>().StateIndex = 1;
				script_TruckFeatures.Blinker.Warnblinker_Druckschalter.GetComponent<Script_Schaltertyp_Druckschalter>().process();
				script_TruckFeatures.Blinker.Process();
			}
		}
	}
}
