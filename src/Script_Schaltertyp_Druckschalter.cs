/*
 * Places a push button either at its starting local position or pushed pressDepth further along
 * local Z, and colors LightingImage, depending on whether StateIndex is 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class Script_Schaltertyp_Druckschalter : MonoBehaviour { 
    private Transform theTrans;

    public int StateIndex;
    public Image LightingImage;
    public Color[] StateColor;

    private Vector3 origPosition;

    [Range(0.0f, 0.1f)]
    public float pressDepth = 0.1f;


    private void Start () {
        theTrans = transform;
        origPosition = theTrans.localPosition;
        if (StateIndex == 1) {
            theTrans.localPosition = new Vector3(origPosition.x, origPosition.y, origPosition.z + pressDepth);
        }
    }
	
	void Update () {
		
	}

    public void process() {
        // State 0 restores the saved position and uses StateColor[1], while any other value pushes
        // the button and uses StateColor[0], so the color indices run opposite to the state.
        if (StateIndex == 0) {
            theTrans.localPosition = origPosition;
            LightingImage.color = StateColor[1];
        }
        else {
            theTrans.localPosition = new Vector3(origPosition.x, origPosition.y, origPosition.z + pressDepth);
            LightingImage.color = StateColor[0];
        }
    }
}
