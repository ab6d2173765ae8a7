/*
 * Toggles the truck's Geschwindigkeit_Tageskilometer state between 0 and 1 on a left or right
 * click, then calls Process to apply it. Middle click does nothing.
 */
using UnityEngine;
using Rewired;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Script_TruckGUI_Geschwindigkeit_Tageskilometer : MonoBehaviour, IPointerClickHandler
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
			// Any value other than 1, including out-of-range ones, becomes 1, so after either
			// click the state is 0 or 1.
			if(script_TruckFeatures.Geschwindigkeit_Tageskilometer.State == 1)
			{
				script_TruckFeatures.Geschwindigkeit_Tageskilometer.State = 0;
			}
			else
			{
				script_TruckFeatures.Geschwindigkeit_Tageskilometer.State = 1;
			}
			script_TruckFeatures.Geschwindigkeit_Tageskilometer.Process();
		}
		
		if(eventData.button == PointerEventData.InputButton.Middle)
		{
			
		}
		
		if(eventData.button == PointerEventData.InputButton.Right)
		{
			if(script_TruckFeatures.Geschwindigkeit_Tageskilometer.State == 1)
			{
				script_TruckFeatures.Geschwindigkeit_Tageskilometer.State = 0;
			}
			else
			{
				script_TruckFeatures.Geschwindigkeit_Tageskilometer.State = 1;
			}
			script_TruckFeatures.Geschwindigkeit_Tageskilometer.Process();
		}
	}
}
