/*
 * While runIt is set, forces a generation-0 garbage collection in optimized mode every
 * collectInSeconds of real time; the unscaled timer keeps counting even when the time scale is
 * zero.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public class Script_GCRunner : MonoBehaviour
{
	public bool runIt;

	public float collectInSeconds;

	private float currentSeconds;

	private void Start()
	{
		Object.DontDestroyOnLoad(base.gameObject);
		currentSeconds = 0f;
	}

	private void Update()
	{
		if (runIt)
		{
			currentSeconds += Time.unscaledDeltaTime;
			if (!(currentSeconds < collectInSeconds))
			{
				currentSeconds = 0f;
				GC.Collect(0, GCCollectionMode.Optimized);
			}
		}
	}
}
