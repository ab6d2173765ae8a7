/*
 * Runs when isInRepairShop is set and this truck is the current control object. A left click while
 * the game is not paused, or the controller's green button, then spawns a TruckDriver instance 5
 * units toward +x and -z of the truck with the truck's rotation, and hands control to it. Once
 * control moves to the new object the last check fails, so later frames spawn no more.
 */
using System;
using UnityEngine;

[Serializable]
public class TruckFeature_Repair : TruckFeature
{
	[HideInInspector]
	public Script_TruckFeatures script_TruckFeatures;

	[HideInInspector]
	public bool isInRepairShop;

	public float damageInPercent;

	public float maxZRotation;

	public void Update()
	{
		Process();
	}

	public void Process()
	{
		if (isInRepairShop && ((Time.timeScale > 0f && Input.GetKeyDown(KeyCode.Mouse0)) || GameHelper.Controller.isGreenButton_Pressed()) && script_TruckFeatures.gameObject == GameHelper.Base.script_StreamingHandler.controlObject)
		{
			Vector4 vector = GameHelper.Base.script_StreamingHandler.controlObject.transform.position;
			Vector3 position = new Vector3(vector.x + 5f, vector.y, vector.z - 5f);
			GameObject gameObject = UnityEngine.Object.Instantiate(GameHelper.Base.script_Main.TruckDriver, position, GameHelper.Base.script_StreamingHandler.controlObject.transform.rotation);
			GameHelper.Base.script_StreamingHandler.controlObject = gameObject;
			GameHelper.Base.script_StreamingHandler.controlObjectTrans = gameObject.transform;
		}
	}
}
