/*
 * Saves player options to one file and restores them at startup. saveData writes pairs of
 * encrypted strings, a header followed by its value, through a BinaryWriter. loadData reads
 * strings back in a loop and matches each decrypted header against known names. Values go into
 * static state held by Core, Audio, Graphics, QualitySettings, Controller, Language and Repaint:
 * some are applied as soon as they are read, others only after the whole file is read. load wraps
 * loadData with console messages and a check for the file, and save only forwards to saveData. A
 * load that finishes raises OnOptionsLoaded after everything has been applied, so handlers see the
 * final values.
 */
using System.IO;
using System.Text;
using UnityEngine;

namespace GameHelper {

	/// <summary>
	/// Every member is static, so the whole program shares one copy of these toggles and events,
	/// and a call from any place acts on the same state.
	/// </summary>
	public static class Optionsfile {
		/// <summary>
		/// Raised at the very end of a loadData that ran to completion. It is not raised when the
		/// file is absent or when reading throws, so handlers cannot use it to learn that startup
		/// values are still in use.
		/// </summary>
		public static event delegate_OnOptionsLoaded OnOptionsLoaded;
		/// <summary>
		/// Raised only through execCallback_OnOptionsChanged. Neither loadData nor saveData raises
		/// it.
		/// </summary>
		public static event delegate_OnOptionsChanged OnOptionsChanged;

		/// <summary>
		/// Game toggles stored in the file as game_showTrigger, game_showTutorial and
		/// game_showWarning. They start true, and loadData sets them back to true before reading,
		/// so an entry absent from the file, or one that fails to parse, ends up true.
		/// </summary>
		public static bool showTrigger = true;
		public static bool showTutorial = true;
		public static bool showWarning = true;

		// Callbacks

		public static void execCallback_OnOptionsChanged() {
			// The null check stops the call from throwing a NullReferenceException when no handler
			// has subscribed.
			if(OnOptionsChanged != null) {
				OnOptionsChanged();
			}
		}

		/// <summary>
		/// Entry point for loading. It returns true only when the file exists and loadData ran to
		/// the end. It returns false when the file is absent or any exception escapes, and in that
		/// case whatever values were already in the shared state stay in effect. The console
		/// messages use rich-text color tags: green for done, red for not found.
		/// </summary>
		public static bool load() {
			InternalConsole.addMessage("processing optionsfile");
			try {
				// File.Exists returns false instead of throwing for an absent or inaccessible
				// path, so the not-found branch also covers a path that cannot be checked.
				if(File.Exists(Core.path_OptionsWithFullname)) {
					// loadData catches its own exceptions and returns false. A corrupt file
					// therefore arrives here as bRes false: no success line is printed, and the
					// only trace is the Debug.Log inside loadData.
					bool bRes = loadData();
					if(bRes) InternalConsole.addMessage("processing optionsfile... <color=#35A500FF>" + Core.path_OptionsWithFullname + " done</color>");
					return bRes;
				} else {
					InternalConsole.addMessage("processing optionsfile... <color=#FF0000FF>" + Core.path_OptionsWithFullname + " not found -> using default settings</color>");
					// Returns without touching any option, so the values the program started with
					// stay in effect.
					return false;
				}
			} catch(System.Exception ex) { Debug.Log(ex.Message); return false; }
		}

		/// <summary>
		/// Writes the current state of every option to disk. There is no return value, and saveData
		/// only logs its errors, so a caller cannot tell whether the write worked.
		/// </summary>
		public static void save() {
			saveData();
		}

		/// <summary>
		/// Reads the file one header at a time. Options that have a fallback default are held in
		/// locals seeded below and applied after the loop; most others are written to their owner
		/// as soon as their value is read. If any step throws, the catch logs the error and returns
		/// false. Values applied up to that point stay in place, but the deferred ones (language,
		/// audio, resolution, grass mesh) are not applied and OnOptionsLoaded is not raised.
		/// </summary>
		private static bool loadData() {
			try {
				// Opens the file read-only. FileMode.Open throws if the file disappeared after the
				// Exists check in load, and the catch turns that into false.
				FileStream file = new FileStream(Core.path_OptionsWithFullname, FileMode.Open, FileAccess.Read);
				// The file is a flat run of length-prefixed strings, as produced by
				// BinaryWriter.Write(string). ReadString must therefore use the same UTF8 encoding
				// that saveData passes to its writer, or the string boundaries and text will not
				// line up.
				BinaryReader read = new BinaryReader(file, Encoding.UTF8);
				// -1 marks that no language entry was read. After the loop it is clamped to 0,
				// like any other out-of-range index.
				int language_last = -1;
				// Setting the static toggles back to true before any entry is read means a file
				// without them yields true rather than a value left over from an earlier load in
				// the same session.
				showTrigger = true;
				showTutorial = true;
				showWarning = true;
				// The audio locals start from the current Audio values. A volume absent from the
				// file therefore keeps its current value when the locals are copied back after the
				// loop.
				int audio_masterVolume = Audio.masterVolume;
				int audio_volume_vca_Ambient = Audio.volume_vca_Ambient;
				int audio_volume_vca_AI = Audio.volume_vca_AI;
				int audio_volume_vca_Truck = Audio.volume_vca_Truck;
				// Fallback display mode for a file with no screen entries. It still passes through
				// the resolution list check after the loop, so 1280x720 at 60 is used only when
				// the list contains such a mode; otherwise the first listed mode is chosen.
				int screen_width = 1280;
				int screen_height = 720;
				int screen_refreshrate = 60;
				bool screen_fullscreen = true;
				// These locals also act as parse fallbacks in their branches. An unparsable
				// reflection update becomes 1 and an unparsable quality becomes 2, and the branch
				// then writes that fallback into Graphics.
				int screen_reflectionupdate = 1;
				int screen_reflectionquality = 2;
				// Brightness, grass density and light detail follow the same seed-and-fallback
				// pattern. Grass density is also kept for choosing the vegetation mesh after the
				// loop.
				float screen_brightness = 0.0f;
				int screen_grassDensity = 2;
				int screen_lightDetail = 1;
				// Runs until the stream position reaches its length. Each pass reads one string as
				// a header, and a recognized header reads one more string as its value. A header
				// that matches no branch consumes only itself, and the next string is taken as a
				// header; unrecognized pairs, such as the keybinding entries saveData writes, are
				// stepped over one string at a time. If the file ends right after a recognized
				// header, ReadString throws EndOfStreamException and the catch ends the load.
				while(file.Position < file.Length) {
					// Every stored string, header or value, passes through Crypt. Headers are
					// compared after decryption with exact, case-sensitive equality, so each name
					// here must match, character for character, the name saveData passes to
					// encryptText.
					string header = Crypt.decryptText(read.ReadString());

					// language
					if(header == "languageIndex") {
						string value = Crypt.decryptText(read.ReadString());
						// On failure TryParse writes 0 into its out argument; the explicit reset
						// to -1 marks the entry as unusable, and the clamp after the loop then
						// maps it to 0. The continue goes straight to the next header.
						if(!int.TryParse(value, out language_last)) language_last = -1; continue;
					} else if(header == "changeLog_DoNotShowAgain") {
						string value = Crypt.decryptText(read.ReadString());
						// bool.Parse accepts "True" or "False" in any letter case, which covers
						// what bool.ToString writes. Any other text throws and aborts the load
						// through the catch, unlike the TryParse branches further down.
						Core.changeLog_DoNotShowAgain = bool.Parse(value);
					} else if(header == "changeLog_PreviousVersion_Major") {
						string value = Crypt.decryptText(read.ReadString());
						// int.Parse throws on text that is not a whole number. The four version
						// parts are stored under separate headers, so they can appear in any order
						// in the file.
						Core.changeLog_PreviousVersion_Major = int.Parse(value);
					} else if(header == "changeLog_PreviousVersion_Minor") {
						string value = Crypt.decryptText(read.ReadString());
						Core.changeLog_PreviousVersion_Minor = int.Parse(value);
					} else if(header == "changeLog_PreviousVersion_Bugfix") {
						string value = Crypt.decryptText(read.ReadString());
						Core.changeLog_PreviousVersion_Bugfix = int.Parse(value);
					} else if(header == "changeLog_PreviousVersion_Build") {
						string value = Crypt.decryptText(read.ReadString());
						Core.changeLog_PreviousVersion_Build = int.Parse(value);

						// game settings
					} else if(header == "game_showTrigger") {
						string value = Crypt.decryptText(read.ReadString());
						// On a failed parse TryParse sets the out field to false, so the reset to
						// true gives an unreadable value the same default as an absent one. This
						// writes straight into the static field, so the value is live even if a
						// later entry throws.
						if(!bool.TryParse(value, out showTrigger)) showTrigger = true; continue;
					} else if(header == "game_showTutorial") {
						string value = Crypt.decryptText(read.ReadString());
						if(!bool.TryParse(value, out showTutorial)) showTutorial = true; continue;
					} else if(header == "game_showWarning") {
						string value = Crypt.decryptText(read.ReadString());
						if(!bool.TryParse(value, out showWarning)) showWarning = true; continue;

						// Audio
					} else if(header == "audio_masterVolume") {
						string value = Crypt.decryptText(read.ReadString());
						// The fallback reads Audio.masterVolume again. At this point it still
						// holds the value from before the load, because Audio is only updated
						// after the loop.
						if(!int.TryParse(value, out audio_masterVolume)) audio_masterVolume = Audio.masterVolume; continue;
					} else if(header == "audio_Volume_VCA_Ambient") {
						string value = Crypt.decryptText(read.ReadString());
						if(!int.TryParse(value, out audio_volume_vca_Ambient)) audio_volume_vca_Ambient = Audio.volume_vca_Ambient; continue;
					} else if(header == "audio_Volume_VCA_AI") {
						string value = Crypt.decryptText(read.ReadString());
						if(!int.TryParse(value, out audio_volume_vca_AI)) audio_volume_vca_AI = Audio.volume_vca_AI; continue;
					} else if(header == "audio_Volume_VCA_Truck") {
						string value = Crypt.decryptText(read.ReadString());
						if(!int.TryParse(value, out audio_volume_vca_Truck)) audio_volume_vca_Truck = Audio.volume_vca_Truck; continue;

						// Grafik
					} else if(header == "screen_width") {
						string value = Crypt.decryptText(read.ReadString());
						// Width, height and refresh rate are only stored here. They are checked
						// together against the resolution list after the loop, so one bad field
						// only makes the saved mode fail to match and fall back to the first
						// listed mode.
						if(!int.TryParse(value, out screen_width)) screen_width = 1280; continue;
					} else if(header == "screen_height") {
						string value = Crypt.decryptText(read.ReadString());
						if(!int.TryParse(value, out screen_height)) screen_height = 720; continue;
					} else if(header == "screen_refreshrate") {
						string value = Crypt.decryptText(read.ReadString());
						if(!int.TryParse(value, out screen_refreshrate)) screen_refreshrate = 60; continue;
					} else if(header == "screen_fullscreen") {
						string value = Crypt.decryptText(read.ReadString());
						// Fullscreen is held for the SetResolution call after the loop and is used
						// whichever mode is finally chosen, the saved one or the first listed one.
						if(!bool.TryParse(value, out screen_fullscreen)) screen_fullscreen = true; continue;
					} else if(header == "screen_vsync") {
						string value = Crypt.decryptText(read.ReadString());
						// The value read from vSyncCount is simply overwritten by TryParse. The
						// setting is assigned only when parsing succeeds, so a bad entry leaves
						// vSync as it was.
						int screen_vsyncCount = QualitySettings.vSyncCount;
						if(int.TryParse(value, out screen_vsyncCount)) QualitySettings.vSyncCount = screen_vsyncCount; continue;
					} else if(header == "screen_anisotropicfiltering") {
						string value = Crypt.decryptText(read.ReadString());
						int screen_anisotropicFiltering = (int)QualitySettings.anisotropicFiltering;
						// Any integer casts to an enum without error, so an out-of-range stored
						// number reaches QualitySettings unchanged. The file holds the enum's int
						// value, as saveData writes it.
						if(int.TryParse(value, out screen_anisotropicFiltering)) QualitySettings.anisotropicFiltering = (AnisotropicFiltering)screen_anisotropicFiltering; continue;
					} else if(header == "screen_mastertexturelimit") {
						string value = Crypt.decryptText(read.ReadString());
						int screen_masterTextureLimit = QualitySettings.masterTextureLimit;
						// Same parse-then-assign pattern: the current texture limit stays unless
						// the stored text is a valid integer.
						if(int.TryParse(value, out screen_masterTextureLimit)) QualitySettings.masterTextureLimit = screen_masterTextureLimit; continue;

					} else if(header == "screen_shadows") {
						string value = Crypt.decryptText(read.ReadString());
						int screen_shadows = (int)QualitySettings.shadows;
						// Shadow quality is stored and restored as its underlying int, with the
						// current setting kept on a parse failure.
						if(int.TryParse(value, out screen_shadows)) QualitySettings.shadows = (ShadowQuality)screen_shadows; continue;
					} else if(header == "screen_shadowresolution") {
						string value = Crypt.decryptText(read.ReadString());
						int screen_shadowResolution = (int)QualitySettings.shadowResolution;
						if(int.TryParse(value, out screen_shadowResolution)) {
							QualitySettings.shadowResolution = (ShadowResolution)screen_shadowResolution;
							// The cascade count follows the resolution value: 0 and 1 give 2
							// cascades, 2 and 3 give 4. A stored "2" sets the resolution enum to 2
							// and shadowCascades to 4. A value outside 0..3 still sets the
							// resolution but leaves the cascade count unchanged.
							if(screen_shadowResolution == 0) QualitySettings.shadowCascades = 2;
							if(screen_shadowResolution == 1) QualitySettings.shadowCascades = 2;
							if(screen_shadowResolution == 2) QualitySettings.shadowCascades = 4;
							if(screen_shadowResolution == 3) QualitySettings.shadowCascades = 4;
						} continue;
					} else if(header == "screen_shadowdistance") {
						string value = Crypt.decryptText(read.ReadString());
						float screen_shadowDistance = QualitySettings.shadowDistance;
						// float.TryParse reads text in the current culture's number format, the
						// same format float.ToString uses when saveData writes the value. A failed
						// parse keeps the current distance.
						if(float.TryParse(value, out screen_shadowDistance)) QualitySettings.shadowDistance = screen_shadowDistance; continue;
					} else if(header == "screen_lodbias") {
						string value = Crypt.decryptText(read.ReadString());
						float screen_lodBias = QualitySettings.lodBias;
						// As with shadow distance, an unparsable LOD bias keeps the current value.
						if(float.TryParse(value, out screen_lodBias)) QualitySettings.lodBias = screen_lodBias; continue;

						// other settings
					} else if(header == "screen_reflectionUpdate") {
						string value = Crypt.decryptText(read.ReadString());
						// Unlike the QualitySettings branches, a bad value here does not keep the
						// current setting: it becomes 1, and that value is written into
						// Graphics.reflectionUpdate.
						if(!int.TryParse(value, out screen_reflectionupdate)) screen_reflectionupdate = 1;
						Graphics.reflectionUpdate = screen_reflectionupdate; continue;
					} else if(header == "screen_reflectionQuality") {
						string value = Crypt.decryptText(read.ReadString());
						if(!int.TryParse(value, out screen_reflectionquality)) screen_reflectionquality = 2;
						// Same reset-and-apply rule as reflection update, with a fallback of 2.
						Graphics.reflectionQuality = screen_reflectionquality; continue;
					} else if(header == "screen_brightness") {
						string value = Crypt.decryptText(read.ReadString());
						if(!float.TryParse(value, out screen_brightness)) screen_brightness = 0;
						// An unparsable brightness becomes 0, and that 0 is applied.
						Graphics.brightness = screen_brightness; continue;
					} else if(header == "screen_grassDensity") {
						string value = Crypt.decryptText(read.ReadString());
						if(!int.TryParse(value, out screen_grassDensity)) screen_grassDensity = 2;
						// Grass density goes to Graphics here and is also kept in the local for
						// the mesh choice after the loop, so both places see the same number.
						Graphics.grassDensity = screen_grassDensity; continue;
					} else if(header == "screen_lightDetail") {
						string value = Crypt.decryptText(read.ReadString());
						if(!int.TryParse(value, out screen_lightDetail)) screen_lightDetail = 1;
						// Light detail uses the same reset-and-apply rule, with a fallback of 1.
						Graphics.lightDetail = screen_lightDetail; continue;
					} else if(header == "screen_FOVCamDriver") {
						// The FOV locals start at 0 but are overwritten by TryParse. The Graphics
						// value is assigned only when parsing succeeds, so a bad entry keeps the
						// current field of view.
						float screen_FOVCamDriver = 0f;
						string value = Crypt.decryptText(read.ReadString());
						if(float.TryParse(value, out screen_FOVCamDriver)) Graphics.FOVCamDriver = screen_FOVCamDriver; continue;
					} else if(header == "screen_FOVCamCockpit") {
						float screen_FOVCamCockpit = 0f;
						string value = Crypt.decryptText(read.ReadString());
						// The cockpit and orbit cameras follow the same rule: keep the current
						// value when parsing fails.
						if(float.TryParse(value, out screen_FOVCamCockpit)) Graphics.FOVCamCockpit = screen_FOVCamCockpit; continue;
					} else if(header == "screen_FOVCamOrbit") {
						float screen_FOVCamOrbit = 0f;
						string value = Crypt.decryptText(read.ReadString());
						if(float.TryParse(value, out screen_FOVCamOrbit)) Graphics.FOVCamOrbit = screen_FOVCamOrbit; continue;

						// calculated; post effects
					} else if(header == "screen_autoExposure") {
						string value = Crypt.decryptText(read.ReadString());
						// The post-effect flags use bool.Parse, so anything other than "True" or
						// "False" in any case throws and stops the load. Settings applied earlier
						// in the loop stay applied; the deferred ones are not applied.
						Graphics.autoExposure = bool.Parse(value); continue;
					} else if(header == "screen_vignette") {
						string value = Crypt.decryptText(read.ReadString());
						Graphics.vignette = bool.Parse(value); continue;
					} else if(header == "screen_bloom") {
						string value = Crypt.decryptText(read.ReadString());
						Graphics.bloom = bool.Parse(value); continue;
					} else if(header == "screen_farClipPlane") {
						string value = Crypt.decryptText(read.ReadString());
						// Far clip plane and anti-aliasing use int.Parse and are assigned with no
						// range check. Non-numeric text throws into the catch.
						Graphics.farClipPlane = int.Parse(value); continue;
					} else if(header == "screen_antiAliasing") {
						string value = Crypt.decryptText(read.ReadString());
						Graphics.antiAliasing = int.Parse(value); continue;
					} else if(header == "screen_volumetricLight") {
						string value = Crypt.decryptText(read.ReadString());
						// Volumetric light and ambient occlusion are read with bool.Parse, with
						// the same throw-on-bad-text behaviour as the flags above.
						Graphics.volumetricLight = bool.Parse(value); continue;
					} else if(header == "screen_ambientOcclusion") {
						string value = Crypt.decryptText(read.ReadString());
						Graphics.ambientOcclusion = bool.Parse(value); continue;

						// Controller
					} else if(header == "controller_steeringDevice") {
						string value = Crypt.decryptText(read.ReadString());
						// The steering device is stored as its enum's int value. int.Parse throws
						// on bad text, while an out-of-range number casts to the enum without
						// error.
						Controller.steeringDevice = (SteeringDevice)int.Parse(value); continue;
					} else if(header == "controller_steerRange") {
						string value = Crypt.decryptText(read.ReadString());
						Controller.steerRange = int.Parse(value);
						// There is only an upper cap: a stored 150 becomes 100, while zero or a
						// negative range is assigned unchanged.
						if(Controller.steerRange > 100) Controller.steerRange = 100; continue;
					} else if(header == "controller_steeringSpeed") {
						string value = Crypt.decryptText(read.ReadString());
						// Steering speed and release speed go through float.Parse with no bounds.
						// Invalid text throws and ends the load in the catch.
						Controller.steeringSpeed = float.Parse(value); continue;
					} else if(header == "controller_steeringReleaseSpeed") {
						string value = Crypt.decryptText(read.ReadString());
						Controller.steeringReleaseSpeed = float.Parse(value); continue;
					} else if(header == "controller_steerDamping") {
						string value = Crypt.decryptText(read.ReadString());
						// Damping is read the same way, with no bounds.
						Controller.steerDamping = float.Parse(value); continue;
					} else if(header == "controller_automaticSteerReleaseAtForward") {
						string value = Crypt.decryptText(read.ReadString());
						// The automatic release flags use bool.Parse, so only text that reads as
						// True or False is accepted.
						Controller.automaticSteerReleaseAtForward = bool.Parse(value); continue;
					} else if(header == "controller_automaticSteerReleaseAtReverse") {
						string value = Crypt.decryptText(read.ReadString());
						Controller.automaticSteerReleaseAtReverse = bool.Parse(value); continue;
					} else if(header == "controller_ffbEnabled") {
						string value = Crypt.decryptText(read.ReadString());
						Controller.ffbEnabled = bool.Parse(value); continue;
					} else if(header == "controller_ffbConstantForce") {
						string value = Crypt.decryptText(read.ReadString());
						Controller.ffbConstantForce = float.Parse(value);
						// There is only a lower floor: a stored 0 or a negative constant force
						// becomes 0.01, so the stored force never drops below that small positive
						// value, while large values pass through.
						if(Controller.ffbConstantForce < 0.01f) Controller.ffbConstantForce = 0.01f; continue;
					} else if(header == "controller_ffbEffectStrength") {
						string value = Crypt.decryptText(read.ReadString());
						Controller.ffbEffectStrength = float.Parse(value);
						// Effect strength gets the same 0.01 floor and no upper limit.
						if(Controller.ffbEffectStrength < 0.01f) Controller.ffbEffectStrength = 0.01f; continue;

						// repaint
					} else if(header == "repaint_currentRepaintName") {
						string value = Crypt.decryptText(read.ReadString());
						// The repaint name is the decrypted text taken as it is, with no check
						// here that such a repaint exists.
						Repaint.currentRepaintName = value; continue;
					}
				}
				// The reader and stream are closed before the deferred values are applied, so an
				// exception in the steps below happens with the file already released.
				read.Close();
				file.Close();

				// language
				int numlang = Language.getNumLanguages();
				// Clamps the index into the available languages. With 3 languages, a stored 5 and
				// the -1 left when no entry was read both become 0, while a stored 2 stays 2.
				if(language_last >= numlang || language_last < 0) language_last = 0;
				Language.setCurrentLanguage(language_last);

				// Audio
				Audio.masterVolume = audio_masterVolume;
				// The volumes are copied back to Audio first because the VCA lines below read
				// Audio's fields, not the locals.
				Audio.volume_vca_Ambient = audio_volume_vca_Ambient;
				Audio.volume_vca_AI = audio_volume_vca_AI;
				Audio.volume_vca_Truck = audio_volume_vca_Truck;
				// Each bus volume is its own percentage times the master percentage, which gives a
				// 0..1 factor when both lie in 0..100. For example, ambient 80 and master 50 give
				// 0.8 × 0.5 = 0.4. The float casts keep integer division from truncating 80 / 100
				// to 0.
				FMODUnity.RuntimeManager.GetVCA("vca:/AmbientVolume").setVolume((float)Audio.volume_vca_Ambient / 100.0f * ((float)Audio.masterVolume / 100.0f));
				FMODUnity.RuntimeManager.GetVCA("vca:/AIVolume").setVolume((float)Audio.volume_vca_AI / 100.0f * ((float)Audio.masterVolume / 100.0f));
				FMODUnity.RuntimeManager.GetVCA("vca:/TruckVolume").setVolume((float)Audio.volume_vca_Truck / 100.0f * ((float)Audio.masterVolume / 100.0f));

				// screen
				int count = Graphics.listResolutions.Count;
				// legalScreenMode records whether the saved mode appears in
				// Graphics.listResolutions. The loop stops at the first match and keeps its index
				// in currentResolutionIndex, the index saveData later reads width, height and rate
				// from.
				bool legalScreenMode = false;
				for(int i = 0; i < count; i++) {
					Resolution reso = Graphics.listResolutions[i];
					// A mode matches when width and height are equal and the refresh rate is
					// within one hertz of the listed rate; the second clause also covers the exact
					// case. For example, a saved 1920x1080 at 59 matches a listed 1920x1080 at 60,
					// since 59 lies in 59..61, while a saved 57 does not.
					if((reso.width == screen_width && reso.height == screen_height && reso.refreshRate == screen_refreshrate) ||
					   (reso.width == screen_width && reso.height == screen_height && screen_refreshrate >= (reso.refreshRate - 1) && screen_refreshrate <= (reso.refreshRate + 1))) {
						legalScreenMode = true;
						Graphics.currentResolutionIndex = i;
						break;
					}
				}
				if(legalScreenMode) {
					// On a match, the saved width and height are applied with the saved fullscreen
					// flag. No refresh rate is passed in this call.
					Screen.SetResolution(screen_width, screen_height, screen_fullscreen);
				} else {
					// With no match, list entry 0 is applied with its own refresh rate and index 0
					// is stored, so a later save writes that mode. An empty list makes
					// listResolutions[0] throw, which ends the load in the catch after language
					// and audio have already been applied.
					Graphics.currentResolutionIndex = 0;
					Screen.SetResolution(Graphics.listResolutions[0].width, Graphics.listResolutions[0].height, screen_fullscreen, Graphics.listResolutions[0].refreshRate);
				}

				// GrassDensity
				if(Base.vegetationManager != null) {
					// Density 1, 2 or 3 picks the low, medium or high patch mesh; any other stored
					// density leaves the current mesh. The whole block is skipped while
					// Base.vegetationManager is null, so loading also works before that manager
					// exists.
					if(screen_grassDensity == 1) Base.vegetationManager.PatchMesh = Base.script_Main.GrassDensityMesh_Low;
					if(screen_grassDensity == 2) Base.vegetationManager.PatchMesh = Base.script_Main.GrassDensityMesh_Medium;
					if(screen_grassDensity == 3) Base.vegetationManager.PatchMesh = Base.script_Main.GrassDensityMesh_High;
				}

				// Raised only after every value above has been applied, so a handler that reads
				// Graphics, Audio or Language sees the loaded state.
				if(OnOptionsLoaded != null) OnOptionsLoaded();

				return true; // success
			} catch(System.Exception ex) { Debug.Log(ex.Message); return false; }
		}

		/// <summary>
		/// Writes every option as an encrypted header string followed by an encrypted value string.
		/// The order of the pairs does not matter to loadData, which matches on headers. Errors are
		/// logged with Debug.Log and otherwise ignored.
		/// </summary>
		private static void saveData() {
			// is test if the path exists?
			try {
				// The directory is created first because FileStream with FileMode.Create creates
				// the file but not absent parent folders. If creating the directory throws,
				// saveData returns before opening the file.
				if(!Directory.Exists(Core.path_Options)) {
					Directory.CreateDirectory(Core.path_Options);
				}
			} catch(System.Exception ex) { Debug.Log(ex.Message); return; }

			try {
				// FileMode.Create truncates an existing file, so the write replaces the previous
				// contents instead of appending to them.
				FileStream file = new FileStream(Core.path_OptionsWithFullname, FileMode.Create, FileAccess.Write);
				// Uses the same UTF8 encoding as the reader in loadData. Write(string) prefixes
				// each string with its length, which is how ReadString finds where one string
				// ends.
				BinaryWriter write = new BinaryWriter(file, Encoding.UTF8);

				// language
				write.Write(Crypt.encryptText("languageIndex"));
				// The index is written as decimal text. loadData parses it back with TryParse and
				// clamps it into the range of available languages.
				write.Write(Crypt.encryptText(Language.getCurrentLanguageIndex().ToString()));
				write.Write(Crypt.encryptText("changeLog_DoNotShowAgain"));
				// bool.ToString writes "True" or "False", which bool.Parse in loadData accepts.
				// The version numbers that follow are plain int text for int.Parse.
				write.Write(Crypt.encryptText(Core.changeLog_DoNotShowAgain.ToString()));
				write.Write(Crypt.encryptText("changeLog_PreviousVersion_Major"));
				write.Write(Crypt.encryptText(Core.changeLog_PreviousVersion_Major.ToString()));
				write.Write(Crypt.encryptText("changeLog_PreviousVersion_Minor"));
				write.Write(Crypt.encryptText(Core.changeLog_PreviousVersion_Minor.ToString()));
				write.Write(Crypt.encryptText("changeLog_PreviousVersion_Bugfix"));
				write.Write(Crypt.encryptText(Core.changeLog_PreviousVersion_Bugfix.ToString()));
				write.Write(Crypt.encryptText("changeLog_PreviousVersion_Build"));
				write.Write(Crypt.encryptText(Core.changeLog_PreviousVersion_Build.ToString()));

				// game settings
				write.Write(Crypt.encryptText("game_showTrigger"));
				// These three flags come from this class's own fields; every other section is read
				// from its owning class.
				write.Write(Crypt.encryptText(showTrigger.ToString()));
				write.Write(Crypt.encryptText("game_showTutorial"));
				write.Write(Crypt.encryptText(showTutorial.ToString()));
				write.Write(Crypt.encryptText("game_showWarning"));
				write.Write(Crypt.encryptText(showWarning.ToString()));

				// Audio
				write.Write(Crypt.encryptText("audio_masterVolume"));
				// Volumes are written from Audio, which loadData updates after reading, so a load
				// followed by a save writes back the loaded numbers.
				write.Write(Crypt.encryptText(Audio.masterVolume.ToString()));
				write.Write(Crypt.encryptText("audio_Volume_VCA_Ambient"));
				write.Write(Crypt.encryptText(Audio.volume_vca_Ambient.ToString()));
				write.Write(Crypt.encryptText("audio_Volume_VCA_AI"));
				write.Write(Crypt.encryptText(Audio.volume_vca_AI.ToString()));
				write.Write(Crypt.encryptText("audio_Volume_VCA_Truck"));
				write.Write(Crypt.encryptText(Audio.volume_vca_Truck.ToString()));

				// Grafik
				write.Write(Crypt.encryptText("screen_width"));
				// Width, height and refresh rate come from the selected list entry.
				write.Write(Crypt.encryptText(Graphics.listResolutions[Graphics.currentResolutionIndex].width.ToString()));
				write.Write(Crypt.encryptText("screen_height"));
				// Because all three fields come from listResolutions, a mode set any other way is
				// saved as whatever entry currentResolutionIndex points at.
				write.Write(Crypt.encryptText(Graphics.listResolutions[Graphics.currentResolutionIndex].height.ToString()));
				write.Write(Crypt.encryptText("screen_refreshrate"));
				write.Write(Crypt.encryptText(Graphics.listResolutions[Graphics.currentResolutionIndex].refreshRate.ToString()));
				write.Write(Crypt.encryptText("screen_fullscreen"));
				// Fullscreen comes from the graphics options menu's temp_fullscreen field, not
				// from Screen, so Base.script_Menu_Options_Graphics must be set when saving. If it
				// is null, the access throws and the save ends in the catch with the file already
				// truncated by FileMode.Create.
				write.Write(Crypt.encryptText(Base.script_Menu_Options_Graphics.temp_fullscreen.ToString()));
				write.Write(Crypt.encryptText("screen_vsync"));
				// vSync, anisotropic filtering and texture limit are read back from
				// QualitySettings, so they reflect the setting currently in effect.
				write.Write(Crypt.encryptText(QualitySettings.vSyncCount.ToString()));
				write.Write(Crypt.encryptText("screen_anisotropicfiltering"));
				// The enum is cast to int so that loadData can parse it back with int.TryParse and
				// cast it again.
				write.Write(Crypt.encryptText(((int)QualitySettings.anisotropicFiltering).ToString()));
				write.Write(Crypt.encryptText("screen_mastertexturelimit"));
				write.Write(Crypt.encryptText(QualitySettings.masterTextureLimit.ToString()));

				write.Write(Crypt.encryptText("screen_shadows"));
				write.Write(Crypt.encryptText(((int)QualitySettings.shadows).ToString()));
				write.Write(Crypt.encryptText("screen_shadowresolution"));
				// Only the shadow resolution is saved; loadData derives shadowCascades from it
				// again.
				write.Write(Crypt.encryptText(((int)QualitySettings.shadowResolution).ToString()));
				write.Write(Crypt.encryptText("screen_shadowdistance"));
				// Shadow distance and LOD bias are floats written with ToString and read back with
				// float.TryParse, which keeps the current value if the text does not parse.
				write.Write(Crypt.encryptText(QualitySettings.shadowDistance.ToString()));
				write.Write(Crypt.encryptText("screen_lodbias"));
				write.Write(Crypt.encryptText(QualitySettings.lodBias.ToString()));

				// other settings
				write.Write(Crypt.encryptText("screen_reflectionUpdate"));
				// These Graphics values are read back by loadData with a fixed fallback when
				// parsing fails, and the fallback is applied.
				write.Write(Crypt.encryptText(Graphics.reflectionUpdate.ToString()));
				write.Write(Crypt.encryptText("screen_reflectionQuality"));
				write.Write(Crypt.encryptText(Graphics.reflectionQuality.ToString()));
				write.Write(Crypt.encryptText("screen_brightness"));
				write.Write(Crypt.encryptText(Graphics.brightness.ToString()));
				write.Write(Crypt.encryptText("screen_grassDensity"));
				write.Write(Crypt.encryptText(Graphics.grassDensity.ToString()));
				write.Write(Crypt.encryptText("screen_lightDetail"));
				write.Write(Crypt.encryptText(Graphics.lightDetail.ToString()));
				write.Write(Crypt.encryptText("screen_FOVCamDriver"));
				// The field of view values are floats; loadData keeps the current value for any
				// that fails to parse.
				write.Write(Crypt.encryptText(Graphics.FOVCamDriver.ToString()));
				write.Write(Crypt.encryptText("screen_FOVCamCockpit"));
				write.Write(Crypt.encryptText(Graphics.FOVCamCockpit.ToString()));
				write.Write(Crypt.encryptText("screen_FOVCamOrbit"));
				write.Write(Crypt.encryptText(Graphics.FOVCamOrbit.ToString()));

				// calculated; post effects
				write.Write(Crypt.encryptText("screen_autoExposure"));
				// The post-effect flags and the two integers after them are read back with Parse,
				// so their text must stay in the exact form ToString produces here.
				write.Write(Crypt.encryptText(Graphics.autoExposure.ToString()));
				write.Write(Crypt.encryptText("screen_vignette"));
				write.Write(Crypt.encryptText(Graphics.vignette.ToString()));
				write.Write(Crypt.encryptText("screen_bloom"));
				write.Write(Crypt.encryptText(Graphics.bloom.ToString()));
				write.Write(Crypt.encryptText("screen_farClipPlane"));
				write.Write(Crypt.encryptText(Graphics.farClipPlane.ToString()));
				write.Write(Crypt.encryptText("screen_antiAliasing"));
				write.Write(Crypt.encryptText(Graphics.antiAliasing.ToString()));
				write.Write(Crypt.encryptText("screen_volumetricLight"));
				write.Write(Crypt.encryptText(Graphics.volumetricLight.ToString()));
				write.Write(Crypt.encryptText("screen_ambientOcclusion"));
				write.Write(Crypt.encryptText(Graphics.ambientOcclusion.ToString()));

				// keybindings
				write.Write(Crypt.encryptText("keybinding_TruckThrottle_desc"));
				// Each binding is saved as nine header-value pairs: desc, keyCode, joyIndex,
				// axisName, axisIndex, axisPositive, keyType, deadZone and isSteamController. Each
				// header is "keybinding_", then the field name without its underscore, then the
				// property, so Truck_Throttle gives keybinding_TruckThrottle_desc. loadData has no
				// branch for any keybinding header, so it steps over these pairs one string at a
				// time.
				write.Write(Crypt.encryptText(Keybinding.Truck_Throttle.desc));
				write.Write(Crypt.encryptText("keybinding_TruckThrottle_keyCode"));
				// keyCode and keyType are enums, written as their int values.
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_Throttle.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckThrottle_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Throttle.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckThrottle_axisName"));
				// axisName is passed to encryptText as raw text, the same way desc is.
				write.Write(Crypt.encryptText(Keybinding.Truck_Throttle.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckThrottle_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Throttle.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckThrottle_axisPositive"));
				// axisPositive and isSteamController are bools and are written as "True" or
				// "False".
				write.Write(Crypt.encryptText(Keybinding.Truck_Throttle.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckThrottle_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_Throttle.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckThrottle_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Throttle.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckThrottle_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Throttle.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckBrake_desc"));
				// Brake uses the same nine-entry layout as throttle. A new binding needs the same
				// nine headers under a prefix of its own so that its headers cannot clash with
				// those of another binding.
				write.Write(Crypt.encryptText(Keybinding.Truck_Brake.desc));
				write.Write(Crypt.encryptText("keybinding_TruckBrake_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_Brake.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckBrake_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Brake.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckBrake_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Brake.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckBrake_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Brake.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckBrake_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Brake.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckBrake_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_Brake.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckBrake_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Brake.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckBrake_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Brake.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckTurnLeft_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_TurnLeft.desc));
				write.Write(Crypt.encryptText("keybinding_TruckTurnLeft_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_TurnLeft.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckTurnLeft_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_TurnLeft.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckTurnLeft_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_TurnLeft.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckTurnLeft_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_TurnLeft.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckTurnLeft_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_TurnLeft.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckTurnLeft_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_TurnLeft.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckTurnLeft_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_TurnLeft.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckTurnLeft_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_TurnLeft.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckTurnRight_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_TurnRight.desc));
				write.Write(Crypt.encryptText("keybinding_TruckTurnRight_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_TurnRight.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckTurnRight_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_TurnRight.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckTurnRight_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_TurnRight.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckTurnRight_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_TurnRight.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckTurnRight_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_TurnRight.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckTurnRight_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_TurnRight.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckTurnRight_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_TurnRight.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckTurnRight_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_TurnRight.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckBlinkerLeft_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_BlinkerLeft.desc));
				write.Write(Crypt.encryptText("keybinding_TruckBlinkerLeft_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_BlinkerLeft.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckBlinkerLeft_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_BlinkerLeft.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckBlinkerLeft_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_BlinkerLeft.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckBlinkerLeft_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_BlinkerLeft.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckBlinkerLeft_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_BlinkerLeft.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckBlinkerLeft_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_BlinkerLeft.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckBlinkerLeft_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_BlinkerLeft.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckBlinkerLeft_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_BlinkerLeft.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckBlinkerRight_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_BlinkerRight.desc));
				write.Write(Crypt.encryptText("keybinding_TruckBlinkerRight_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_BlinkerRight.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckBlinkerRight_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_BlinkerRight.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckBlinkerRight_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_BlinkerRight.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckBlinkerRight_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_BlinkerRight.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckBlinkerRight_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_BlinkerRight.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckBlinkerRight_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_BlinkerRight.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckBlinkerRight_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_BlinkerRight.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckBlinkerRight_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_BlinkerRight.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckWarnblink_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Warnblink.desc));
				write.Write(Crypt.encryptText("keybinding_TruckWarnblink_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_Warnblink.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckWarnblink_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Warnblink.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckWarnblink_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Warnblink.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckWarnblink_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Warnblink.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckWarnblink_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Warnblink.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckWarnblink_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_Warnblink.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckWarnblink_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Warnblink.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckWarnblink_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Warnblink.isSteamController.ToString()));

				// From here the same layout repeats for each remaining binding. Only the
				// Keybinding field and the header prefix change, and each header is built by the
				// same rule as the throttle entries.
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichUp_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichUp.desc));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichUp_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_FahrbereichUp.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichUp_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichUp.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichUp_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichUp.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichUp_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichUp.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichUp_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichUp.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichUp_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_FahrbereichUp.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichUp_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichUp.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichUp_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichUp.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichDown_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichDown.desc));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichDown_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_FahrbereichDown.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichDown_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichDown.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichDown_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichDown.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichDown_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichDown.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichDown_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichDown.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichDown_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_FahrbereichDown.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichDown_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichDown.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichDown_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichDown.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarder_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarder.desc));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarder_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_FahrbereichRetarder.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarder_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarder.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarder_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarder.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarder_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarder.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarder_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarder.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarder_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_FahrbereichRetarder.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarder_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarder.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarder_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarder.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarderDown_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderDown.desc));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarderDown_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_FahrbereichRetarderDown.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarderDown_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderDown.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarderDown_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderDown.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarderDown_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderDown.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarderDown_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderDown.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarderDown_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_FahrbereichRetarderDown.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarderDown_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderDown.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarderDown_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderDown.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarderUp_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderUp.desc));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarderUp_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_FahrbereichRetarderUp.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarderUp_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderUp.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarderUp_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderUp.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarderUp_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderUp.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarderUp_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderUp.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarderUp_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_FahrbereichRetarderUp.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarderUp_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderUp.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckFahrbereichRetarderUp_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderUp.isSteamController.ToString()));

				// The handbrake block reads its nine values from Keybinding.Truck_Handbremse in
				// the same fixed order as the other blocks.
				write.Write(Crypt.encryptText("keybinding_TruckHandbremse_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Handbremse.desc));
				write.Write(Crypt.encryptText("keybinding_TruckHandbremse_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_Handbremse.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckHandbremse_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Handbremse.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckHandbremse_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Handbremse.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckHandbremse_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Handbremse.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckHandbremse_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Handbremse.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckHandbremse_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_Handbremse.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckHandbremse_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Handbremse.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckHandbremse_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Handbremse.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckHupe_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Hupe.desc));
				write.Write(Crypt.encryptText("keybinding_TruckHupe_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_Hupe.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckHupe_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Hupe.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckHupe_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Hupe.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckHupe_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Hupe.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckHupe_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Hupe.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckHupe_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_Hupe.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckHupe_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Hupe.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckHupe_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Hupe.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckHupeUmschalter_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_HupeUmschalter.desc));
				write.Write(Crypt.encryptText("keybinding_TruckHupeUmschalter_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_HupeUmschalter.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckHupeUmschalter_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_HupeUmschalter.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckHupeUmschalter_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_HupeUmschalter.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckHupeUmschalter_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_HupeUmschalter.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckHupeUmschalter_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_HupeUmschalter.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckHupeUmschalter_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_HupeUmschalter.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckHupeUmschalter_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_HupeUmschalter.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckHupeUmschalter_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_HupeUmschalter.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckLichttest_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Lichttest.desc));
				write.Write(Crypt.encryptText("keybinding_TruckLichttest_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_Lichttest.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckLichttest_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Lichttest.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckLichttest_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Lichttest.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckLichttest_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Lichttest.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckLichttest_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Lichttest.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckLichttest_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_Lichttest.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckLichttest_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Lichttest.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckLichttest_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Lichttest.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckNebelscheinwerferVor_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferVor.desc));
				write.Write(Crypt.encryptText("keybinding_TruckNebelscheinwerferVor_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_NebelscheinwerferVor.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckNebelscheinwerferVor_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferVor.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckNebelscheinwerferVor_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferVor.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckNebelscheinwerferVor_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferVor.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckNebelscheinwerferVor_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferVor.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckNebelscheinwerferVor_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_NebelscheinwerferVor.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckNebelscheinwerferVor_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferVor.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckNebelscheinwerferVor_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferVor.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckNebelscheinwerferZurueck_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferZurueck.desc));
				write.Write(Crypt.encryptText("keybinding_TruckNebelscheinwerferZurueck_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_NebelscheinwerferZurueck.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckNebelscheinwerferZurueck_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferZurueck.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckNebelscheinwerferZurueck_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferZurueck.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckNebelscheinwerferZurueck_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferZurueck.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckNebelscheinwerferZurueck_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferZurueck.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckNebelscheinwerferZurueck_axisType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_NebelscheinwerferZurueck.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckNebelscheinwerferZurueck_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferZurueck.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckNebelscheinwerferZurueck_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferZurueck.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferVor_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferVor.desc));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferVor_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_ScheinwerferVor.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferVor_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferVor.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferVor_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferVor.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferVor_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferVor.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferVor_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferVor.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferVor_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_ScheinwerferVor.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferVor_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferVor.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferVor_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferVor.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferZurueck_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferZurueck.desc));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferZurueck_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_ScheinwerferZurueck.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferZurueck_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferZurueck.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferZurueck_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferZurueck.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferZurueck_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferZurueck.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferZurueck_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferZurueck.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferZurueck_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_ScheinwerferZurueck.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferZurueck_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferZurueck.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferZurueck_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferZurueck.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferLichthupe_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferLichthupe.desc));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferLichthupe_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_ScheinwerferLichthupe.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferLichthupe_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferLichthupe.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferLichthupe_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferLichthupe.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferLichthupe_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferLichthupe.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferLichthupe_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferLichthupe.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferLichthupe_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_ScheinwerferLichthupe.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferLichthupe_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferLichthupe.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckScheinwerferLichthupe_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferLichthupe.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheHoch_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheHoch.desc));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheHoch_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_SitzhoeheHoch.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheHoch_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheHoch.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheHoch_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheHoch.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheHoch_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheHoch.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheHoch_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheHoch.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheHoch_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_SitzhoeheHoch.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheHoch_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheHoch.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheHoch_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheHoch.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheRunter_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheRunter.desc));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheRunter_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_SitzhoeheRunter.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheRunter_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheRunter.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheRunter_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheRunter.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheRunter_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheRunter.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheRunter_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheRunter.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheRunter_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_SitzhoeheRunter.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheRunter_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheRunter.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheRunter_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheRunter.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheVor_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheVor.desc));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheVor_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_SitzhoeheVor.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheVor_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheVor.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheVor_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheVor.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheVor_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheVor.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheVor_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheVor.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheVor_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_SitzhoeheVor.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheVor_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheVor.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheVor_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheVor.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheZurueck_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheZurueck.desc));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheZurueck_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_SitzhoeheZurueck.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheZurueck_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheZurueck.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheZurueck_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheZurueck.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheZurueck_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheZurueck.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheZurueck_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheZurueck.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheZurueck_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_SitzhoeheZurueck.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheZurueck_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheZurueck.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckSitzhoeheZurueck_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheZurueck.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckZuendungVor_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ZuendungVor.desc));
				write.Write(Crypt.encryptText("keybinding_TruckZuendungVor_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_ZuendungVor.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckZuendungVor_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ZuendungVor.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckZuendungVor_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ZuendungVor.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckZuendungVor_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ZuendungVor.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckZuendungVor_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ZuendungVor.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckZuendungVor_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_ZuendungVor.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckZuendungVor_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ZuendungVor.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckZuendungVor_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ZuendungVor.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckZuendungZurueck_desc"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ZuendungZurueck.desc));
				write.Write(Crypt.encryptText("keybinding_TruckZuendungZurueck_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_ZuendungZurueck.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckZuendungZurueck_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ZuendungZurueck.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckZuendungZurueck_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ZuendungZurueck.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckZuendungZurueck_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ZuendungZurueck.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckZuendungZurueck_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ZuendungZurueck.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckZuendungZurueck_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_ZuendungZurueck.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckZuendungZurueck_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ZuendungZurueck.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckZuendungZurueck_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_ZuendungZurueck.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckDriverMoveForward_desc"));
				// The driver bindings live in Keybinding fields named TruckDriver_..., and their
				// headers drop the underscore the same way, for example
				// keybinding_TruckDriverMoveForward_desc.
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveForward.desc));
				write.Write(Crypt.encryptText("keybinding_TruckDriverMoveForward_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.TruckDriver_MoveForward.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverMoveForward_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveForward.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverMoveForward_axisName"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveForward.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckDriverMoveForward_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveForward.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverMoveForward_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveForward.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverMoveForward_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.TruckDriver_MoveForward.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverMoveForward_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveForward.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverMoveForward_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveForward.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckDriverMoveBackward_desc"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveBackward.desc));
				write.Write(Crypt.encryptText("keybinding_TruckDriverMoveBackward_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.TruckDriver_MoveBackward.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverMoveBackward_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveBackward.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverMoveBackward_axisName"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveBackward.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckDriverMoveBackward_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveBackward.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverMoveBackward_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveBackward.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverMoveBackward_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.TruckDriver_MoveBackward.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverMoveBackward_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveBackward.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverMoveBackward_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveBackward.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckDriverStepLeft_desc"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_StepLeft.desc));
				write.Write(Crypt.encryptText("keybinding_TruckDriverStepLeft_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.TruckDriver_StepLeft.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverStepLeft_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_StepLeft.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverStepLeft_axisName"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_StepLeft.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckDriverStepLeft_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_StepLeft.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverStepLeft_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_StepLeft.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverStepLeft_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.TruckDriver_StepLeft.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverStepLeft_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_StepLeft.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverStepLeft_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_StepLeft.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckDriverStepRight_desc"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_StepRight.desc));
				write.Write(Crypt.encryptText("keybinding_TruckDriverStepRight_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.TruckDriver_StepRight.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverStepRight_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_StepRight.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverStepRight_axisName"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_StepRight.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckDriverStepRight_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_StepRight.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverStepRight_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_StepRight.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverStepRight_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.TruckDriver_StepRight.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverStepRight_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_StepRight.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverStepRight_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_StepRight.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnUp_desc"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnUp.desc));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnUp_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.TruckDriver_TurnUp.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnUp_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnUp.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnUp_axisName"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnUp.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnUp_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnUp.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnUp_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnUp.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnUp_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.TruckDriver_TurnUp.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnUp_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnUp.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnUp_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnUp.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnDown_desc"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnDown.desc));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnDown_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.TruckDriver_TurnDown.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnDown_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnDown.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnDown_axisName"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnDown.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnDown_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnDown.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnDown_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnDown.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnDown_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.TruckDriver_TurnDown.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnDown_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnDown.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnDown_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnDown.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnLeft_desc"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnLeft.desc));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnLeft_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.TruckDriver_TurnLeft.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnLeft_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnLeft.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnLeft_axisName"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnLeft.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnLeft_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnLeft.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnLeft_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnLeft.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnLeft_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.TruckDriver_TurnLeft.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnLeft_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnLeft.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnLeft_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnLeft.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnRight_desc"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnRight.desc));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnRight_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.TruckDriver_TurnRight.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnRight_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnRight.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnRight_axisName"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnRight.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnRight_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnRight.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnRight_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnRight.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnRight_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.TruckDriver_TurnRight.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnRight_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnRight.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckDriverTurnRight_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnRight.isSteamController.ToString()));

				write.Write(Crypt.encryptText("keybinding_TruckReset_desc"));
				// The reset binding is the last keybinding block written; the controller settings
				// follow it.
				write.Write(Crypt.encryptText(Keybinding.Truck_Reset.desc));
				write.Write(Crypt.encryptText("keybinding_TruckReset_keyCode"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_Reset.keyCode).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckReset_joyIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Reset.joyIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckReset_axisName"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Reset.axisName));
				write.Write(Crypt.encryptText("keybinding_TruckReset_axisIndex"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Reset.axisIndex.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckReset_axisPositive"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Reset.axisPositive.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckReset_keyType"));
				write.Write(Crypt.encryptText(((int)Keybinding.Truck_Reset.keyType).ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckReset_deadZone"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Reset.deadZone.ToString()));
				write.Write(Crypt.encryptText("keybinding_TruckReset_isSteamController"));
				write.Write(Crypt.encryptText(Keybinding.Truck_Reset.isSteamController.ToString()));

				// Controller
				write.Write(Crypt.encryptText("controller_steeringDevice"));
				// The steering device is saved as its enum's int value, which loadData reads back
				// with int.Parse and casts again.
				write.Write(Crypt.encryptText(((int)Controller.steeringDevice).ToString()));
				write.Write(Crypt.encryptText("controller_steerRange"));
				// steerRange is saved as it is. loadData caps it at 100 when reading, so a value
				// above 100 lasts only until the next load.
				write.Write(Crypt.encryptText(Controller.steerRange.ToString()));
				write.Write(Crypt.encryptText("controller_steeringSpeed"));
				write.Write(Crypt.encryptText(Controller.steeringSpeed.ToString()));
				write.Write(Crypt.encryptText("controller_steeringReleaseSpeed"));
				write.Write(Crypt.encryptText(Controller.steeringReleaseSpeed.ToString()));
				write.Write(Crypt.encryptText("controller_steerDamping"));
				write.Write(Crypt.encryptText(Controller.steerDamping.ToString()));
				write.Write(Crypt.encryptText("controller_automaticSteerReleaseAtForward"));
				write.Write(Crypt.encryptText(Controller.automaticSteerReleaseAtForward.ToString()));
				write.Write(Crypt.encryptText("controller_automaticSteerReleaseAtReverse"));
				write.Write(Crypt.encryptText(Controller.automaticSteerReleaseAtReverse.ToString()));
				write.Write(Crypt.encryptText("controller_ffbEnabled"));
				write.Write(Crypt.encryptText(Controller.ffbEnabled.ToString()));
				write.Write(Crypt.encryptText("controller_ffbConstantForce"));
				// The force values are saved without limits; the 0.01 floor is applied only when
				// loadData reads them.
				write.Write(Crypt.encryptText(Controller.ffbConstantForce.ToString()));
				write.Write(Crypt.encryptText("controller_ffbEffectStrength"));
				write.Write(Crypt.encryptText(Controller.ffbEffectStrength.ToString()));

				// repaint
				write.Write(Crypt.encryptText("repaint_currentRepaintName"));
				// Written last. The repaint name goes through encryptText as plain text, and
				// loadData assigns it back without a check.
				write.Write(Crypt.encryptText(Repaint.currentRepaintName));

				// Closing the writer flushes any buffered data before the stream close that
				// follows.
				write.Close();
				file.Close();
			} catch(System.Exception ex) { Debug.Log(ex.Message); }
		}
	}
}
