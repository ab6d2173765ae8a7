using UnityEngine;
using Rewired;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Fog light switch: left click steps the fog light state down, right click steps it up.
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
            script_TruckFeatures.Nebelscheinwerfer.State--;
			// Clamp at 0 so left clicks never go below the first position.
			if(script_TruckFeatures.Nebelscheinwerfer.State < 0 )
			{
				script_TruckFeatures.Nebelscheinwerfer.State = 0;
			}
			script_TruckFeatures.Nebelscheinwerfer.Process();
		}
		
		if(eventData.button == PointerEventData.InputButton.Middle)
		{
			
		}
		
		if(eventData.button == PointerEventData.InputButton.Right)
		{
            script_TruckFeatures.Nebelscheinwerfer.State++;
			// Positions run 0 to 2; extra right clicks stay at 2.
			if(script_TruckFeatures.Nebelscheinwerfer.State > 2 )
			{
				script_TruckFeatures.Nebelscheinwerfer.State = 2;
			}
			script_TruckFeatures.Nebelscheinwerfer.Process();
		}
	}
}
