/*
 * Keeps one audio listener object alive across scene loads. Each frame it copies the position and
 * rotation of the streaming handler's control object, when one is set.
 */
using UnityEngine;

public class Script_GlobalAudioListener : MonoBehaviour {
	private Transform theTrans;

	void Awake () {
		theTrans = this.transform;
		
		GameHelper.Base.GlobalAudioListener = theTrans.gameObject;
		DontDestroyOnLoad(theTrans.gameObject);
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (GameHelper.Base.script_StreamingHandler.controlObject != null) {
			Vector3 target_position = GameHelper.Base.script_StreamingHandler.controlObject.transform.position;
			Quaternion taget_rotation = GameHelper.Base.script_StreamingHandler.controlObject.transform.rotation;

			theTrans.position = target_position;
			theTrans.rotation = taget_rotation;
		}
	}
}
