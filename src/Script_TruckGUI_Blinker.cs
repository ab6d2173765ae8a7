/*
 * Sets the truck's turn-signal state from clicks on a GUI element. A left click lowers
 * Blinker.State and a right click raises it, both kept within 0 to 2. Each change is copied to
 * lastBlinkerState before Blinker.Process applies it.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_TruckGUI_Blinker : MonoBehaviour, IPointerClickHandler  {
    public GameObject Truck;

    private Script_TruckFeatures script_TruckFeatures;

    private void Start() {
        script_TruckFeatures = Truck.GetComponent<Script_TruckFeatures>();
    }

    private void Update() {

    }

    public void OnPointerClick(PointerEventData eventData) {
        if (eventData.button == PointerEventData.InputButton.Left) {
            // A state of 3 or more is left unchanged by both clicks. From state 1, a left click
            // gives 0 and a right click gives 2.
            if (script_TruckFeatures.Blinker.State < 3) {
                script_TruckFeatures.Blinker.State--;
                if(script_TruckFeatures.Blinker.State < 0) {
                    script_TruckFeatures.Blinker.State = 0;
                }
                script_TruckFeatures.Blinker.lastBlinkerState = script_TruckFeatures.Blinker.State;
                script_TruckFeatures.Blinker.Process();
            }
        }

        if (eventData.button == PointerEventData.InputButton.Middle) {
        }

        if (eventData.button == PointerEventData.InputButton.Right) {
            if (script_TruckFeatures.Blinker.State < 3) {
                script_TruckFeatures.Blinker.State++;
                if (script_TruckFeatures.Blinker.State > 2) {
                    script_TruckFeatures.Blinker.State = 2;
                }
                script_TruckFeatures.Blinker.lastBlinkerState = script_TruckFeatures.Blinker.State;
                script_TruckFeatures.Blinker.Process();
            }
        }
    }
}
