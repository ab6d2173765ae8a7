using UnityEngine;
using GameHelper;

public class Script_Worldmap_Cam : MonoBehaviour {

	// Use this for initialization
	void Start () {
        Base.worldmapCamera = this.gameObject;
        this.gameObject.SetActive(false);
    }

	// Update is called once per frame
	void Update () {
		
	}
}
