/*
 * Steps the truck's Scheibenwischer state with pointer clicks, down on left and up on right, and
 * calls Process with the new value. Middle click has no effect.
 */
using UnityEngine;
using Rewired;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Script_TruckGUI_Scheibenwischer : MonoBehaviour, IPointerClickHandler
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
            script_TruckFeatures.Scheibenwischer.State--;
			// The state is clamped to 0 to 3: a right click at 3 stays at 3, a left click at 0
			// stays at 0, and Process runs in both cases.
			if(script_TruckFeatures.Scheibenwischer.State < 0 )
			{
				script_TruckFeatures.Scheibenwischer.State = 0;
			}
			script_TruckFeatures.Scheibenwischer.Process();
		}
		
		if(eventData.button == PointerEventData.InputButton.Middle)
		{
			
		}
		
		if(eventData.button == PointerEventData.InputButton.Right)
		{
            script_TruckFeatures.Scheibenwischer.State++;
			if(script_TruckFeatures.Scheibenwischer.State > 3 )
			{
				script_TruckFeatures.Scheibenwischer.State = 3;
			}
			script_TruckFeatures.Scheibenwischer.Process();
		}
	}
}
