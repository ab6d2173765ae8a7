/*
 * Charges Base.Profiles.Capital and fills the parent truck's tank frame by frame, scaled by
 * Time.deltaTime. currentPrice totals the cost of one visit and is shown on the gas-station hint;
 * entering and leaving both reset it, and leaving saves the profile.
 */
using UnityEngine;
using GameHelper;

/// <summary>
/// Refuels the truck and charges the profile while the left mouse button is held inside the
/// trigger and the truck stands at a gas station.
/// </summary>
public class Script_GasStation_Trigger_On_Truck : MonoBehaviour
{
	private bool TriggerInside;
	private Script_StreamingHandler script_StreamingHandler;
	private Collider theCollidedObject;
	
	/// <summary>
	/// At 0.02 seconds per frame, 50 * 0.02 = 1 liter, which costs 1 * 1.089 = 1.089.
	/// </summary>
	private float literPerSecond = 50.0f;
	private float euroPerLiter = 1.089f;
	
	private float currentPrice = 0;

	// Use this for initialization
	void Start()
	{
		script_StreamingHandler = Base.script_StreamingHandler;		
	}
	
	// Update is called once per frame
	void Update()
	{
		// Script_TruckFeatures is fetched from the parent each frame, so this trigger must sit
		// directly under the truck object.
		if(TriggerInside && base.gameObject.transform.parent.gameObject.GetComponent<Script_TruckFeatures>().DieselVorrat.isInGasStation)
		{
			if(Input.GetButton("LMB"))
			{
				FuelTank fuelTank = base.gameObject.transform.parent.gameObject.GetComponent<Script_TruckFeatures>().DieselVorrat.fuelTank;
				if(fuelTank.currentFuel < fuelTank.tankCapacity)
				{
					float literDelta = literPerSecond*Time.deltaTime;
					float costDelta = literDelta*euroPerLiter;
				
					// Capital is charged before the check; if that leaves it at or below zero, no
					// fuel is added for this frame and Capital is set to 0.
					Base.Profiles.Capital -= costDelta;
					if(Base.Profiles.Capital > 0)
					{
						// Fuel goes to both the live tank and the profile's record of the first
						// driver's current truck, keeping the saved value in step with the tank.
						base.gameObject.transform.parent.gameObject.GetComponent<Script_TruckFeatures>().DieselVorrat.fuelTank.currentFuel+=literDelta;
						Base.Profiles.listBoughtTrucks[Base.Profiles.listDrivers[0].currentBoughtTruckIndex].fuel += literDelta;
						currentPrice += costDelta;
					}
					else
					{
						Base.Profiles.Capital = 0;
					}
				}
			}
		}
		
		// Rounded to whole units and written every frame, also while no truck is inside the
		// trigger.
		Base.script_Hint_GasStation.text_Price_Value.text = Mathf.Round(currentPrice).ToString()+" Euro";
	}
	
	void OnTriggerEnter(Collider theCollider)
	{
		// Only colliders that carry Script_TruckDriver count as entering.
		if(theCollider.gameObject.GetComponent<Script_TruckDriver>() != null)
		{
			TriggerInside = true;
			theCollidedObject = theCollider;
			
			currentPrice = 0;
		}
	}
	
	void OnTriggerExit(Collider theCollider)
	{
		if(theCollider.gameObject.GetComponent<Script_TruckDriver>() != null)
		{
			TriggerInside = false;
			// Leaving the trigger is the point where the fuel and capital changes are saved.
			Base.Profiles.save();
			
			currentPrice = 0;
		}
	}
	
}
