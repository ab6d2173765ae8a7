/*
 * Engages cruise control. A press sets State to 1, and Process presses the push switch and
 * activates the controller's Tempomat. State 0 releases the switch and deactivates it.
 */
using UnityEngine;


[System.Serializable]
public class TruckFeature_Tempomat : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;

    public AxisCarController axisCarController;

    public GameObject Tempomat_Druckschalter;

    [HideInInspector]
    public int State;

    public void Update()
    {
        // Unlike the stepped switches, this press is not blocked when timeScale is 0.
        if (script_TruckFeatures.player.GetButtonDown("Truck_Tempomat") == true)
		{
            State = 1;
			Process();
		}
    }

    public void Process()
    {
        if (State == 0)
        {
            setState_Tempomat_Druckschalter(0);
            axisCarController.Tempomat.Deactivate();
        }

        if (State == 1)
        {
            setState_Tempomat_Druckschalter(1);
            // The target is the controller's speed at the moment Process runs.
            axisCarController.Tempomat.Activate(axisCarController.Speed);
        }
    }

    private void setState_Tempomat_Druckschalter(int state)
    {
        Tempomat_Druckschalter.GetComponent<Script_Schaltertyp_Druckschalter>().StateIndex = state;
        Tempomat_Druckschalter.GetComponent<Script_Schaltertyp_Druckschalter>().process();
    }
}
