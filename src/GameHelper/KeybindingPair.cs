/*
 * Holds one input binding: a key code, a joystick index, an axis name and index with its
 * direction, a key type, a dead zone and a Steam controller flag. The constructor copies all of
 * them unchanged and without checks.
 */
using UnityEngine;
using UInput = UnityEngine.Input; 

namespace GameHelper
{
public class KeybindingPair {
	public string desc;
	public KeyCode keyCode;
	public int joyIndex;
	public string axisName;
	public int axisIndex;
	public bool axisPositive;
	public KeyType keyType;
	public float deadZone;
	public bool isSteamController;

	// constructor
	public KeybindingPair(string desc, KeyCode keyCode, int joyIndex, string axisName, int axisIndex, bool axisPositive, KeyType keyType, float deadZone, bool isSteamController) {
		this.desc = desc;
		this.keyCode = keyCode;
		this.joyIndex = joyIndex;
		this.axisName = axisName;
		this.axisIndex = axisIndex;
		this.axisPositive = axisPositive;
		this.keyType = keyType;
		this.deadZone = deadZone;
		this.isSteamController = isSteamController;
	}
}
}
