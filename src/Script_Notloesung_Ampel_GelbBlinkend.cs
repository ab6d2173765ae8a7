/*
 * Blinks gelbeLampe with a two-state timer: state 0 keeps it off for waitTimeOff seconds, state 1
 * keeps it on for waitTimeOn seconds, and each switch resets currentTime. Clearing hasToBlink
 * freezes the lamp in its current state.
 */
using UnityEngine;
using GameHelper;

public class Script_Notloesung_Ampel_GelbBlinkend : MonoBehaviour
{
	public GameObject gelbeLampe;
	public float waitTimeOff = 1.0f;
	public float waitTimeOn = 1.0f;
	public bool hasToBlink = true;

	private float currentTime;
	private int State = 0;

	// Use this for initialization
	void Start()
	{
		gelbeLampe.SetActive(false);
	}
	
	// Update is called once per frame
	void Update()
	{
		if(hasToBlink)
		{
			if(State == 0)
			{
				currentTime += Time.deltaTime;
				if(currentTime >= waitTimeOff)
				{
					currentTime = 0.0f;
					State = 1;
					gelbeLampe.SetActive(true);
				}
			}

			// Checked right after state 0, so in the frame that switches to state 1, this frame's
			// deltaTime already counts toward the on phase.
			if(State == 1)
			{
				currentTime += Time.deltaTime;
				if(currentTime >= waitTimeOn)
				{
					currentTime = 0.0f;
					State = 0;
					gelbeLampe.SetActive(false);
				}
			}
		}		
	}
}
