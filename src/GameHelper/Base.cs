/*
 * Holds process-wide static references to the game's management scripts, menu and message box
 * scripts, hint and navigation scripts, world objects and the active profile data, so any code can
 * reach them through Base. It has no methods and no setup of its own. Every field except season
 * starts null until other code assigns it, and nothing here orders those assignments, so a reader
 * must not assume a field is set. All fields are public and mutable, and a new assignment replaces
 * the reference for every reader.
 */
using System.Timers;
using FMODUnity;
using Rewired.UI.ControlMapper;
using UnityEngine;

namespace GameHelper
{
	/// <summary>
	/// Being static, the class cannot be instantiated, and its fields persist across scene loads;
	/// only the values assigned to them change.
	/// </summary>
	public static class Base
	{
		/// <summary>
		/// Has no default and stays null until assigned, so code that builds a file path from it
		/// must check that it has been set.
		/// </summary>
		public static string profileFilename;

		//References to scripts which do management tasks etc. 

		public static Script_Main script_Main;
		/// <summary>
		/// These component fields hold Unity objects. After the object is destroyed, the field
		/// keeps the stale reference, which compares equal to null through Unity's overloaded
		/// equality. A check with == null catches this, but ?. and ?? do not.
		/// </summary>
		public static StudioEventEmitter studioEventEmitter;
		/// <summary>
		/// Typed by Rewired's ControlMapper component rather than by one of this game's Script_
		/// classes.
		/// </summary>
		public static ControlMapper script_controlMapper;

		public static Script_frm_LevelLoadingHandler script_frm_LevelLoadingHandler;
		public static Script_Manager_Input script_Manager_Input;

		public static Script_Splashscreens script_Splashscreens;
		public static Script_InternalConsole script_InternalConsole;

		public static Script_Menu_Main script_Menu_Main;
		public static Script_Menu_Credits script_Menu_Credits;
		public static Script_Menu_Roadmap script_Menu_Roadmap;
		public static Script_Menu_Options_Game script_Menu_Options_Game;
		public static Script_Menu_Options_Controller script_Menu_Options_Controller;
		public static Script_Menu_Options_Input script_Menu_Options_Input;
		public static Script_Menu_Options_Audio script_Menu_Options_Audio;
		public static Script_Menu_Options_Graphics script_Menu_Options_Graphics;

		public static Script_Menu_Ingame script_Menu_Ingame;
		public static Script_Menu_SetKeybinding script_Menu_SetKeybinding;

		public static Script_Menu_VirtualKeyboard script_Menu_VirtualKeyboard;
		public static Script_Menu_VirtualKeyboard_TabletVersion script_Menu_VirtualKeyboard_TabletVersion;

		public static Script_Menu_ProfilesLoad script_Menu_ProfilesLoad;
		public static Script_Menu_ProfilesCreate script_Menu_ProfilesCreate;

		public static Script_Menu_SelectionHeadquarter script_Menu_SelectionHeadquarter;

		public static Script_Menu_Company_Overview script_Menu_Company_Overview;
		public static Script_Menu_Company_Logistics script_Menu_Company_Logistics;
		public static Script_Menu_Company_Employee script_Menu_Company_Employee;
		public static Script_Menu_Company_Vehicles script_Menu_Company_Vehicles;
		public static Script_Menu_Company_Finance script_Menu_Company_Finance;

		public static Script_Menu_HireDriver script_Menu_HireDriver;
		public static Script_Menu_QuickTips script_Menu_QuickTips;
		public static Script_Menu_GetDriverLicence script_Menu_GetDriverLicence;

		public static Script_Menu_SteamWorkshop_Overview script_Menu_SteamWorkshop_Overview;
		public static Script_Menu_SteamWorkshop_Upload script_Menu_SteamWorkshop_Upload;


		/// <summary>
		/// Each message box script has its own field, so adding a new box means adding a field
		/// here.
		/// </summary>
		public static Script_MsgBox_QuitApplication script_MsgBox_QuitApplication;
		public static Script_MsgBox_BackToMainMenu script_MsgBox_BackToMainMenu;
		public static Script_MsgBox_ProfileDelete script_MsgBox_ProfileDelete;
		public static Script_MsgBox_AcceptAssignment script_MsgBox_AcceptAssignment;
		public static Script_MsgBox_AcceptHeadquarterAssignment script_MsgBox_AcceptHeadquarterAssignment;
		public static Script_MsgBox_AcceptStandaloneTrailerAssignment script_MsgBox_AcceptStandaloneTrailerAssignment;
		public static Script_MsgBox_AbortAssignment script_MsgBox_AbortAssignment;
		public static Script_MsgBox_AbortHeadquarterAssignment script_MsgBox_AbortHeadquarterAssignment;
		public static Script_MsgBox_AbortStandaloneTrailerAssignment script_MsgBox_AbortStandaloneTrailerAssignment;
		public static Script_MsgBox_AssignmentSummary script_MsgBox_AssignmentSummary;
		public static Script_MsgBox_AssignmentSummary_FreightDocument script_MsgBox_AssignmentSummary_FreightDocument;
		public static Script_MsgBox_ResetInput script_MsgBox_ResetInput;
		public static Script_MsgBox_BuyTruck script_MsgBox_BuyTruck;
		public static Script_MsgBox_BuyTruckTooLessCapital script_MsgBox_BuyTruckTooLessCapital;
		public static Script_MsgBox_BuyTrailer script_MsgBox_BuyTrailer;
		public static Script_MsgBox_BuyTrailerTooLessCapital script_MsgBox_BuyTrailerTooLessCapital;
		public static Script_MsgBox_SwitchTruck script_MsgBox_SwitchTruck;
		public static Script_MsgBox_FireDriver script_MsgBox_FireDriver;
		public static Script_MsgBox_CanNotFireFirstDriver script_MsgBox_CanNotFireFirstDriver;
		public static Script_MsgBox_GetDriverLicence script_MsgBox_GetDriverLicence;
		public static Script_MsgBox_GetDriverLicenceTooLessCapital script_MsgBox_GetDriverLicenceTooLessCapital;
		public static Script_MsgBox_GetDriverLicenceDriverHasAlreadyLicence script_MsgBox_GetDriverLicenceDriverHasAlreadyLicence;
		public static Script_MsgBox_ProfilesCreatePlayernameIsEmpty script_MsgBox_ProfilesCreatePlayernameIsEmpty;
		public static Script_MsgBox_ProfilesCreateCompanynameIsEmpty script_MsgBox_ProfilesCreateCompanynameIsEmpty;
		public static Script_MsgBox_ProfilesCreatePlayerimageNotSelected script_MsgBox_ProfilesCreatePlayerimageNotSelected;
		public static Script_MsgBox_ProfilesCreateCompanyimageNotSelected script_MsgBox_ProfilesCreateCompanyimageNotSelected;
		public static Script_MsgBox_ProfilesCreateTruckBrandNotSelected script_MsgBox_ProfilesCreateTruckBrandNotSelected;
		public static Script_MsgBox_ProfilesCreateHeadquarterNotSelected script_MsgBox_ProfilesCreateHeadquarterNotSelected;
		public static Script_MsgBox_LosingReputationWhenChangingTruck script_MsgBox_LosingReputationWhenChangingTruck;
		public static Script_MsgBox_MailDelete script_MsgBox_MailDelete;
		public static Script_MsgBox_SteamNotInitialized script_MsgBox_SteamNotInitialized;

		public static Script_Hint_GasStation script_Hint_GasStation;
		public static Script_Hint_RepairShop script_Hint_RepairShop;

		public static Script_Hint_Tutorial script_Hint_Tutorial;
		public static Script_Hint_Warning script_Hint_Warning;

		public static Script_OnScreenNavi script_OnScreenNavi;
		public static Script_LoadingScreen script_loadingScreen;

		/// <summary>
		/// SkyDome and SkyDomeTrans are assigned independently, and nothing here keeps SkyDomeTrans
		/// equal to SkyDome's transform, so replacing one means replacing the other.
		/// </summary>
		public static GameObject SkyDome;
		public static Transform SkyDomeTrans;

		public static Script_StreamingHandler script_StreamingHandler;
		public static Script_StreamingEraser scriptStreamingEraser;

		public static GameObject GlobalAudioListener;

		public static Script_TrafficAIHandler script_TrafficAIHandler;

		/// <summary>
		/// This field, like scriptStreamingEraser and a few others, lacks the script_ prefix, so
		/// searching by that prefix misses it.
		/// </summary>
		public static Script_LightIntensityChanger LightIntensityChanger;

		public static Script_Worldmap script_Worldmap;

		public static Script_SteamWorkshop script_SteamWorkshop;

		/// <summary>
		/// Typed from the GamePlay namespace; it is null until assigned.
		/// </summary>
		public static GamePlay.Profiles Profiles;

		/// <summary>
		/// The only field with an initializer: it reads Spring from class load until code writes a
		/// new value, which every reader then sees.
		/// </summary>
		public static Season season = Season.Spring;

		public static Script_AStarHandler script_AStarHandler;
		public static Script_Worldmap_POI script_Worldmap_POI;

		// The worldmap camera
		public static GameObject worldmapCamera;

		// The vegetation manger
		public static VegetationManager vegetationManager;

		//The truck for tutorial mission
		public static GameObject Truck;
		/// <summary>
		/// These three drawbar objects sit with the tutorial Truck; each is a separate reference
		/// that is null until assigned, so code using them should check each one.
		/// </summary>
		public static GameObject DrawbarDrawbar;
		public static GameObject Drawbar;
		public static GameObject DrawbarFrontaxle;
	}
}
