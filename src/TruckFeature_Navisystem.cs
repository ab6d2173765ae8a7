/*
 * Each frame, Deckplatte is shown unless ignition State is 2 or more. The code then reads the
 * Drivetrain of the current control object, writes its speed and maxAllowedSpeed to the UI, and
 * swaps between two backgrounds when the limit is exceeded.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class TruckFeature_Navisystem : TruckFeature
{
	[HideInInspector]
	public Script_TruckFeatures script_TruckFeatures;

	[HideInInspector]
	public float maxAllowedSpeed = 50f;

	private Drivetrain drivetrain;

	public Text UI_Speed;

	public Text UI_SpeedMaxAllowed;

	public GameObject UI_Background_goodSpeed;

	public GameObject UI_Background_badSpeed;

	public GameObject Deckplatte;

	private void Start()
	{
	}

	public void Update()
	{
		Process();
	}

	public void Process()
	{
		if (script_TruckFeatures.Zuendung.State >= 2)
		{
			Deckplatte.SetActive(value: false);
		}
		else
		{
			Deckplatte.SetActive(value: true);
		}
		drivetrain = GameHelper.Base.script_StreamingHandler.controlObject.GetComponent<Drivetrain>();
		if (drivetrain != null)
		{
			float value = Mathf.Abs(drivetrain.velo);
			// Multiplying by 3.6 turns m/s into km/h, and the value is truncated for display.
			// Example: velo -13.9 gives 50.04, shown as 50 km/h, yet it is above the limit of 50,
			// so the bad-speed background shows; exactly 50.0 still counts as good.
			float num = value * 3.6f;
			UI_Speed.text = ((int)num).ToString() + " km/h";
			UI_SpeedMaxAllowed.text = ((int)maxAllowedSpeed).ToString();
			if (num > maxAllowedSpeed)
			{
				UI_Background_goodSpeed.SetActive(value: false);
				UI_Background_badSpeed.SetActive(value: true);
			}
			else
			{
				UI_Background_goodSpeed.SetActive(value: true);
				UI_Background_badSpeed.SetActive(value: false);
			}
		}
	}
}
