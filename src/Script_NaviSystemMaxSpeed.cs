/*
 * When the player truck enters, sets the maximum allowed navigation speed on the controlled
 * vehicle's truck features to maxSpeed; the value stays until another such trigger changes it.
 */
using UnityEngine;
using GameHelper;

public class Script_NaviSystemMaxSpeed : MonoBehaviour
{
	public float maxSpeed = 50f;

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void OnTriggerEnter(Collider theCollider)
	{
		if (theCollider.gameObject.tag == "PlayerTruck" && Base.script_StreamingHandler.controlObject != null)
		{
			Script_TruckFeatures component = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckFeatures>();
			component.Navisystem.maxAllowedSpeed = maxSpeed;
		}
	}
}
