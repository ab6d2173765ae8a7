/*
 * Tilts a toggle lever through a fixed list of X angles. A left click moves to the next entry of
 * StateRotationX and a right click to the previous one, both clamped at the ends. Each change
 * replaces the lever's local rotation with a pure X rotation.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_Blind_Schaltertyp_Kippschalter : MonoBehaviour, IPointerClickHandler  {
    private Transform theTrans_Kippschalter;

    public GameObject Kippschalter;

    public int StateIndex; 
    public float[] StateRotationX;

    private int numStates;

	private void Start() {

        numStates = StateRotationX.Length;
        theTrans_Kippschalter = Kippschalter.GetComponent<Transform>();
        // Applying the stored StateIndex at startup makes the lever show its configured state
        // before any click, so StateIndex must already lie within the array.
        theTrans_Kippschalter.localRotation = Quaternion.Euler(new Vector3(StateRotationX[StateIndex], 0.0f, 0.0f));
    }	

	private void Update () {

	}

    private void press_leftClick() {
        StateIndex++;
        if (StateIndex >= numStates) {
            StateIndex = (numStates - 1);
        }
        theTrans_Kippschalter.localRotation = Quaternion.Euler(new Vector3(StateRotationX[StateIndex], 0.0f, 0.0f));
    }

    private void press_rightClick() {
        StateIndex--;
        // Going back from index 0 gives -1, which is reset to 0, so the first state is the lower
        // bound.
        if (StateIndex <= 0) {
            StateIndex = 0;
        }
        theTrans_Kippschalter.localRotation = Quaternion.Euler(new Vector3(StateRotationX[StateIndex], 0.0f, 0.0f));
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
