/*
 * Pins a UI element to the position its RectTransform had in Awake, writing that position back on
 * any frame where it has moved.
 */
using UnityEngine;

public class LockUIItem : MonoBehaviour {
    private Vector3 position;

    private void Awake() {
        position = gameObject.GetComponent<RectTransform>().position;
    }


    // Update is called once per frame
    private void Update() {
        if (position != gameObject.GetComponent<RectTransform>().position) {
            gameObject.GetComponent<RectTransform>().position = position;
        }
    }
}
