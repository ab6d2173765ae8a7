/*
 * Sets the master and three channel volumes to 50 of 100 and applies each to its FMOD VCA, logging
 * progress to the internal console.
 */
namespace GameHelper
{
	using UnityEngine;

	public static class Audio
	{
		public static int masterVolume;
		public static int volume_vca_Ambient;
		public static int volume_vca_AI;
		public static int volume_vca_Truck;

		public static void init()
		{
			int index = InternalConsole.addMessage("initialize audio");
			masterVolume = 50;
			volume_vca_Ambient = 50;
			volume_vca_AI = 50;
			volume_vca_Truck = 50;
			// Each VCA gets channel/100 × master/100, so 50 and 50 give 0.25.
			FMODUnity.RuntimeManager.GetVCA("vca:/AmbientVolume").setVolume(Audio.volume_vca_Ambient / 100f * (Audio.masterVolume / 100f));
			FMODUnity.RuntimeManager.GetVCA("vca:/AIVolume").setVolume(Audio.volume_vca_AI / 100f * (Audio.masterVolume / 100f));
			FMODUnity.RuntimeManager.GetVCA("vca:/TruckVolume").setVolume(Audio.volume_vca_Truck / 100f * (Audio.masterVolume / 100f));
			InternalConsole.changeMessage(index, "initialize audio... <color=#35A500FF>done</color>");
		}
	}
}
