/*
 * Sets the truck's Handbremse state directly from pointer clicks: left click writes 0 and right
 * click writes 1. Each then calls Process.
 */
using UnityEngine;
using Rewired;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Script_TruckGUI_Handbremse : MonoBehaviour, IPointerClickHandler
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
			// Clicks set the state rather than toggle it, so repeating the same click reapplies
			// the same state through Process.
			script_TruckFeatures.Handbremse.State = 0;
			script_TruckFeatures.Handbremse.Process();
		}
		
		if(eventData.button == PointerEventData.InputButton.Middle)
		{
			
		}
		
		if(eventData.button == PointerEventData.InputButton.Right)
		{
			script_TruckFeatures.Handbremse.State = 1;
			script_TruckFeatures.Handbremse.Process();
		}
	}
}
