/*
 * Spins the object about its local Z axis at Speed degrees per second.
 */
using UnityEngine;

public class Script_Windturbine : MonoBehaviour {

    private Transform theTrans;
    public float Speed = 3f;

	void Start () {
        theTrans = transform;
	}
	
	void Update () {
        theTrans.Rotate(0, 0, Speed * Time.deltaTime);
	}
}
