/*
 * Lets pointer clicks on a GUI element step the truck's Fahrbereich state: left click lowers it
 * and right click raises it. Process then applies the new value, and middle click does nothing.
 */
using UnityEngine;
using Rewired;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Script_TruckGUI_Fahrbereich : MonoBehaviour, IPointerClickHandler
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
            // The state is clamped to 0 to 4, so a left click at 0 leaves it at 0 but still calls
            // Process.
            script_TruckFeatures.Fahrbereich.State--;
			if(script_TruckFeatures.Fahrbereich.State < 0 )
			{
				script_TruckFeatures.Fahrbereich.State = 0;
			}
			script_TruckFeatures.Fahrbereich.Process();
		}
		
		if(eventData.button == PointerEventData.InputButton.Middle)
		{
			
		}
		
		if(eventData.button == PointerEventData.InputButton.Right)
		{
            script_TruckFeatures.Fahrbereich.State++;
			if(script_TruckFeatures.Fahrbereich.State > 4 )
			{
				script_TruckFeatures.Fahrbereich.State = 4;
			}
			script_TruckFeatures.Fahrbereich.Process();
		}
	}
}
