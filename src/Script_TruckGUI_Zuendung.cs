/*
 * Steps the truck's Zuendung state within 0 to 3 with pointer clicks, left click down and right
 * click up, and calls Process after each step.
 */
using UnityEngine;
using Rewired;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Script_TruckGUI_Zuendung : MonoBehaviour, IPointerClickHandler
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
			script_TruckFeatures.Zuendung.State--;
			if(script_TruckFeatures.Zuendung.State < 0 )
			{
				script_TruckFeatures.Zuendung.State = 0;
			}
			script_TruckFeatures.Zuendung.Process();
		}
		
		if(eventData.button == PointerEventData.InputButton.Middle)
		{
			
		}
		
		if(eventData.button == PointerEventData.InputButton.Right)
		{
			script_TruckFeatures.Zuendung.State++;
			if(script_TruckFeatures.Zuendung.State > 3 )
			{
				script_TruckFeatures.Zuendung.State = 3;
			}
			
			// When ZuendungAn is already true, state 3 is not kept: a right click from 2 lands on
			// 2 again. The top position can only be reached while ZuendungAn is false.
			if(script_TruckFeatures.Zuendung.ZuendungAn == true && script_TruckFeatures.Zuendung.State == 3)
			{
				script_TruckFeatures.Zuendung.State = 2;
			}
			
			script_TruckFeatures.Zuendung.Process();
		}
	}
}
