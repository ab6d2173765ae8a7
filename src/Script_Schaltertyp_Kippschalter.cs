/*
 * Tilts this object around its local X axis to StateRotationX[StateIndex], measured from the
 * rotation it had at Start, and sets LightingImage to StateColor at the same index. The public
 * step methods clamp the index and reapply it, and Start shows the initial state at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class Script_Schaltertyp_Kippschalter : MonoBehaviour { 
    private Transform theTrans;

    private Vector3 origRotation;

    public int StateIndex;
    public float[] StateRotationX;
    public Image LightingImage;
    public Color[] StateColor;

    [HideInInspector]
    public int numStates;

	private void Start() {
        numStates = StateRotationX.Length;
        theTrans = transform;
        origRotation = theTrans.localRotation.eulerAngles;
        process();
    }	

	private void Update () {

	}

    public void press_leftClick() {
        StateIndex++;
        if (StateIndex >= numStates) {
            StateIndex = (numStates - 1);
        }
        process();
    }

    public void press_rightClick() {
        StateIndex--;
        if (StateIndex <= 0) {
            StateIndex = 0;
        }
        process();
    }

    public void process() {
        theTrans.localRotation = Quaternion.Euler(origRotation);
        theTrans.Rotate(new Vector3(StateRotationX[StateIndex], 0.0f, 0.0f), Space.Self);
        LightingImage.color = StateColor[StateIndex];
    }
}
