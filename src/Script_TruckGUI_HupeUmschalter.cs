/*
 * Flips the truck's HupeUmschalter state between 0 and 1 when the GUI element gets a left or right
 * click, then calls Process once to apply it.
 */
using UnityEngine;
using Rewired;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Script_TruckGUI_HupeUmschalter : MonoBehaviour, IPointerClickHandler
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
			// Both buttons take the same path, so one click of either kind switches the state; a
			// nonzero value other than 1 counts as on and becomes 0.
			if(script_TruckFeatures.HupeUmschalter.State == 0)
			{
				script_TruckFeatures.HupeUmschalter.State = 1;
			}
			else
			{
				script_TruckFeatures.HupeUmschalter.State = 0;
			}
			script_TruckFeatures.HupeUmschalter.Process();
        }
		
		if(eventData.button == PointerEventData.InputButton.Middle)
		{
			
		}
		
		if(eventData.button == PointerEventData.InputButton.Right)
		{
			if(script_TruckFeatures.HupeUmschalter.State == 0)
			{
				script_TruckFeatures.HupeUmschalter.State = 1;
			}
			else
			{
				script_TruckFeatures.HupeUmschalter.State = 0;
			}
			script_TruckFeatures.HupeUmschalter.Process();
		}
	}
}
