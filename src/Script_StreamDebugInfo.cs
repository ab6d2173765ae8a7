/*
 * Counts frames against unscaled time and, once a second, stores that count in fps, on an object
 * kept alive across scene loads that also fetches the streaming handler at Start.
 */
using UnityEngine;
using Rewired;

public class Script_StreamDebugInfo : MonoBehaviour {
	private Transform theTrans;
	private Script_StreamingHandler script_StreamingHandler;
	public bool showDebugInfo = false;
	
	private float fps;
	private int frames;
	private float currentTime = 0.000001f;
	
	private void Awake () {
		theTrans = transform;
		DontDestroyOnLoad (theTrans.gameObject);
	}
	
	private void Start () {
		script_StreamingHandler = GameHelper.Base.script_StreamingHandler;
	}
	
	private void Update () {
		frames++;
		// Unscaled time keeps the one-second window real-time when Time.timeScale is changed; 60
		// frames within it give fps = 60.
		currentTime += Time.unscaledDeltaTime;
		if (currentTime >= 1) {
			fps = frames;
			frames = 0;
			currentTime = 0.000001f;
		}
	}
}
