/*
 * Flips the truck's Lichttest state between 0 and 1 on a left or right click on the GUI element,
 * then calls Process once; middle click does nothing.
 */
using UnityEngine;
using Rewired;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Script_TruckGUI_Lichttest : MonoBehaviour, IPointerClickHandler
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
			// Only 0 becomes 1; every other value, including ones outside 0 and 1, becomes 0.
			if(script_TruckFeatures.Lichttest.State == 0)
			{
				script_TruckFeatures.Lichttest.State = 1;
			}
			else
			{
				script_TruckFeatures.Lichttest.State = 0;
			}
			script_TruckFeatures.Lichttest.Process();
		}
		
		if(eventData.button == PointerEventData.InputButton.Middle)
		{
			
		}
		
		if(eventData.button == PointerEventData.InputButton.Right)
		{
			if(script_TruckFeatures.Lichttest.State == 0)
			{
				script_TruckFeatures.Lichttest.State = 1;
			}
			else
			{
				script_TruckFeatures.Lichttest.State = 0;
			}
			script_TruckFeatures.Lichttest.Process();
		}
	}
}
