/*
 * Turns the object about its y axis by the Horizontal input axis times speed; the step is in
 * degrees per frame, not scaled by frame time.
 */
using UnityEngine;

public class RotationController : MonoBehaviour {
    public  float       speed = 1.0f;

    // Update is called once per frame
    private void Update() {
        if (Input.GetAxis("Horizontal") != 0) {
            var angles = transform.eulerAngles;
            angles.y               = angles.y + (Input.GetAxis("Horizontal") * speed);
            transform.eulerAngles = angles;
        }
    }
}
