/*
 * Component with a public integer year field and empty Start and Update methods.
 */
using UnityEngine;

public class mist : MonoBehaviour {
	public int year = 2016;
	
	void Start () {
	}

	void Update () {
	
	}
}
