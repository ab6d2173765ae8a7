using UnityEngine;
using Rewired;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// This switch drives the same Scheinwerfer state as the headlight switch, stepping it down or up.
/// </summary>
public class Script_TruckGUI_Nebelscheinwerfer : MonoBehaviour, IPointerClickHandler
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
			// Clamp at 0 so left clicks never go below the first position.
			if(script_TruckFeatures.Scheinwerfer.State < 0 )
			{
				script_TruckFeatures.Scheinwerfer.State = 0;
			}
			script_TruckFeatures.Scheinwerfer.Process();
		}
		
		if(eventData.button == PointerEventData.InputButton.Middle)
		{
			
		}
		
		if(eventData.button == PointerEventData.InputButton.Right)
		{
            script_TruckFeatures.Scheinwerfer.State++;
			// Positions run 0 to 3; extra right clicks stay at 3.
			if(script_TruckFeatures.Scheinwerfer.State > 3 )
			{
				script_TruckFeatures.Scheinwerfer.State = 3;
			}
			script_TruckFeatures.Scheinwerfer.Process();
		}
	}
}
