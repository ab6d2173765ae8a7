/*
 * Steps the truck's Scheinwerfer state within 0 to 3, down on left click and up on right click.
 * After Process applies the state, changeEmmisiveValue is called so the emissive value follows it.
 */
using UnityEngine;
using Rewired;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Script_TruckGUI_Scheinwerfer : MonoBehaviour, IPointerClickHandler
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
            script_TruckFeatures.Scheinwerfer.State--;
			if(script_TruckFeatures.Scheinwerfer.State < 0 )
			{
				script_TruckFeatures.Scheinwerfer.State = 0;
			}
			script_TruckFeatures.Scheinwerfer.Process();
			// Called after Process in both branches, so it runs once Process has handled the new
			// state.
			script_TruckFeatures.Scheinwerfer.changeEmmisiveValue();
		}
		
		if(eventData.button == PointerEventData.InputButton.Middle)
		{
			
		}
		
		if(eventData.button == PointerEventData.InputButton.Right)
		{
            script_TruckFeatures.Scheinwerfer.State++;
			if(script_TruckFeatures.Scheinwerfer.State > 3 )
			{
				script_TruckFeatures.Scheinwerfer.State = 3;
			}
			script_TruckFeatures.Scheinwerfer.Process();
			script_TruckFeatures.Scheinwerfer.changeEmmisiveValue();
		}
	}
}
