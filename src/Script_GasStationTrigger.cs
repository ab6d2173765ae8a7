using UnityEngine;

using GameHelper;

/// <summary>
/// Colours the zone for entry and exit, and while a truck is inside it feeds that truck's fuel tank
/// values into the gas-station hint.
/// </summary>
public class Script_GasStationTrigger : MonoBehaviour {
	//Fuel Tank
	private FuelTank fuelTank;
	/// <summary>
	/// Last seen value of the show-trigger option, so Update only touches the material when the
	/// option changes.
	/// </summary>
	private bool lastShowTrigger;

	// Use this for initialization
	void Awake () {
		lastShowTrigger = GameHelper.Optionsfile.showTrigger;
	}
	
	// Use this for initialization
	void Start () {
		// Alpha 0 keeps the zone in place but invisible; it still fires trigger events.
		float alpha = 1.0f;
		//optional, if not enable trigger, the trigger alpha to zero to get transparent (not visible)
		if(GameHelper.Optionsfile.showTrigger == false){
			alpha = 0.0f;
		}

		//set initial color + material
		Material neuesMaterial = gameObject.GetComponent<MeshRenderer>().material;
		
		Color newColorExit = GameHelper.Base.script_Main.gasStation_TriggerExitColor;
		float newMultiplier = GameHelper.Base.script_Main.gasStation_TriggerColorMultiplier;
		newColorExit = new Color(newColorExit.r,newColorExit.g,newColorExit.b,alpha);
		neuesMaterial.color = newColorExit;
		Color _EmissionColor_Exit = new Color();
		// Emission is the exit colour scaled by the multiplier with alpha fixed at 1; e.g. red 0.5
		// with multiplier 2 gives emission red 1.0.
		_EmissionColor_Exit = new Vector4(newColorExit.r*newMultiplier, newColorExit.g*newMultiplier, newColorExit.b*newMultiplier, 1.0f);
		neuesMaterial.SetColor ("_EmissionColor", _EmissionColor_Exit);
	}
	
	// Update is called once per frame
	void Update () {
		//set diesel values
		if(fuelTank != null){
			// Runs every frame only while a truck is inside, since fuelTank is set on enter and
			// cleared on exit.
			GameHelper.Base.script_Hint_GasStation.text_fuelCurrent.text = Mathf.Round(fuelTank.currentFuel).ToString();
			GameHelper.Base.script_Hint_GasStation.text_fuelMax.text = Mathf.Round(fuelTank.tankCapacity).ToString();
		}

		//check for changed state of trigger visible
		if((lastShowTrigger != GameHelper.Optionsfile.showTrigger)){
			// setColor changes only alpha, so the enter or exit colour last applied is kept.
			setColor(GameHelper.Optionsfile.showTrigger);

			lastShowTrigger = GameHelper.Optionsfile.showTrigger;
		}
	}
	
	/// <summary>
	/// Any collider can fire this; only one whose grandparent carries Script_TruckFeatures counts
	/// as the truck.
	/// </summary>
	void OnTriggerEnter(Collider collider)
	{
		float alpha = 1.0f;
		//optional, if not enable trigger, the trigger alpha to zero to get transparent (not visible)
		if(GameHelper.Optionsfile.showTrigger == false){
			alpha = 0.0f;
		}

		//player script
		Script_TruckFeatures truck_features_script = null;
		// Both parent levels are checked so a root or first-level collider does not throw before
		// GetComponent.
		if (collider.gameObject.transform.parent != null && collider.gameObject.transform.parent.parent != null) {
			truck_features_script = collider.gameObject.transform.parent.parent.gameObject.GetComponent<Script_TruckFeatures> ();
		}

		//only if trigger entered by truck
		if(truck_features_script != null){
			//set material
			Material neuesMaterial = gameObject.GetComponent<MeshRenderer>().material;
			
			
			Color newColorEnter = GameHelper.Base.script_Main.gasStation_TriggerEnterColor;
			float newMultiplier = GameHelper.Base.script_Main.gasStation_TriggerColorMultiplier;
			newColorEnter = new Color(newColorEnter.r,newColorEnter.g,newColorEnter.b,alpha);
			neuesMaterial.color = newColorEnter;
			Color _EmissionColor_Enter = new Color();
			_EmissionColor_Enter = new Vector4(newColorEnter.r*newMultiplier, newColorEnter.g*newMultiplier, newColorEnter.b*newMultiplier, 1.0f);
			neuesMaterial.SetColor ("_EmissionColor", _EmissionColor_Enter);

			//set diesel script values
			truck_features_script.DieselVorrat.isInGasStation = true;
			// The tank reference is kept so Update can show live fuel while refuelling.
			fuelTank = truck_features_script.DieselVorrat.fuelTank;

			//show hint_gasstation
			GameHelper.Base.script_Hint_GasStation.show();
		}
		
	}
	
	/// <summary>
	/// Mirrors OnTriggerEnter: the same grandparent lookup decides whether the leaving collider is
	/// the truck.
	/// </summary>
	void OnTriggerExit(Collider collider)
	{
		float alpha = 1.0f;
		//optional, if not enable trigger, the trigger alpha to zero to get transparent (not visible)
		if(GameHelper.Optionsfile.showTrigger == false){
			alpha = 0.0f;
		}

		//player script
		Script_TruckFeatures truck_features_script = null;
		if (collider.gameObject.transform.parent != null && collider.gameObject.transform.parent.parent != null) {
			truck_features_script = collider.gameObject.transform.parent.parent.gameObject.GetComponent<Script_TruckFeatures> ();
		}

		//only if trigger entered by truck
		if (truck_features_script != null) {
			//set material
			Material neuesMaterial = gameObject.GetComponent<MeshRenderer>().material;
			
			Color newColorExit = GameHelper.Base.script_Main.gasStation_TriggerExitColor;
			float newMultiplier = GameHelper.Base.script_Main.gasStation_TriggerColorMultiplier;
			newColorExit = new Color(newColorExit.r,newColorExit.g,newColorExit.b,alpha);
			neuesMaterial.color = newColorExit;
			Color _EmissionColor_Exit = new Color();
			_EmissionColor_Exit = new Vector4(newColorExit.r*newMultiplier, newColorExit.g*newMultiplier, newColorExit.b*newMultiplier, 1.0f);
			neuesMaterial.SetColor ("_EmissionColor", _EmissionColor_Exit);

			//delete fuelTank object
			this.fuelTank = null;

			//unset diesel script values
			truck_features_script.DieselVorrat.isInGasStation = false;

			//hide hint_gasstation
			GameHelper.Base.script_Hint_GasStation.hide();
		}

	}

	//update the visibility of the trigger
	void setColor(bool showTrigger){
		// Only alpha is rewritten; RGB and emission stay as set by the last enter or exit.
		float alpha = 1.0f;
		//optional, if not enable trigger, the trigger alpha to zero to get transparent (not visible)
		if(showTrigger == false){
			alpha = 0.0f;
		}
		
		//set alpha of current material color
		Material neuesMaterial = gameObject.GetComponent<MeshRenderer>().material;
		Color newColorExit = neuesMaterial.color;
		newColorExit = new Color(newColorExit.r,newColorExit.g,newColorExit.b,alpha);
		neuesMaterial.color = newColorExit;
	}
}
