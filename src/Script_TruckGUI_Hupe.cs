/*
 * Toggles the truck's Hupe state between 0 and 1 on a left or right click and calls Process after
 * each change; middle clicks are ignored.
 */
using UnityEngine;
using Rewired;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Script_TruckGUI_Hupe : MonoBehaviour, IPointerClickHandler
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
			// Only 0 counts as off; any other value is treated as on and reset to 0 by the click.
			if(script_TruckFeatures.Hupe.State == 0)
			{
				script_TruckFeatures.Hupe.State = 1;
				script_TruckFeatures.Hupe.Process();
			}
			else
			{
				script_TruckFeatures.Hupe.State = 0;
				script_TruckFeatures.Hupe.Process();
			}
		}
		
		if(eventData.button == PointerEventData.InputButton.Middle)
		{
			
		}
		
		if(eventData.button == PointerEventData.InputButton.Right)
		{
			if(script_TruckFeatures.Hupe.State == 0)
			{
				script_TruckFeatures.Hupe.State = 1;
				script_TruckFeatures.Hupe.Process();
			}
			else
			{
				script_TruckFeatures.Hupe.State = 0;
				script_TruckFeatures.Hupe.Process();
			}
		}
	}
}
