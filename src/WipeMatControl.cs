/*
 * Animates two wiper objects and drives windscreen rain shader properties on a shared material
 * every frame. Update fades RainIntensity from the weather state through DoRainFading, smooths it,
 * and advances a cosine wipe cycle that rotates both wipers. It also resets the rain in the swept
 * area each time the wiper starts its downward stroke. A wipe value of -1 means the wiper is
 * parked, and starting again from park resets the phase to π/2. Shader property IDs are resolved
 * on the first Update.
 */
using UnityEngine;

public class WipeMatControl : MonoBehaviour
{
	public Material WindowMat;
	public GameObject wipe0;
	public GameObject wipe1;

	[Header("--- Debug only")]
	[Space(4)]
	public bool WipeUp = false;
	public float GlobalRainIntensity;
	public float LocalRainAnimSpeed;

	public float WipeAreaRainIntensity;
	public float LocalRainIntensity;
	private float oldWipe = 0;
	private float RainTime = 0;
	public float WipeTime = 0;
	private bool Initialized;
	private int WipePID;
	private int WipeUpPID;
	private int RainTimePID;
	private int RainIntensityPID;
	private int WipeAreaRainIntensityPID;
	private int LocalRainIntensityPID;
	private int loopCount;

	[Header ("--- Global Settings")]
	[Space (4)]
	[Range (0, 1)]
	public float RainIntensity = 0f;

	[Header ("--- Per Objects/Renderer Settings")]
	[Space (4)]
	public bool ReceivesRain = false;
	[Range (0f, 1f)]
	public float MaxWipeAreaRainIntensity = 0.5f;
	public float WipeAreaRecoveryTime = 2.0f;

	[Space (8)]
	public bool DoWipe = true;
	public float WipeSpeed = 1.0f;
	public float wipe = -1;

	private WeatherManager weatherManager;

	private WeatherType lastWeatherType;

	private float currentWaterLerpTime;
	private float timeSinceWeatherSwitch;

	public float waterFadeInLerpSeconds;
	public float waterFadeOutLerpSeconds;

	public float SmoothTime = 0.5f;
	private float RainintensityVelocity = 0.0f, yVelocity = 0.0f, xVelocity = 0.0f;
	private float WipeAreaRainintensityVelocity = 0.0f;
	private void Setup()
	{
		WipePID = Shader.PropertyToID("_FrontShield_Wipe");
		WipeUpPID = Shader.PropertyToID("_FrontShield_WipeUp");
		RainTimePID = Shader.PropertyToID("_FrontShield_RainTime");
		RainIntensityPID = Shader.PropertyToID("_FrontShield_RainIntensity");
		WipeAreaRainIntensityPID = Shader.PropertyToID("_FrontShield_WipeAreaRainIntensity");
		LocalRainIntensityPID = Shader.PropertyToID("_FrontShield_LocalRainIntensity");
		if (ReceivesRain) { WipeAreaRainIntensity = RainIntensity; }
		Initialized = true;
	}

	void Update()
	{
		if (!Initialized) { Setup(); }
		oldWipe = wipe;

		DoRainFading();

		GlobalRainIntensity = Mathf.SmoothDamp(GlobalRainIntensity, RainIntensity, ref RainintensityVelocity, SmoothTime);




		// Parking happens only near the bottom of the stroke, with wipe below 0.05, so turning
		// DoWipe off lets the current sweep finish.
		if (!DoWipe && wipe < 0.05f) { wipe = -1; }
		if (DoWipe || wipe > 0)
		{
			WipeTime += Time.deltaTime;
			if (wipe != -1)
			{
				// Maps the phase to 0..1: with WipeSpeed 1, a WipeTime of π/2 gives 0.5 and a
				// WipeTime of π gives 0.
				wipe = (Mathf.Cos(WipeTime * WipeSpeed) + 1) * 0.5f;

				if (loopCount == 0)
				{
					Debug.Log("deltaTime = " + Time.deltaTime);
					Debug.Log("wipeTime = " + WipeTime);
					Debug.Log("Mathf.Sin(wipeTime  WipeSpeed) = " + Mathf.Sin(WipeTime * WipeSpeed));
					loopCount = 1;
				}

				Quaternion newLocalRot = Quaternion.identity;

				// The target is a quarter turn that takes the x axis onto the y axis; wipe blends
				// from rest at 0 to the full sweep at 1.
				newLocalRot.SetFromToRotation(new Vector3(1, 0, 0), new Vector3(0, 1, 0));

				wipe0.transform.localRotation = Quaternion.Slerp(Quaternion.identity, newLocalRot, wipe);
				wipe1.transform.localRotation = wipe0.transform.localRotation;
			}

			// A sine below zero marks the upward half of the cycle.
			if (Mathf.Sin(WipeTime * WipeSpeed) < 0 || wipe == -1)
			{

				if (!DoWipe && wipe < 0.05f)
				{
					wipe = -1;
					// π/2 is the same restart phase that is set when wiping resumes.
					WipeTime = Mathf.PI * 0.5f;
				}
				else
				{
					if (!WipeUp)
					{
						WipeUp = true;
						WindowMat.SetFloat(WipeUpPID, 1);
					}
				}
			}
			else
			{
				if (WipeUp)
				{
					WipeUp = false;
					WindowMat.SetFloat(WipeUpPID, 0);
					// At the start of each downward stroke the swept area is reset to a fraction
					// of the rain, for example 0.8 × 0.5 = 0.4.
					if (ReceivesRain) { WipeAreaRainIntensity = RainIntensity * MaxWipeAreaRainIntensity; } else { WipeAreaRainIntensity = 0; }
				}
			}
		}
		// Restarting from park: the tiny positive wipe makes the next frame take the animated
		// branch instead of parking again.
		if (DoWipe && wipe == -1) { WipeUp = true; wipe = 0.0001f; WipeTime = Mathf.PI * 0.5f; }
		WindowMat.SetFloat(WipePID, wipe);

		if (!DoWipe && wipe == -1)
		{
			// The swept area recovers toward full rain only while the wiper is parked, over
			// roughly WipeAreaRecoveryTime seconds.
			WipeAreaRainIntensity = Mathf.SmoothDamp(WipeAreaRainIntensity, RainIntensity, ref WipeAreaRainintensityVelocity, WipeAreaRecoveryTime);
		}

		if (ReceivesRain)
		{
			LocalRainAnimSpeed = Mathf.SmoothDamp(LocalRainAnimSpeed, 1.0f, ref yVelocity, SmoothTime);
			LocalRainIntensity = Mathf.SmoothDamp(LocalRainIntensity, 1.0f, ref yVelocity, SmoothTime);
		}
		else
		{
			LocalRainAnimSpeed = Mathf.SmoothDamp(LocalRainAnimSpeed, 0.0f, ref yVelocity, SmoothTime);
			LocalRainIntensity = Mathf.SmoothDamp(LocalRainIntensity, 0.0f, ref yVelocity, SmoothTime);
		}
		LocalRainAnimSpeed = Mathf.Clamp01(LocalRainAnimSpeed);
		RainTime += Time.deltaTime * LocalRainAnimSpeed;


		WindowMat.SetFloat(RainTimePID, RainTime);
		WindowMat.SetFloat(RainIntensityPID, GlobalRainIntensity);
		WindowMat.SetFloat(WipeAreaRainIntensityPID, WipeAreaRainIntensity);
		WindowMat.SetFloat(LocalRainIntensityPID, LocalRainIntensity);
	}

		private void DoRainFading()
	{
		// The frame that first finds the WeatherManager returns without fading; while none exists,
		// the search repeats every frame.
		if (weatherManager == null) { weatherManager = FindObjectOfType<WeatherManager>(); return; }
		if (lastWeatherType != weatherManager.currentWeather)
		{
			lastWeatherType = weatherManager.currentWeather;
			currentWaterLerpTime = 0;
			timeSinceWeatherSwitch = Time.timeSinceLevelLoad;
		}

		// After a weather switch, fading waits interpolationSpeed × effectSwitch seconds before it
		// starts.
		if (Time.timeSinceLevelLoad < timeSinceWeatherSwitch + (weatherManager.interpolationSpeed * weatherManager.effectSwitch))
			return;

		if (weatherManager.currentWeather == WeatherType.Rain)
		{
			if (currentWaterLerpTime < 1f)
			{
				currentWaterLerpTime += Time.deltaTime / waterFadeInLerpSeconds;
				// Ramps by elapsed time: with waterFadeInLerpSeconds at 4, each second adds 0.25
				// to the lerp factor, and Lerp clamps the factor so the result ends at exactly 1.
				RainIntensity = Mathf.Lerp(0, 1f, currentWaterLerpTime);
			}
		}
		else
		{
			if (currentWaterLerpTime < 1f)
			{
				currentWaterLerpTime += Time.deltaTime / waterFadeOutLerpSeconds;
				RainIntensity = Mathf.Lerp(1f, 0, currentWaterLerpTime);
			}
		}
	}
}
