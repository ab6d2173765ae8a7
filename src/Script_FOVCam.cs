/*
 * Each frame copies the field-of-view setting for the chosen camera kind from GameHelper.Graphics
 * into cam, so a changed setting reaches the camera on the next frame.
 */
using UnityEngine;
using GameHelper;

public class Script_FOVCam : MonoBehaviour
{
	public enum Cam
	{
		CamDriver,
		CamCockpit,
		CamOrbit
	};
	
	public Camera cam;
	public Cam selectedCam;
	
	// Use this for initialization
	void Start()
	{
		
	}
	
	// Update is called once per frame
	void Update()
	{
		if(selectedCam == Cam.CamDriver)
		{
			cam.fieldOfView = GameHelper.Graphics.FOVCamDriver;
		}
		if(selectedCam == Cam.CamCockpit)
		{
			cam.fieldOfView = GameHelper.Graphics.FOVCamCockpit;
		}
		if(selectedCam == Cam.CamOrbit)
		{
			cam.fieldOfView = GameHelper.Graphics.FOVCamOrbit;
		}
	}
}
