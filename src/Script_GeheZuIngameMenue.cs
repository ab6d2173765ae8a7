using UnityEngine;

/// <summary>
/// Opens the in-game menu and pauses when the window loses focus while driving.
/// </summary>
public class Script_GeheZuIngameMenue : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	void OnApplicationFocus(bool hasFocus)
	{
		// Only during gaming, so losing focus while a menu is open changes nothing.
		if(hasFocus == false && GameHelper.Base.script_Manager_Input.currentActionMap == GameHelper.ActionMap.DuringGaming)
		{
			GameHelper.Base.script_Menu_Ingame.show();
			Time.timeScale = 0;
		}  
	}
}
