/*
 * Turns a rotary knob through a fixed list of Z angles on mouse clicks. A left click steps forward
 * and a right click steps back, each clamped at the ends of StateRotationZ. The Drehschalter
 * object's local rotation is then set to the angle at the new index.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_Blind_Schaltertyp_Drehschalter : MonoBehaviour, IPointerClickHandler  {
    private Transform theTrans_Drehschalter;
    
    public GameObject Drehschalter;

    public int StateIndex;
    public float[] StateRotationZ;

    private int numStates;

	private void Start() {
        numStates = StateRotationZ.Length;
        theTrans_Drehschalter = Drehschalter.GetComponent<Transform>();
    }	

	private void Update () {

	}

    private void press_leftClick() {
        StateIndex++;
        // Stepping past the last state stays on it instead of wrapping: with three angles, index 2
        // plus one becomes 3 and is clamped back to 2.
        if (StateIndex >= numStates) {
            StateIndex = (numStates - 1);
        }
        theTrans_Drehschalter.localRotation = Quaternion.Euler(new Vector3(0.0f, 0.0f, StateRotationZ[StateIndex]));
    }

    private void press_rightClick() {
        StateIndex--;
        if (StateIndex <= 0) {
            StateIndex = 0;
        }
        theTrans_Drehschalter.localRotation = Quaternion.Euler(new Vector3(0.0f, 0.0f, StateRotationZ[StateIndex]));
    }

    public void OnPointerClick(PointerEventData eventData) {
        if (eventData.button == PointerEventData.InputButton.Left) {
            press_leftClick();
        }

        if (eventData.button == PointerEventData.InputButton.Middle) {
        }

        if (eventData.button == PointerEventData.InputButton.Right) {
            press_rightClick();
        }
    }
}
