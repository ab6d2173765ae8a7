/*
 * Toggles a push button between raised and pressed by moving its Druckschalter object pressDepth
 * along its own Z axis, and left and right clicks both toggle it. Start applies the depth once
 * when isPressed begins true, so the position matches the flag.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_Blind_Schaltertyp_Druckschalter : MonoBehaviour, IPointerClickHandler  {
    private Transform theTrans_Druckschalter;
    
    public GameObject Druckschalter;

    public bool isPressed;

    [Range(0.0f, 0.1f)]
    public float pressDepth = 0.1f;

	private void Start() {
        theTrans_Druckschalter = Druckschalter.GetComponent<Transform>();
        if (isPressed) {
            theTrans_Druckschalter.Translate(0.0f, 0.0f, pressDepth, Space.Self);
        }
    }	

	private void Update () {

	}

    public void press() {
        if (!isPressed) {
            isPressed = true;
            theTrans_Druckschalter.Translate(0.0f, 0.0f, pressDepth, Space.Self);
        }
        else {
            isPressed = false;
            // Translate is relative, so moving back by the same pressDepth undoes the earlier push
            // only while pressDepth is unchanged between the two calls.
            theTrans_Druckschalter.Translate(0.0f, 0.0f, pressDepth * -1.0f, Space.Self);
        }
    }

    public void OnPointerClick(PointerEventData eventData) {
        if (eventData.button == PointerEventData.InputButton.Left) {
            press();
        }

        if (eventData.button == PointerEventData.InputButton.Middle) {
        }

        if (eventData.button == PointerEventData.InputButton.Right) {
            press();
        }
    }
}
