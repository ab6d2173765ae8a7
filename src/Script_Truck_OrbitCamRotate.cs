/*
 * Orbits the camera around the controlled object. Mouse X rotates it about the world up axis
 * through that object, and the scroll wheel moves it along its own forward axis within a distance
 * band. The cursor is locked and hidden whenever time is running.
 */
using UnityEngine;

public class Script_Truck_OrbitCamRotate : MonoBehaviour {
	private Transform theTrans;
	private Script_StreamingHandler script_StreamingHandler;
	private float distance;
	public float allowedMaxDistance = 40.0f;
	public float allowedMinDistance = 7.0f;
	
	void Start () {
		theTrans = transform;
		script_StreamingHandler = GameHelper.Base.script_StreamingHandler;
	}
	
	void Update () {
		if (Time.timeScale > 0){
			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;
		}
		
		if (Time.timeScale > 0 && Cursor.lockState == CursorLockMode.Locked)
		{
			float speedFactorMouse = 3.0f;
			float speedFactorMouseScroll = 3.0f;
			
			float inputMouseX = speedFactorMouse * Input.GetAxis("Mouse X");
			float inputMouseScroll = speedFactorMouseScroll * Input.GetAxis("Mouse ScrollWheel");
			
			// Requires controlObject to be set. The angle is in degrees, 3 per unit of mouse axis,
			// and roll is then cleared.
			theTrans.RotateAround(script_StreamingHandler.controlObject.transform.position, Vector3.up, inputMouseX);
			Vector3 newRotation = theTrans.localRotation.eulerAngles;
			theTrans.localEulerAngles = new Vector3 (newRotation.x, newRotation.y, 0);
			
			Vector3 vecObject = GameHelper.Base.script_StreamingHandler.controlObject.transform.position;
			Vector3 vecCam = theTrans.position;
			Vector3 distVec = new Vector3(vecCam.x - vecObject.x,vecCam.y - vecObject.y,vecCam.z - vecObject.z);
			distance = Mathf.Sqrt(distVec.x*distVec.x + distVec.y*distVec.y + distVec.z*distVec.z);
			
			// Scroll moves 9 units per wheel unit (3 × 3). Inside the band either direction works;
			// past the maximum only positive scroll moves, and below the minimum only negative
			// scroll.
			if (distance < allowedMaxDistance && distance > allowedMinDistance)
			{	
				theTrans.Translate(0.0f, 0.0f, inputMouseScroll*3, Space.Self);
			}
			if (distance > allowedMaxDistance && inputMouseScroll > 0)
			{
				theTrans.Translate(0.0f, 0.0f, inputMouseScroll*3, Space.Self);
			}
			if (distance < allowedMinDistance && inputMouseScroll < 0)
			{
				theTrans.Translate(0.0f, 0.0f, inputMouseScroll*3, Space.Self);
			}
		}
		
	}
}	
