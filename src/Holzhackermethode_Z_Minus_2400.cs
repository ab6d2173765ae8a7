using UnityEngine;

public class Holzhackermethode_Z_Minus_2400 : MonoBehaviour {

    // Use this for initialization
    void Start () {
        // Shifts the object 2400 units along negative z once, at start.
        Vector3 posi = transform.position;
        posi = new Vector3(posi.x, posi.y, posi.z - 2400);
        transform.position = posi;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
