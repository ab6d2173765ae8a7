/*
 * Keeps a trailer hinge's spring off for the first 10 physics steps, then resets the hinge anchors
 * once. From then on the spring is enabled only above avoidFoldingSpeed.
 */
using UnityEngine;

public class Trailer_AvoidFolding : MonoBehaviour {

	public HingeJoint theHingeJoint;
	public Rigidbody theRigid;

	public float avoidFoldingSpeed;

	private int numFrames;
	private bool hasActivatedAgain;

	void Start() {
		numFrames = 0;
		hasActivatedAgain = false;
	}

	void FixedUpdate () {
		if(numFrames < 10) {
			numFrames++;
		}
		else {
			if(!hasActivatedAgain) {
				hasActivatedAgain = true;
				Vector3 prevAnchor = theHingeJoint.anchor;
				
				theHingeJoint.useSpring = false;
				theHingeJoint.anchor = new Vector3(0, 0, 0);
				theHingeJoint.connectedAnchor = new Vector3(0, 1, 0);
				
				theHingeJoint.useSpring = true;
			}
		}

		// Converts m/s to km/h: 10 m/s gives 36, so with avoidFoldingSpeed 30 the spring is on.
		float magnitude = Vector3.Magnitude(theRigid.velocity) * 3.6f;

		if(hasActivatedAgain) {
			if(magnitude > avoidFoldingSpeed) {
				theHingeJoint.useSpring = true;				
			}
			else {
				theHingeJoint.useSpring = false;
			}
		}
		else {
			theHingeJoint.useSpring = false;
		}
	}

}
