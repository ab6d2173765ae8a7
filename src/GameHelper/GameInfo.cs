/*
 * Keeps game-wide info set through setInfo and read through static getters. setInfo also hands the
 * run-in-background choice straight to Unity, and the VR device is set separately.
 */
using UnityEngine;

namespace GameHelper
{
public static class GameInfo {
	/// <summary>
	/// Stays null until setInfo runs.
	/// </summary>
	private static string gameTitle = null;	
	private static int Version_Major;
	private static int Version_Minor;
	private static int Version_Bugfix;
	private static int maxPlayers;
	private static VRDevice vrDevice;
	
	public static  void setInfo(string _gameTitle, int _Version_Major, int _Version_Minor, int _Version_Bugfix, bool _runInBackground, int _maxPlayers) {
		gameTitle = _gameTitle;	
		Version_Major = _Version_Major;
		Version_Minor = _Version_Minor;
		Version_Bugfix = _Version_Bugfix;
		// This takes effect on Unity immediately and is not kept here; no getter returns it.
		Application.runInBackground = _runInBackground;
		maxPlayers = _maxPlayers;
	}
	
	
	public static string getGameTitle() {
		return gameTitle;
	}
	
	// for now we ignore the client-set major and minor version numbers and always provide 
	// 1.0.x
	public static int getVersion_Major() {
		return 1;
	}

	public static int getVersion_Minor() {
		return 0;
	}
	
	public static int getVersion_Bugfix() {
		return Version_Bugfix;
	}
	
	public static int getMaxPlayers() {
		return maxPlayers;
	}
	
	public static VRDevice getVRDevice() {
		return vrDevice;
	}
	
	public static  void setVRDevice(VRDevice _vrDevice) {
		vrDevice = _vrDevice;
	}
		
}
}
