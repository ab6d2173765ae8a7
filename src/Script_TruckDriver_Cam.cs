/*
 * Exposes driver-camera rotation speed and up and down angle limits as Inspector settings.
 */
using UnityEngine;

public class Script_TruckDriver_Cam : MonoBehaviour {

    public float speedRotation = 6.0f;
    public float rotateUpDegree = 80.0f;
    public float rotateDownDegree = 80.0f;
	
    private void Start()
    {
		
	}

	private void Update () {
        if (Time.timeScale > 0.0f) {
        }
    }
}
