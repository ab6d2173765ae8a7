/*
 * Registers itself as GameHelper.Base.scriptStreamingEraser on Awake and keeps its object across
 * scene loads.
 */
using UnityEngine;

public class Script_StreamingEraser : MonoBehaviour {
	
	private void Awake () {
		GameHelper.Base.scriptStreamingEraser = this;
		DontDestroyOnLoad (gameObject);
	}
	
	private void Start () {
		
	}
	
	private void Update () {
		
	}
	
}
