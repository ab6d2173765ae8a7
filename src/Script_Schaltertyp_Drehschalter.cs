/*
 * Shows a rotary switch state by rotating this object from its starting orientation and tinting
 * LightingImage with the matching color. StateIndex picks the entry in both StateRotationZ and
 * StateColor, so both arrays need matching indices. The step methods clamp the index to the angle
 * list and call process.
 */
using UnityEngine;
using UnityEngine.UI;

public class Script_Schaltertyp_Drehschalter : MonoBehaviour { 

    private Transform theTrans;
    private Vector3 origRotation;

    public int StateIndex;
    public float[] StateRotationZ;
    public Image LightingImage;
    public Color[] StateColor;

    private int numStates;
    
	private void Start() {
        numStates = StateRotationZ.Length;
        theTrans = transform;
        origRotation = theTrans.localRotation.eulerAngles;
        process();
    }	

	private void Update () {

	}

    private void press_leftClick() {
        StateIndex++;
        if (StateIndex >= numStates) {
            StateIndex = (numStates - 1);
        }
        process();
    }

    private void press_rightClick() {
        StateIndex--;
        if (StateIndex <= 0) {
            StateIndex = 0;
        }
        process();
    }

    public void process() {
        // Resetting to the rotation captured in Start before rotating keeps each angle absolute:
        // an entry of 45 always ends at the start rotation plus 45, however many clicks came
        // before.
        theTrans.localRotation = Quaternion.Euler(origRotation);
        theTrans.Rotate(new Vector3(0.0f, 0.0f, StateRotationZ[StateIndex]), Space.Self);
        LightingImage.color = StateColor[StateIndex];
    }
}
