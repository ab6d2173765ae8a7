/*
 * Each frame, turns this marker to face the same way as the controlled vehicle by copying its
 * forward vector, when the streaming handler and its control object exist.
 */
using UnityEngine;
using GameHelper;

public class Script_NaviSystemMarkerRotation : MonoBehaviour
{
	private Transform theTrans;

	private void Awake()
	{
		theTrans = base.transform;
	}

	private void Start()
	{
	}

	private void Update()
	{
		if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
		{
			Transform transform = Base.script_StreamingHandler.controlObject.transform;
			Vector3 forward = transform.forward;
			Vector3 forward2 = new Vector3(0f, forward.y, 0f);
			theTrans.forward = forward;
		}
	}
}
