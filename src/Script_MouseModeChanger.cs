using UnityEngine;

/// <summary>
/// Left Alt switches between a locked, hidden cursor and a free, visible cursor.
/// </summary>
public class Script_MouseModeChanger : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Acts on key release, so holding the key toggles only once.
		if(Input.GetKeyUp(KeyCode.LeftAlt))
		{
			if(Cursor.lockState == CursorLockMode.None)
			{
				Cursor.lockState = CursorLockMode.Locked;
				Cursor.visible = false;
			}
			else
			{
				Cursor.lockState = CursorLockMode.None;
				Cursor.visible = true;
			}
		}
	}
}
