/*
 * Animates a trailer's front and rear supports between a lowered pose and a raised pose with a
 * small state machine. Awake records the starting local positions as the down poses, adds
 * moveDistance on local y for the up poses, and starts in the down state. moveUpDown changes the
 * state, and FixedUpdate moves both supports at moveSpeed per second while tracking
 * currentMoveDistance, which is moveDistance when down and 0 when up. The resting states pin the
 * supports to the recorded poses on every physics step.
 */
using UnityEngine;

public class Script_TrailerSupports : MonoBehaviour {
	
	public GameObject trailerSupport_Front;
	public GameObject trailerSupport_Rear;
	public float moveDistance;
	public float moveSpeed;
	[HideInInspector]
	public TrailerSupportsState trailerSupportState;
	
	private Vector3 pos_StayingUp_Front;
    private Vector3 pos_StayingDown_Front;
	private Vector3 pos_StayingUp_Rear;
    private Vector3 pos_StayingDown_Rear;
	
	[HideInInspector]
    public float currentMoveDistance;

	private void Awake()
    {
		trailerSupportState = TrailerSupportsState.StayingCurrentlyDown;
		currentMoveDistance = moveDistance;
		
		if (trailerSupport_Front != null)
			pos_StayingDown_Front = trailerSupport_Front.transform.localPosition;
		
		if (trailerSupport_Rear != null)
			pos_StayingDown_Rear = trailerSupport_Rear.transform.localPosition;
		
		if (trailerSupport_Front != null)
		{
			Vector3 pos2_Front = trailerSupport_Front.transform.localPosition;
			pos_StayingUp_Front = new Vector3(pos2_Front.x, pos2_Front.y + moveDistance, pos2_Front.z);
		}
		
		if (trailerSupport_Rear != null)
		{
			Vector3 pos2_Rear = trailerSupport_Rear.transform.localPosition;
			pos_StayingUp_Rear = new Vector3(pos2_Rear.x, pos2_Rear.y + moveDistance, pos2_Rear.z);
		}
	}
	
	private void Start () {
	}
	
	private void Update () {
	}
	
	private void FixedUpdate () {
		// move down
		if (trailerSupportState == TrailerSupportsState.MovingDown)
		{
			// Moving down raises currentMoveDistance and translates -Y locally, away from the up pose
			// at +moveDistance.
			currentMoveDistance += moveSpeed * Time.fixedDeltaTime;
			
			if (trailerSupport_Front != null)
				trailerSupport_Front.GetComponent<Transform>().Translate(0.0f, moveSpeed * Time.fixedDeltaTime * -1.0f, 0.0f, Space.Self);
			
			if (trailerSupport_Rear != null)
				trailerSupport_Rear.GetComponent<Transform>().Translate(0.0f, moveSpeed * Time.fixedDeltaTime * -1.0f, 0.0f, Space.Self);
			
			// The overshoot of the last step is not translated back; instead the down-state block
			// below snaps both supports to their recorded poses in this same step.
			if (currentMoveDistance > moveDistance)
			{
				currentMoveDistance = moveDistance;
				trailerSupportState = TrailerSupportsState.StayingCurrentlyDown;
			}
		}
		
		// move up
		if (trailerSupportState == (TrailerSupportsState.MovingUp))
		{
			// Example: with moveDistance 0.5, moveSpeed 1 and fixedDeltaTime 0.02, each step
			// removes 0.02, so the supports reach the up pose after about 25 steps.
			currentMoveDistance -= moveSpeed * Time.fixedDeltaTime;
			
			if (trailerSupport_Front != null)
				trailerSupport_Front.GetComponent<Transform>().Translate(0.0f, moveSpeed * Time.fixedDeltaTime, 0.0f, Space.Self);
			
			if (trailerSupport_Rear != null)
				trailerSupport_Rear.GetComponent<Transform>().Translate(0.0f, moveSpeed * Time.fixedDeltaTime, 0.0f, Space.Self);
			
			// Once the count drops below 0 the state becomes up, and the separate stay-up block
			// below snaps the supports to their up poses in this same FixedUpdate.
			if (currentMoveDistance < 0)
			{
				currentMoveDistance = 0;
				trailerSupportState = TrailerSupportsState.StayingCurrentlyUp;
			}
		}
		
		//stay down
		if (trailerSupportState == TrailerSupportsState.StayingCurrentlyDown)
		{
			currentMoveDistance = moveDistance;
			
			if (trailerSupport_Front != null)
				trailerSupport_Front.GetComponent<Transform>().localPosition = pos_StayingDown_Front;
			
			if (trailerSupport_Rear != null)
				trailerSupport_Rear.GetComponent<Transform>().localPosition = pos_StayingDown_Rear;
			
		}
		
		//stay up
		if (trailerSupportState == TrailerSupportsState.StayingCurrentlyUp)
		{
			currentMoveDistance = 0;
			
			if (trailerSupport_Front != null)
				trailerSupport_Front.GetComponent<Transform>().localPosition = pos_StayingUp_Front;
			
			if (trailerSupport_Rear != null)
				trailerSupport_Rear.GetComponent<Transform>().localPosition = pos_StayingUp_Rear;
		}
	}
	
	/// <summary>
	/// Reversing mid-move keeps currentMoveDistance, so the supports turn back from where they are
	/// instead of restarting.
	/// </summary>
	public void moveUpDown()
	{
		if (trailerSupportState == TrailerSupportsState.StayingCurrentlyUp)
		{
			trailerSupportState = TrailerSupportsState.MovingDown;
		} else if (trailerSupportState == TrailerSupportsState.StayingCurrentlyDown)
		{
			trailerSupportState = TrailerSupportsState.MovingUp;
		} else if (trailerSupportState == TrailerSupportsState.MovingDown)
		{
			trailerSupportState = TrailerSupportsState.MovingUp;
		} else if (trailerSupportState == TrailerSupportsState.MovingUp)
		{
			trailerSupportState = TrailerSupportsState.MovingDown;
		}
	}
}
