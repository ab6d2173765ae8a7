using UnityEngine;
using AC;
using GameHelper;

public class Script_Worldmap : MonoBehaviour {


	void Awake () {
        Base.script_Worldmap = this;
        this.gameObject.SetActive(false);

    }
	
	// Use this for initialization
	void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
