/*
 * Slides a pull switch along its local Z axis to StatePositionZ[StateIndex], measured from the
 * position saved at Start. It also colors LightingImage with StateColor at the same index, and the
 * step methods clamp the index before reapplying.
 */
using UnityEngine;
using UnityEngine.UI;

public class Script_Schaltertyp_Ziehschalter : MonoBehaviour
{
    private Transform theTrans;
    private Vector3 origPosition;

    public int StateIndex;
    public float[] StatePositionZ;
    public Image LightingImage;
    public Color[] StateColor;

    private int numStates;

    private void Start()
    {
        numStates = StatePositionZ.Length;
        theTrans = transform;
        origPosition = theTrans.localPosition;
        process();
    }

    private void Update()
    {

    }

    private void press_leftClick()
    {
        StateIndex++;
        if (StateIndex >= numStates)
        {
            StateIndex = (numStates - 1);
        }
        process();
    }

    private void press_rightClick()
    {
        StateIndex--;
        if (StateIndex <= 0)
        {
            StateIndex = 0;
        }
        process();
    }

    public void process() {
        // Returning to the saved position first makes each offset absolute: an entry of 0.05
        // always ends 0.05 from the start, however many steps came before.
        theTrans.localPosition = origPosition;
        theTrans.Translate(new Vector3(0.0f, 0.0f, StatePositionZ[StateIndex]), Space.Self);
        LightingImage.color = StateColor[StateIndex];
    }
}
