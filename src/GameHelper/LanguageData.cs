/*
 * Holds the interface text for one language as public string fields, together with a flag image,
 * two fixed-size arrays of Keycode and Axiscode entries, and lists of EcoConstant, TutConstant and
 * WarningConstant entries. The class has no logic beyond its constructor. The constructor creates
 * the three lists empty, and field initializers allocate the two arrays. Every string stays null
 * until other code assigns it. Fields carry a prefix per screen or dialog, such as menuMain,
 * menuOptions_Graphics or msgbox, and nothing here looks them up by key. Whatever fills an
 * instance decides which entries exist, so readers must expect null for any string that source
 * left out.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace GameHelper
{
	/// <summary>
	/// A plain data holder with one instance per language. All of its state is public fields that
	/// callers read and write directly, with no validation, defaults or fallback to another
	/// instance.
	/// </summary>
	public class LanguageData
	{


		/// <summary>
		/// description and name have no initializer, so both are null on a new instance. Nothing
		/// here checks that they are set, or that a name is unique across languages.
		/// </summary>
		public string description;
		public string name;
		/// <summary>
		/// flagTexture is a string and texFlag is a Texture2D, and the class never derives one from
		/// the other. Setting flagTexture alone leaves texFlag null, so code that draws the flag
		/// must load and assign the texture itself.
		/// </summary>
		public string flagTexture;
		public Texture2D texFlag;
		/// <summary>
		/// The two carComputer strings are independent fields with no fallback. If a source
		/// supplies only one, the other reads null.
		/// </summary>
		public string carComputer_text_nothing;
		public string carComputer_text_switchToNeutral;
		/// <summary>
		/// Main-menu strings: seven button labels, then the caption, message, checkbox text and
		/// close label of the changelog panel. Each is its own field, so a missing entry does not
		/// fall back to a neighbouring field.
		/// </summary>
		public string menuMain_btn_NewGame;
		public string menuMain_btn_LoadGame;
		public string menuMain_btn_Options;
		public string menuMain_btn_Credits;
		public string menuMain_btn_Roadmap;
		public string menuMain_btn_SteamWorkshop_Overview;
		public string menuMain_btn_Quit;
		public string menuMain_text_ChangeLog_Caption;
		public string menuMain_text_ChangeLog_Message;
		public string menuMain_text_ChangeLog_DoNotShowAgain;
		public string menuMain_btn_ChangeLog_Close;
		/// <summary>
		/// The credits and roadmap panels each store their own title, hint and close label. The
		/// close labels are distinct fields even when the wording matches, so both must be filled.
		/// </summary>
		public string menuCredits_text_Title;
		public string menuCredits_text_SubTitle_daldavex;
		public string menuCredits_text_SubTitle_additional;
		public string menuCredits_text_Hint;
		public string menuCredits_btn_Close;
		public string menuRoadmap_text_Title;
		public string menuRoadmap_text_Hint;
		public string menuRoadmap_btn_Close;
		/// <summary>
		/// The profile menu, load list and creation form each keep their own button fields.
		/// menuProfilesLoad_btn_Load and _Delete are separate from menuProfiles_btn_Load and
		/// _Delete, so changing the wording of one button means editing both.
		/// </summary>
		public string menuProfiles_btn_New;
		public string menuProfiles_btn_Load;
		public string menuProfiles_btn_Delete;
		public string menuProfiles_btn_Back;
		public string menuProfilesLoad_text_Title;
		public string menuProfilesLoad_btn_Cancel;
		public string menuProfilesLoad_btn_Load;
		public string menuProfilesLoad_btn_Delete;
		public string menuProfilesLoad_text_Hint;
		public string menuProfilesLoad_text_Company;
		public string menuProfilesLoad_text_Name;
		public string menuProfilesLoad_text_Headquarter;
		public string menuProfilesLoad_text_Time;
		public string menuProfilesLoad_text_Credit;
		public string menuProfilesCreate_text_Title;
		public string menuProfilesCreate_text_Playername;
		public string menuProfilesCreate_text_Companyname;
		public string menuProfilesCreate_text_Headquarter;
		public string menuProfilesCreate_text_TruckBrand;
		/// <summary>
		/// Each truck brand has one fixed field. Offering a further brand in the creation form
		/// needs a new field here, since the class keeps no list of brands.
		/// </summary>
		public string menuProfilesCreate_text_TruckBrand_MAN;
		public string menuProfilesCreate_text_TruckBrand_Scania;
		public string menuProfilesCreate_text_PlayerImage;
		public string menuProfilesCreate_text_CompanyImage;
		/// <summary>
		/// These are four caption fields, one each for R, G, B and H. The colour values and their
		/// ranges are not held in this class.
		/// </summary>
		public string menuProfilesCreate_text_BasecolorR;
		public string menuProfilesCreate_text_BasecolorG;
		public string menuProfilesCreate_text_BasecolorB;
		public string menuProfilesCreate_text_BasecolorH;
		public string menuProfilesCreate_text_Accept;
		public string menuProfilesCreate_text_Cancel;
		public string menuProfilesCreate_text_Hint;
		/// <summary>
		/// Pause-menu strings: five buttons and four captions for player, company, reputation and
		/// capital. Only the captions are stored; the values shown beside them are not part of this
		/// class.
		/// </summary>
		public string menuIngame_btn_Resume;
		public string menuIngame_btn_Company;
		public string menuIngame_btn_QuickTips;
		public string menuIngame_btn_Options;
		public string menuIngame_btn_Quit;
		public string menuIngame_text_Playername;
		public string menuIngame_text_Companyname;
		public string menuIngame_text_Reputation;
		public string menuIngame_text_Capital;
		/// <summary>
		/// The company screens are five pages: overview, logistics, employee, vehicles and finance.
		/// Each page declares its own copy of the five tab labels, giving 25 tab fields in all.
		/// Setting menuCompanyOverview_btn_Logistics does not change
		/// menuCompanyVehicles_btn_Logistics, so every copy must be filled.
		/// </summary>
		public string menuCompanyOverview_text_Title;
		public string menuCompanyOverview_btn_Overview;
		public string menuCompanyOverview_btn_Logistics;
		public string menuCompanyOverview_btn_Employee;
		public string menuCompanyOverview_btn_Vehicles;
		public string menuCompanyOverview_btn_Finances;
		/// <summary>
		/// DeleteMail is declared only for the overview page; no other company page has one.
		/// </summary>
		public string menuCompanyOverview_btn_DeleteMail;
		public string menuCompanyOverview_text_Summary_Caption;
		public string menuCompanyOverview_text_Summary_VehiclesCaption;
		public string menuCompanyOverview_text_Summary_TrailerCaption;
		public string menuCompanyOverview_text_Summary_EmployeesCaption;
		public string menuCompanyOverview_text_Summary_LiquidityCaption;
		/// <summary>
		/// Liquidity is the only summary entry with a ValueName as well as a Caption, so this
		/// section needs two strings where the others need one.
		/// </summary>
		public string menuCompanyOverview_text_Summary_Liquidity_ValueName;
		public string menuCompanyOverview_text_Summary_CreditlineCaption;
		public string menuCompanyOverview_text_ProfileSettings_CompanyCaption;
		public string menuCompanyOverview_text_ProfileSettings_OwnerCaption;
		public string menuCompanyOverview_text_ProfileSettings_LocationCaption;
		public string menuCompanyLogistics_text_Title;
		public string menuCompanyLogistics_btn_Overview;
		public string menuCompanyLogistics_btn_Logistics;
		public string menuCompanyLogistics_btn_Employee;
		public string menuCompanyLogistics_btn_Vehicles;
		public string menuCompanyLogistics_btn_Finances;
		/// <summary>
		/// The accepted and available assignment lists each have their own Previous and Next paging
		/// labels. Only the accepted list has Pickup and Delivery buttons.
		/// </summary>
		public string menuCompanyLogistics_btn_AcceptedAssignment_Pickup;
		public string menuCompanyLogistics_btn_AcceptedAssignment_Delivery;
		public string menuCompanyLogistics_btn_AcceptedAssignment_Previous;
		public string menuCompanyLogistics_btn_AcceptedAssignment_Next;
		public string menuCompanyLogistics_text_AcceptedAssignment_Title;
		public string menuCompanyLogistics_btn_AvailableAssignment_Previous;
		public string menuCompanyLogistics_btn_AvailableAssignment_Next;
		public string menuCompanyLogistics_text_AvailableAssignment_Title;
		/// <summary>
		/// Headquarter and standalone-trailer assignments get only a title each, with no paging or
		/// action labels of their own.
		/// </summary>
		public string menuCompanyLogistics_text_HeadquarterAssignment_Title;
		public string menuCompanyLogistics_text_StandaloneTrailerAssignment_Title;
		/// <summary>
		/// Three warning texts for the logistics page. C# field names must match exactly, so any
		/// code or data naming these fields must use the spelling as it stands, including
		/// Availalable.
		/// </summary>
		public string menuCompanyLogistics_text_Warning_SelectedDriverHasNoTruck;
		public string menuCompanyLogistics_text_Warning_CompanyHasNoAvailalableAssignments;
		public string menuCompanyLogistics_text_Warning_SemiTruckSelectedButNoTrailer;
		public string menuCompanyEmployee_text_Title;
		public string menuCompanyEmployee_btn_Overview;
		public string menuCompanyEmployee_btn_Logistics;
		public string menuCompanyEmployee_btn_Employee;
		public string menuCompanyEmployee_btn_Vehicles;
		public string menuCompanyEmployee_btn_Finances;
		/// <summary>
		/// Two employee lists. The current-staff list has Fire, GetDriverLicence and AvailableSlot
		/// labels, and the hire list has Hire and Back.
		/// </summary>
		public string menuCompanyEmployee_text_ListAvailableEmployees_Title;
		public string menuCompanyEmployee_btn_ListAvailableEmployees_Fire;
		public string menuCompanyEmployee_btn_ListAvailableEmployees_GetDriverLicence;
		public string menuCompanyEmployee_btn_ListAvailableEmployees_AvailableSlot;
		public string menuCompanyEmployee_text_ListHireEmployees_Title;
		public string menuCompanyEmployee_btn_ListHireEmployees_Hire;
		public string menuCompanyEmployee_btn_ListHireEmployees_Back;
		public string menuCompanyVehicles_text_Title;
		public string menuCompanyVehicles_btn_Overview;
		public string menuCompanyVehicles_btn_Logistics;
		public string menuCompanyVehicles_btn_Employee;
		public string menuCompanyVehicles_btn_Vehicles;
		public string menuCompanyVehicles_btn_Finances;
		/// <summary>
		/// The owned-truck and owned-trailer lists declare the same seven suffixes as separate
		/// fields: ChangeTrailer, ChangeDriver, Customize, Sell, AvailableSlot, TitleTrucks and
		/// TitleTrailer. Identical wording must therefore be stored in both lists.
		/// </summary>
		public string menuCompanyVehicles_btn_ListTrucksOwn_ChangeTrailer;
		public string menuCompanyVehicles_btn_ListTrucksOwn_ChangeDriver;
		public string menuCompanyVehicles_btn_ListTrucksOwn_Customize;
		public string menuCompanyVehicles_btn_ListTrucksOwn_Sell;
		public string menuCompanyVehicles_btn_ListTrucksOwn_AvailableSlot;
		public string menuCompanyVehicles_btn_ListTrucksOwn_TitleTrucks;
		public string menuCompanyVehicles_btn_ListTrucksOwn_TitleTrailer;
		public string menuCompanyVehicles_btn_ListTrailerOwn_ChangeTrailer;
		public string menuCompanyVehicles_btn_ListTrailerOwn_ChangeDriver;
		public string menuCompanyVehicles_btn_ListTrailerOwn_Customize;
		public string menuCompanyVehicles_btn_ListTrailerOwn_Sell;
		public string menuCompanyVehicles_btn_ListTrailerOwn_AvailableSlot;
		public string menuCompanyVehicles_btn_ListTrailerOwn_TitleTrucks;
		public string menuCompanyVehicles_btn_ListTrailerOwn_TitleTrailer;
		/// <summary>
		/// Five sub-lists follow the same pattern of a title, one action label and a Back label:
		/// buyable trucks, buyable trailers, trailer change, driver change and repaints.
		/// </summary>
		public string menuCompanyVehicles_text_ListTrucksBuyable_Title;
		public string menuCompanyVehicles_btn_ListTrucksBuyable_Buy;
		public string menuCompanyVehicles_btn_ListTrucksBuyable_Back;
		public string menuCompanyVehicles_text_ListTrailerBuyable_Title;
		public string menuCompanyVehicles_btn_ListTrailerBuyable_Buy;
		public string menuCompanyVehicles_btn_ListTrailerBuyable_Back;
		public string menuCompanyVehicles_text_ListChangeTrailer_Title;
		public string menuCompanyVehicles_btn_ListChangeTrailer_Select;
		public string menuCompanyVehicles_btn_ListChangeTrailer_Back;
		public string menuCompanyVehicles_text_ListChangeDriver_Title;
		public string menuCompanyVehicles_btn_ListChangeDriver_Select;
		public string menuCompanyVehicles_btn_ListChangeDriver_Back;
		public string menuCompanyVehicles_text_ListRepaints_Title;
		public string menuCompanyVehicles_btn_ListRepaints_UpdateRepaint;
		public string menuCompanyVehicles_btn_ListRepaints_Back;
		public string menuCompanyVehicles_text_Warning_PlayerNeedsAlwaysAVehicle;
		/// <summary>
		/// The finance page declares only its title and the five tab labels; no strings for its
		/// content exist in this class.
		/// </summary>
		public string menuCompanyFinance_text_Title;
		public string menuCompanyFinance_btn_Overview;
		public string menuCompanyFinance_btn_Logistics;
		public string menuCompanyFinance_btn_Employee;
		public string menuCompanyFinance_btn_Vehicles;
		public string menuCompanyFinance_btn_Finances;
		/// <summary>
		/// All quick-tip text sits in a single string. Any division into items or pages is left to
		/// the code that shows it.
		/// </summary>
		public string menuQuickTips_text_Title;
		public string menuQuickTips_text_QuickTips;
		public string menuQuickTips_btn_Back;
		/// <summary>
		/// The options sections (game, input, audio, graphics, controller) each repeat their own
		/// Title, Accept and Cancel fields instead of sharing one set. Every section except input
		/// also has a Hint.
		/// </summary>
		public string menuOptions_btn_Game;
		public string menuOptions_btn_Controller;
		public string menuOptions_btn_Input;
		public string menuOptions_btn_Audio;
		public string menuOptions_btn_Graphics;
		public string menuOptions_btn_Back;
		public string menuOptions_Game_text_Title;
		/// <summary>
		/// Each game toggle (showTrigger, showTutorial, showWarning) needs three strings: a caption
		/// plus separate Yes and No labels. The toggle's current value is not stored here.
		/// </summary>
		public string menuOptions_Game_text_Language;
		public string menuOptions_Game_text_showTrigger;
		public string menuOptions_Game_text_showTriggerYes;
		public string menuOptions_Game_text_showTriggerNo;
		public string menuOptions_Game_text_showTutorial;
		public string menuOptions_Game_text_showTutorialYes;
		public string menuOptions_Game_text_showTutorialNo;
		public string menuOptions_Game_text_showWarning;
		public string menuOptions_Game_text_showWarningYes;
		public string menuOptions_Game_text_showWarningNo;
		public string menuOptions_Game_text_Accept;
		public string menuOptions_Game_text_Cancel;
		public string menuOptions_Game_text_Hint;
		public string menuOptions_Input_text_Title;
		/// <summary>
		/// Five page titles numbered 0 to 4. Separate fields cannot be indexed, so code that picks
		/// a title from a page number must map each number to its field, and a sixth page needs a
		/// new field.
		/// </summary>
		public string menuOptions_Input_text_Page0Title;
		public string menuOptions_Input_text_Page1Title;
		public string menuOptions_Input_text_Page2Title;
		public string menuOptions_Input_text_Page3Title;
		public string menuOptions_Input_text_Page4Title;
		/// <summary>
		/// Interact, ChangeView, DisableWheel and Zoom each store a Name and a Value string. The
		/// two halves are independent, and either may be null.
		/// </summary>
		public string menuOptions_Input_text_Interact_Name;
		public string menuOptions_Input_text_Interact_Value;
		public string menuOptions_Input_text_ChangeView_Name;
		public string menuOptions_Input_text_ChangeView_Value;
		public string menuOptions_Input_text_DisableWheel_Name;
		public string menuOptions_Input_text_DisableWheel_Value;
		public string menuOptions_Input_text_Zoom_Name;
		public string menuOptions_Input_text_Zoom_Value;
		/// <summary>
		/// Display labels for the truck actions on the input pages, with names such as
		/// TruckFahrbereichUp used as they stand. They hold text only, not the bindings.
		/// </summary>
		public string menuOptions_Input_text_TruckThrottle;
		public string menuOptions_Input_text_TruckBrake;
		public string menuOptions_Input_text_TruckTurnLeft;
		public string menuOptions_Input_text_TruckTurnRight;
		public string menuOptions_Input_text_TruckBlinkerLeft;
		public string menuOptions_Input_text_TruckBlinkerRight;
		public string menuOptions_Input_text_TruckWarnblink;
		public string menuOptions_Input_text_TruckFahrbereichUp;
		public string menuOptions_Input_text_TruckFahrbereichDown;
		public string menuOptions_Input_text_TruckFahrbereichRetarder;
		public string menuOptions_Input_text_TruckFahrbereichRetarderDown;
		public string menuOptions_Input_text_TruckFahrbereichRetarderUp;
		public string menuOptions_Input_text_TruckHandbremse;
		public string menuOptions_Input_text_TruckHupe;
		public string menuOptions_Input_text_TruckHupeUmschalter;
		public string menuOptions_Input_text_TruckLichttest;
		public string menuOptions_Input_text_TruckNebelscheinwerferVor;
		public string menuOptions_Input_text_TruckNebelscheinwerferZurueck;
		public string menuOptions_Input_text_TruckScheinwerferVor;
		public string menuOptions_Input_text_TruckScheinwerferZurueck;
		public string menuOptions_Input_text_TruckScheinwerferLichthupe;
		public string menuOptions_Input_text_TruckSitzhoeheHoch;
		public string menuOptions_Input_text_TruckSitzhoeheRunter;
		public string menuOptions_Input_text_TruckSitzhoeheVor;
		public string menuOptions_Input_text_TruckSitzhoeheZurueck;
		public string menuOptions_Input_text_TruckZuendungVor;
		public string menuOptions_Input_text_TruckZuendungZurueck;
		public string menuOptions_Input_text_TruckReset;
		/// <summary>
		/// The four cockpit-camera entries, the two wiper entries and the cruise-control entry here
		/// have no matching field in the menuSetKeybinding_ group further down.
		/// </summary>
		public string menuOptions_Input_text_TruckCockpitCamRotateLeft;
		public string menuOptions_Input_text_TruckCockpitCamRotateRight;
		public string menuOptions_Input_text_TruckCockpitCamRotateUp;
		public string menuOptions_Input_text_TruckCockpitCamRotateDown;
		public string menuOptions_Input_text_TruckWiperUp;
		public string menuOptions_Input_text_TruckWiperDown;
		public string menuOptions_Input_text_TruckCruiseControl;
		public string menuOptions_Input_text_TruckDriverMoveForward;
		public string menuOptions_Input_text_TruckDriverMoveBackward;
		public string menuOptions_Input_text_TruckDriverStepLeft;
		public string menuOptions_Input_text_TruckDriverStepRight;
		public string menuOptions_Input_text_TruckDriverTurnUp;
		public string menuOptions_Input_text_TruckDriverTurnDown;
		public string menuOptions_Input_text_TruckDriverTurnLeft;
		public string menuOptions_Input_text_TruckDriverTurnRight;
		public string menuOptions_Input_text_Accept;
		public string menuOptions_Input_text_Cancel;
		public string menuOptions_Input_text_Previous;
		public string menuOptions_Input_text_Next;
		public string menuOptions_Input_text_Reset;

        /// <summary>
        /// Strings with the RewiredConstant infix: generic words (yes, no, add, replace, remove,
        /// cancel, none, okay, done, default), then window titles and messages. They overlap in
        /// meaning with fields like menuOptions_Input_text_Cancel but are separate storage, so each
        /// must be filled on its own.
        /// </summary>
        public string menuOptions_Input_text_RewiredConstant_yes;
        public string menuOptions_Input_text_RewiredConstant_no;
        public string menuOptions_Input_text_RewiredConstant_add;
        public string menuOptions_Input_text_RewiredConstant_replace;
        public string menuOptions_Input_text_RewiredConstant_remove;
        public string menuOptions_Input_text_RewiredConstant_cancel;
        public string menuOptions_Input_text_RewiredConstant_none;
        public string menuOptions_Input_text_RewiredConstant_okay;
        public string menuOptions_Input_text_RewiredConstant_done;
        public string menuOptions_Input_text_RewiredConstant_default;
        /// <summary>
        /// Some of these windows have both a title and a message (assignController). Some have a
        /// title alone, such as the calibration and restore-defaults windows. Two
        /// element-assignment windows have a message alone.
        /// </summary>
        public string menuOptions_Input_text_RewiredConstant_assignControllerWindowTitle;
        public string menuOptions_Input_text_RewiredConstant_assignControllerWindowMessage;
        public string menuOptions_Input_text_RewiredConstant_controllerAssignmentConflictWindowTitle;
        public string menuOptions_Input_text_RewiredConstant_elementAssignmentPrePollingWindowMessage;
        public string menuOptions_Input_text_RewiredConstant_elementAssignmentConflictWindowMessage;
        public string menuOptions_Input_text_RewiredConstant_mouseAssignmentConflictWindowTitle;
        public string menuOptions_Input_text_RewiredConstant_calibrateControllerWindowTitle;
        public string menuOptions_Input_text_RewiredConstant_calibrateAxisStep1WindowTitle;
        public string menuOptions_Input_text_RewiredConstant_calibrateAxisStep2WindowTitle;
        public string menuOptions_Input_text_RewiredConstant_inputBehaviorSettingsWindowTitle;
        public string menuOptions_Input_text_RewiredConstant_restoreDefaultsWindowTitle;

        public string menuOptions_Input_text_RewiredConstant_actionColumnLabel;
        public string menuOptions_Input_text_RewiredConstant_keyboardColumnLabel;
        public string menuOptions_Input_text_RewiredConstant_mouseColumnLabel;
        public string menuOptions_Input_text_RewiredConstant_controllerColumnLabel;
        public string menuOptions_Input_text_RewiredConstant_removeControllerButtonLabel;
        public string menuOptions_Input_text_RewiredConstant_calibrateControllerButtonLabel;
        public string menuOptions_Input_text_RewiredConstant_assignControllerButtonLabel;
        public string menuOptions_Input_text_RewiredConstant_inputBehaviorSettingsButtonLabel;
        /// <summary>
        /// doneButtonLabel is a different field from the bare done entry above, so setting one
        /// leaves the other unchanged.
        /// </summary>
        public string menuOptions_Input_text_RewiredConstant_doneButtonLabel;
        public string menuOptions_Input_text_RewiredConstant_restoreDefaultsButtonLabel;
        public string menuOptions_Input_text_RewiredConstant_controllerSettingsGroupLabel;
        public string menuOptions_Input_text_RewiredConstant_playersGroupLabel;
        public string menuOptions_Input_text_RewiredConstant_assignedControllersGroupLabel;
        public string menuOptions_Input_text_RewiredConstant_settingsGroupLabel;
        public string menuOptions_Input_text_RewiredConstant_mapCategoriesGroupLabel;

        /// <summary>
        /// Labels for the calibration window's three sliders, one toggle and one button. Slider
        /// ranges and values are not held here.
        /// </summary>
        public string menuOptions_Input_text_RewiredConstant_calibrateWindow_deadZoneSliderLabel;
        public string menuOptions_Input_text_RewiredConstant_calibrateWindow_zeroSliderLabel;
        public string menuOptions_Input_text_RewiredConstant_calibrateWindow_sensitivitySliderLabel;
        public string menuOptions_Input_text_RewiredConstant_calibrateWindow_invertToggleLabel;
        public string menuOptions_Input_text_RewiredConstant_calibrateWindow_calibrateButtonLabel;

        /// <summary>
        /// Audio page strings: a master-volume label and three channel labels whose names contain
        /// VCA, plus Accept, Cancel and Hint. The volume levels are not stored in this class.
        /// </summary>
        public string menuOptions_Audio_text_Title;
		public string menuOptions_Audio_text_MasterVolume;
		public string menuOptions_Audio_text_Volume_VCA_Ambient;
		public string menuOptions_Audio_text_Volume_VCA_AI;
		public string menuOptions_Audio_text_Volume_VCA_Truck;
		public string menuOptions_Audio_text_Accept;
		public string menuOptions_Audio_text_Cancel;
		public string menuOptions_Audio_text_Hint;
		/// <summary>
		/// Most graphics settings have a caption followed by one field per choice, and the number
		/// of choices varies. VSync and Shadows have three each, ShadowResolution and GrassDensity
		/// four, and ReflectionUpdate two. Resolution, Brightness and the three FOV entries have a
		/// caption only.
		/// </summary>
		public string menuOptions_Graphics_text_Title;
		public string menuOptions_Graphics_text_Resolution;
		public string menuOptions_Graphics_text_VSync;
		public string menuOptions_Graphics_text_VSync_disabled;
		public string menuOptions_Graphics_text_VSync_enabledFull;
		public string menuOptions_Graphics_text_VSync_enabledHalf;
		public string menuOptions_Graphics_text_Fullscreen;
		public string menuOptions_Graphics_text_FullscreenYes;
		public string menuOptions_Graphics_text_FullscreenNo;
		public string menuOptions_Graphics_text_AnisotropicFiltering;
		public string menuOptions_Graphics_text_AnisotropicFiltering_disabled;
		public string menuOptions_Graphics_text_AnisotropicFiltering_enabled;
		/// <summary>
		/// Choice fields follow no common order. MasterTextureLimit runs from VeryHigh down to Low,
		/// while ShadowResolution, ShadowDistance and LODBias run from Low up. Some sets use Middle
		/// where others use Medium. Nothing in this class ties a label to a numeric setting level,
		/// so that mapping lives in the code that reads these fields.
		/// </summary>
		public string menuOptions_Graphics_text_MasterTextureLimit;
		public string menuOptions_Graphics_text_MasterTextureLimit_VeryHigh;
		public string menuOptions_Graphics_text_MasterTextureLimit_High;
		public string menuOptions_Graphics_text_MasterTextureLimit_Middle;
		public string menuOptions_Graphics_text_MasterTextureLimit_Low;
		public string menuOptions_Graphics_text_Shadows;
		public string menuOptions_Graphics_text_Shadows_Disabled;
		public string menuOptions_Graphics_text_Shadows_Hard;
		public string menuOptions_Graphics_text_Shadows_Soft;
		public string menuOptions_Graphics_text_ShadowResolution;
		public string menuOptions_Graphics_text_ShadowResolution_Low;
		public string menuOptions_Graphics_text_ShadowResolution_Middle;
		public string menuOptions_Graphics_text_ShadowResolution_High;
		public string menuOptions_Graphics_text_ShadowResolution_VeryHigh;
		public string menuOptions_Graphics_text_ShadowDistance;
		public string menuOptions_Graphics_text_ShadowDistance_Low;
		public string menuOptions_Graphics_text_ShadowDistance_Middle;
		public string menuOptions_Graphics_text_ShadowDistance_High;
		public string menuOptions_Graphics_text_ShadowDistance_VeryHigh;
		public string menuOptions_Graphics_text_LODBias;
		public string menuOptions_Graphics_text_LODBias_Low;
		public string menuOptions_Graphics_text_LODBias_Middle;
		public string menuOptions_Graphics_text_LODBias_High;
		public string menuOptions_Graphics_text_LODBias_VeryHigh;
		public string menuOptions_Graphics_text_ReflectionUpdate;
		public string menuOptions_Graphics_text_ReflectionUpdate_Low;
		public string menuOptions_Graphics_text_ReflectionUpdate_High;
		public string menuOptions_Graphics_text_ReflectionQuality;
		public string menuOptions_Graphics_text_ReflectionQuality_Low;
		public string menuOptions_Graphics_text_ReflectionQuality_Medium;
		public string menuOptions_Graphics_text_ReflectionQuality_High;
		public string menuOptions_Graphics_text_Brightness;
		public string menuOptions_Graphics_text_GrassDensity;
		public string menuOptions_Graphics_text_GrassDensity_Off;
		public string menuOptions_Graphics_text_GrassDensity_Low;
		public string menuOptions_Graphics_text_GrassDensity_Medium;
		public string menuOptions_Graphics_text_GrassDensity_High;
		public string menuOptions_Graphics_text_LightDetail;
		public string menuOptions_Graphics_text_LightDetail_Low;
		public string menuOptions_Graphics_text_LightDetail_Medium;
		public string menuOptions_Graphics_text_LightDetail_High;
		public string menuOptions_Graphics_text_FOVCamDriver;
		public string menuOptions_Graphics_text_FOVCamCockpit;
		public string menuOptions_Graphics_text_FOVCamOrbit;
		public string menuOptions_Graphics_text_autoExposure;
		public string menuOptions_Graphics_text_autoExposure_Yes;
		public string menuOptions_Graphics_text_autoExposure_No;
		public string menuOptions_Graphics_text_vignette;
		public string menuOptions_Graphics_text_vignette_Yes;
		public string menuOptions_Graphics_text_vignette_No;
		public string menuOptions_Graphics_text_bloom;
		public string menuOptions_Graphics_text_bloom_Yes;
		public string menuOptions_Graphics_text_bloom_No;
		public string menuOptions_Graphics_text_farClipPlane;
		public string menuOptions_Graphics_text_farClipPlane_Short;
		public string menuOptions_Graphics_text_farClipPlane_Middle;
		public string menuOptions_Graphics_text_farClipPlane_Far;
		public string menuOptions_Graphics_text_antiAliasing;
		public string menuOptions_Graphics_text_antiAliasing_Off;
		public string menuOptions_Graphics_text_antiAliasing_SMAA;
		public string menuOptions_Graphics_text_antiAliasing_TAA;
		public string menuOptions_Graphics_text_volumetricLight;
		public string menuOptions_Graphics_text_volumetricLight_Yes;
		public string menuOptions_Graphics_text_volumetricLight_No;
		public string menuOptions_Graphics_text_ambientOcclusion;
		public string menuOptions_Graphics_text_ambientOcclusion_Yes;
		public string menuOptions_Graphics_text_ambientOcclusion_No;
		public string menuOptions_Graphics_text_Accept;
		public string menuOptions_Graphics_text_Cancel;
		public string menuOptions_Graphics_text_Hint;
		/// <summary>
		/// Controller page strings: five section titles, then the same caption-plus-choices
		/// pattern. steeringDevice has three choices: Keyboard, Gamepad and Wheel. Each on/off
		/// setting has Yes and No fields. steerRange, the three dead zones, the two steering
		/// speeds, steerDamping and the two force-feedback strengths have a caption only.
		/// </summary>
		public string menuOptions_Controller_text_Title;
		public string menuOptions_Controller_text_Title_Steering;
		public string menuOptions_Controller_text_Title_Throttle;
		public string menuOptions_Controller_text_Title_Brake;
		public string menuOptions_Controller_text_Title_SteerSettings;
		public string menuOptions_Controller_text_Title_FFB;
		public string menuOptions_Controller_text_steeringDevice;
		public string menuOptions_Controller_text_steeringDevice_Keyboard;
		public string menuOptions_Controller_text_steeringDevice_Gamepad;
		public string menuOptions_Controller_text_steeringDevice_Wheel;
		public string menuOptions_Controller_text_wheelEnabled;
		public string menuOptions_Controller_text_wheelEnabled_Yes;
		public string menuOptions_Controller_text_wheelEnabled_No;
		public string menuOptions_Controller_text_useThrottleInvertAxisPolarity;
		public string menuOptions_Controller_text_useThrottleInvertAxisPolarity_Yes;
		public string menuOptions_Controller_text_useThrottleInvertAxisPolarity_No;
		public string menuOptions_Controller_text_useThrottleRemap;
		public string menuOptions_Controller_text_useThrottleRemap_Yes;
		public string menuOptions_Controller_text_useThrottleRemap_No;
		public string menuOptions_Controller_text_useBrakeInvertAxisPolarity;
		public string menuOptions_Controller_text_useBrakeInvertAxisPolarity_Yes;
		public string menuOptions_Controller_text_useBrakeInvertAxisPolarity_No;
		public string menuOptions_Controller_text_useBrakeRemap;
		public string menuOptions_Controller_text_useBrakeRemap_Yes;
		public string menuOptions_Controller_text_useBrakeRemap_No;
		public string menuOptions_Controller_text_steerRange;
		public string menuOptions_Controller_text_deadZone_Steering;
		public string menuOptions_Controller_text_deadZone_Throttle;
		public string menuOptions_Controller_text_deadZone_Brake;
		public string menuOptions_Controller_text_steeringSpeed;
		public string menuOptions_Controller_text_steeringReleaseSpeed;
		public string menuOptions_Controller_text_steerDamping;
		public string menuOptions_Controller_text_automaticSteerReleaseAtForward;
		public string menuOptions_Controller_text_automaticSteerReleaseAtForward_Yes;
		public string menuOptions_Controller_text_automaticSteerReleaseAtForward_No;
		public string menuOptions_Controller_text_automaticSteerReleaseAtReverse;
		public string menuOptions_Controller_text_automaticSteerReleaseAtReverse_Yes;
		public string menuOptions_Controller_text_automaticSteerReleaseAtReverse_No;
		public string menuOptions_Controller_text_ffbEnabled;
		public string menuOptions_Controller_text_ffbEnabled_Yes;
		public string menuOptions_Controller_text_ffbEnabled_No;
		public string menuOptions_Controller_text_ffbConstantForce;
		public string menuOptions_Controller_text_ffbEffectStrength;
		/// <summary>
		/// Four page labels: one for the keyboard and three device pages numbered 0 to 2. As with
		/// the input page titles, another device page needs another field.
		/// </summary>
		public string menuOptions_Controller_text_pageKeyboard;
		public string menuOptions_Controller_text_pageDevice0;
		public string menuOptions_Controller_text_pageDevice1;
		public string menuOptions_Controller_text_pageDevice2;
		public string menuOptions_Controller_text_setDefaultValues;
		public string menuOptions_Controller_text_Accept;
		public string menuOptions_Controller_text_Cancel;
		public string menuOptions_Controller_text_Hint;
		/// <summary>
		/// The keybinding prompt has two fields, PressAnyKey and SelectedAction, followed by one
		/// label per truck action. These repeat names from the menuOptions_Input_text_Truck group
		/// as separate fields, so a changed action label must be edited in both groups.
		/// </summary>
		public string menuSetKeybinding_text_PressAnyKey;
		public string menuSetKeybinding_text_SelectedAction;
		public string menuSetKeybinding_text_TruckThrottle;
		public string menuSetKeybinding_text_TruckBrake;
		public string menuSetKeybinding_text_TruckTurnLeft;
		public string menuSetKeybinding_text_TruckTurnRight;
		public string menuSetKeybinding_text_TruckBlinkerLeft;
		public string menuSetKeybinding_text_TruckBlinkerRight;
		public string menuSetKeybinding_text_TruckWarnblink;
		public string menuSetKeybinding_text_TruckFahrbereichUp;
		public string menuSetKeybinding_text_TruckFahrbereichDown;
		public string menuSetKeybinding_text_TruckFahrbereichRetarder;
		public string menuSetKeybinding_text_TruckFahrbereichRetarderDown;
		public string menuSetKeybinding_text_TruckFahrbereichRetarderUp;
		public string menuSetKeybinding_text_TruckHandbremse;
		public string menuSetKeybinding_text_TruckHupe;
		public string menuSetKeybinding_text_TruckHupeUmschalter;
		public string menuSetKeybinding_text_TruckLichttest;
		public string menuSetKeybinding_text_TruckNebelscheinwerferVor;
		public string menuSetKeybinding_text_TruckNebelscheinwerferZurueck;
		public string menuSetKeybinding_text_TruckScheinwerferVor;
		public string menuSetKeybinding_text_TruckScheinwerferZurueck;
		public string menuSetKeybinding_text_TruckScheinwerferLichthupe;
		public string menuSetKeybinding_text_TruckSitzhoeheHoch;
		public string menuSetKeybinding_text_TruckSitzhoeheRunter;
		public string menuSetKeybinding_text_TruckSitzhoeheVor;
		public string menuSetKeybinding_text_TruckSitzhoeheZurueck;
		public string menuSetKeybinding_text_TruckZuendungVor;
		public string menuSetKeybinding_text_TruckZuendungZurueck;
		public string menuSetKeybinding_text_TruckReset;
		public string menuSetKeybinding_text_TruckDriverMoveForward;
		public string menuSetKeybinding_text_TruckDriverMoveBackward;
		public string menuSetKeybinding_text_TruckDriverStepLeft;
		public string menuSetKeybinding_text_TruckDriverStepRight;
		public string menuSetKeybinding_text_TruckDriverTurnUp;
		public string menuSetKeybinding_text_TruckDriverTurnDown;
		public string menuSetKeybinding_text_TruckDriverTurnLeft;
		public string menuSetKeybinding_text_TruckDriverTurnRight;
		/// <summary>
		/// On-screen keyboard labels. Whitespace, Delete and Caps are button captions only; the
		/// keyboard's character layout is not part of this class.
		/// </summary>
		public string menuVirtualKeyboard_text_Title;
		public string menuVirtualKeyboard_btn_Accept;
		public string menuVirtualKeyboard_btn_Cancel;
		public string menuVirtualKeyboard_btn_Whitespace;
		public string menuVirtualKeyboard_btn_Delete;
		public string menuVirtualKeyboard_btn_Caps;
		public string menuVirtualKeyboard_text_Hint;
		/// <summary>
		/// Headquarter selection has a title plus Previous and Next labels. No field in this class
		/// holds headquarter names.
		/// </summary>
		public string menuSelectionHeadquarter_text_Title;
		public string menuSelectionHeadquarter_btn_Previous;
		public string menuSelectionHeadquarter_btn_Next;
		/// <summary>
		/// Hire-driver and driver-licence dialogs. The licence screen has two title fields, Title
		/// and Title_DriverLicence, and they are set independently.
		/// </summary>
		public string menuHireDriver_text_Title;
		public string menuHireDriver_text_Drivername;
		public string menuHireDriver_btn_Accept;
		public string menuHireDriver_btn_Cancel;
		public string menuGetDriverLicence_text_Title;
		public string menuGetDriverLicence_text_Title_DriverLicence;
		public string menuGetDriverLicence_btn_Back;
		public string menuGetDriverLicence_btn_Previous;
		public string menuGetDriverLicence_btn_Next;
		/// <summary>
		/// The workshop overview and upload pages each declare their own Overview, Upload, Close
		/// and Refresh tab labels. That is four labels per page, filled separately, like the
		/// company pages.
		/// </summary>
		public string menuSteamWorkshop_Overview_text_Title;
		public string menuSteamWorkshop_Overview_text_Hint;
		public string menuSteamWorkshop_Overview_btn_Overview;
		public string menuSteamWorkshop_Overview_btn_Upload;
		public string menuSteamWorkshop_Overview_btn_Close;
		public string menuSteamWorkshop_Overview_btn_Refresh;
		public string menuSteamWorkshop_Overview_btn_Subscribe;
		public string menuSteamWorkshop_Overview_btn_Unsubscribe;
		public string menuSteamWorkshop_Overview_btn_Download;
		public string menuSteamWorkshop_Overview_btn_RefreshItem;
		public string menuSteamWorkshop_Upload_text_Title;
		public string menuSteamWorkshop_Upload_text_Hint;
		public string menuSteamWorkshop_Upload_btn_Overview;
		public string menuSteamWorkshop_Upload_btn_Upload;
		public string menuSteamWorkshop_Upload_btn_Close;
		public string menuSteamWorkshop_Upload_btn_Refresh;
		public string menuSteamWorkshop_Upload_btn_UploadItem;
		public string menuSteamWorkshop_Upload_btn_UpdateItem;
		/// <summary>
		/// The upload form and the update form are two separate sets of title, description and
		/// submit-button labels. The update form is not a flag on the upload set.
		/// </summary>
		public string menuSteamWorkshop_Upload_DataForm_text_Title;
		public string menuSteamWorkshop_Upload_DataForm_text_Description;
		public string menuSteamWorkshop_Upload_DataForm_btn_UploadToSteam;
		public string menuSteamWorkshop_Upload_DataFormAsUpdate_text_Title;
		public string menuSteamWorkshop_Upload_DataFormAsUpdate_text_Description;
		public string menuSteamWorkshop_Upload_DataFormAsUpdate_btn_UpdateToSteam;
		public string menuSteamWorkshop_Upload_text_IsCurrentlyUploading;
		public string menuSteamWorkshop_Upload_text_UploadDone;
		/// <summary>
		/// Five upload error texts, one for each condition in the field names. The checks that
		/// trigger them are not in this class.
		/// </summary>
		public string menuSteamWorkshop_Upload_text_ErrorMessage_TitleCanNotBeBlank;
		public string menuSteamWorkshop_Upload_text_ErrorMessage_DescriptionCanNotBeBlank;
		public string menuSteamWorkshop_Upload_text_ErrorMessage_PreviewImageNeeded;
		public string menuSteamWorkshop_Upload_text_ErrorMessage_ThereIsNoWorkshopitemToUpdate;
		public string menuSteamWorkshop_Upload_text_ErrorMessage_IsNotCurrentSteamUser;
		/// <summary>
		/// Message boxes follow a caption, message and buttons pattern, and each dialog names its
		/// own buttons. Quit, back-to-menu, profile-delete and the losing-reputation warning use
		/// Accept and Cancel, most confirmations use Yes and No, and notices use OK. No two dialogs
		/// share a button field, so the same word may be set many times.
		/// </summary>
		public string msgboxQuitApplication_text_Caption;
		public string msgboxQuitApplication_text_Message;
		public string msgboxQuitApplication_btn_Accept;
		public string msgboxQuitApplication_btn_Cancel;
		public string msgboxBackToMainMenu_text_Caption;
		public string msgboxBackToMainMenu_text_Message;
		public string msgboxBackToMainMenu_btn_Accept;
		public string msgboxBackToMainMenu_btn_Cancel;
		public string msgboxProfileDelete_text_Caption;
		public string msgboxProfileDelete_text_Message;
		public string msgboxProfileDelete_btn_Accept;
		public string msgboxProfileDelete_btn_Cancel;
		/// <summary>
		/// Besides caption, message and two buttons, the accept-assignment dialog has five detail
		/// captions: From, To, Good, Price and Reputation. The headquarter and standalone-trailer
		/// variants below have only a caption, a message and two buttons.
		/// </summary>
		public string msgboxAcceptAssignment_text_Caption;
		public string msgboxAcceptAssignment_text_Message;
		public string msgboxAcceptAssignment_btn_Yes;
		public string msgboxAcceptAssignment_btn_No;
		public string msgboxAcceptAssignment_text_From;
		public string msgboxAcceptAssignment_text_To;
		public string msgboxAcceptAssignment_text_Good;
		public string msgboxAcceptAssignment_text_Price;
		public string msgboxAcceptAssignment_text_Reputation;
		public string msgboxAcceptHeadquarterAssignment_text_Caption;
		public string msgboxAcceptHeadquarterAssignment_text_Message;
		public string msgboxAcceptHeadquarterAssignment_btn_Yes;
		public string msgboxAcceptHeadquarterAssignment_btn_No;
		public string msgboxAcceptStandaloneTrailerAssignment_text_Caption;
		public string msgboxAcceptStandaloneTrailerAssignment_text_Message;
		public string msgboxAcceptStandaloneTrailerAssignment_btn_Yes;
		public string msgboxAcceptStandaloneTrailerAssignment_btn_No;
		/// <summary>
		/// The abort dialog adds ReputationDeduction and ContractPenalty captions. Only the
		/// captions are stored, not the amounts.
		/// </summary>
		public string msgboxAbortAssignment_text_Caption;
		public string msgboxAbortAssignment_text_Message;
		public string msgboxAbortAssignment_btn_Yes;
		public string msgboxAbortAssignment_btn_No;
		public string msgboxAbortAssignment_text_ReputationDeduction;
		public string msgboxAbortAssignment_text_ContractPenalty;
		public string msgboxAbortHeadquarterAssignment_text_Caption;
		public string msgboxAbortHeadquarterAssignment_text_Message;
		public string msgboxAbortHeadquarterAssignment_btn_Yes;
		public string msgboxAbortHeadquarterAssignment_btn_No;
		public string msgboxAbortStandaloneTrailerAssignment_text_Caption;
		public string msgboxAbortStandaloneTrailerAssignment_text_Message;
		public string msgboxAbortStandaloneTrailerAssignment_btn_Yes;
		public string msgboxAbortStandaloneTrailerAssignment_btn_No;
		/// <summary>
		/// Summary captions come as base, deduction and final entries for both price and
		/// reputation, plus distance, damage percentage, pickup and delivery. All are labels;
		/// figures such as a final price after its deduction are computed outside this class.
		/// </summary>
		public string msgboxAssignmentSummary_text_Caption;
		public string msgboxAssignmentSummary_btn_OK;
		public string msgboxAssignmentSummary_text_Distance;
		public string msgboxAssignmentSummary_text_Price;
		public string msgboxAssignmentSummary_text_Reputation;
		public string msgboxAssignmentSummary_text_DamageInPercent;
		public string msgboxAssignmentSummary_text_PriceDeduction;
		public string msgboxAssignmentSummary_text_ReputationDeduction;
		public string msgboxAssignmentSummary_text_PriceFinal;
		public string msgboxAssignmentSummary_text_ReputationFinal;
		public string msgboxAssignmentSummary_text_Pickup;
		public string msgboxAssignmentSummary_text_Delivery;
		/// <summary>
		/// The freight-document dialog has its own caption, OK and SignatureNotMade text, separate
		/// from the summary's OK field.
		/// </summary>
		public string msgboxAssignmentSummary_FreightDocument_text_Caption;
		public string msgboxAssignmentSummary_FreightDocument_btn_OK;
		public string msgboxAssignmentSummary_FreightDocument_text_SignatureNotMade;
		public string msgboxResetInput_text_Caption;
		public string msgboxResetInput_text_Message;
		public string msgboxResetInput_btn_Yes;
		public string msgboxResetInput_btn_No;
		/// <summary>
		/// The buy-truck and buy-trailer dialogs mirror each other field for field, including two
		/// error messages and a separate error-box button. Each of these texts is stored twice.
		/// </summary>
		public string msgboxBuyTruck_text_Caption;
		public string msgboxBuyTruck_text_Message;
		public string msgboxBuyTruck_text_DeliverTo;
		public string msgboxBuyTruck_btn_Yes;
		public string msgboxBuyTruck_btn_No;
		public string msgboxBuyTruck_ErrorMessage_PurchaseAgreementMustBeSigned;
		public string msgboxBuyTruck_ErrorMessage_ThereAreObjectsInTrigger;
		public string msgboxBuyTruck_btn_ErrorMessage_Accept;
		public string msgboxBuyTrailer_text_Caption;
		public string msgboxBuyTrailer_text_Message;
		public string msgboxBuyTrailer_text_DeliverTo;
		public string msgboxBuyTrailer_btn_Yes;
		public string msgboxBuyTrailer_btn_No;
		public string msgboxBuyTrailer_ErrorMessage_PurchaseAgreementMustBeSigned;
		public string msgboxBuyTrailer_ErrorMessage_ThereAreObjectsInTrigger;
		public string msgboxBuyTrailer_btn_ErrorMessage_Accept;
		public string msgboxSwitchTruck_text_Caption;
		public string msgboxSwitchTruck_text_Message;
		public string msgboxSwitchTruck_btn_Yes;
		public string msgboxSwitchTruck_btn_No;
		public string msgboxFireDriver_text_Caption;
		public string msgboxFireDriver_text_Message;
		public string msgboxFireDriver_btn_Yes;
		public string msgboxFireDriver_btn_No;
		/// <summary>
		/// Field names are case-sensitive, and the message field here is spelled
		/// msgboxCanNotFirefirstDriver_text_Message with a lowercase f. Any reference to it must
		/// use that spelling, unlike its caption and OK fields.
		/// </summary>
		public string msgboxCanNotFireFirstDriver_text_Caption;
		public string msgboxCanNotFirefirstDriver_text_Message;
		public string msgboxCanNotFireFirstDriver_btn_OK;
		/// <summary>
		/// Insufficient-capital notices exist separately for trucks, trailers and driver licences,
		/// each with a caption, a message and an OK label.
		/// </summary>
		public string msgboxBuyTruckTooLessCapital_text_Caption;
		public string msgboxBuyTruckTooLessCapital_text_Message;
		public string msgboxBuyTruckTooLessCapital_btn_OK;
		public string msgboxBuyTrailerTooLessCapital_text_Caption;
		public string msgboxBuyTrailerTooLessCapital_text_Message;
		public string msgboxBuyTrailerTooLessCapital_btn_OK;
		public string msgboxGetDriverLicence_text_Caption;
		public string msgboxGetDriverLicence_text_Message;
		public string msgboxGetDriverLicence_btn_Yes;
		public string msgboxGetDriverLicence_btn_No;
		public string msgboxGetDriverLicenceTooLessCapital_text_Caption;
		public string msgboxGetDriverLicenceTooLessCapital_text_Message;
		public string msgboxGetDriverLicenceTooLessCapital_btn_OK;
		public string msgboxGetDriverLicenceDriverHasAlreadyLicence_text_Caption;
		public string msgboxGetDriverLicenceDriverHasAlreadyLicence_text_Message;
		public string msgboxGetDriverLicenceDriverHasAlreadyLicence_btn_OK;
		/// <summary>
		/// Six profile-creation notices, one for each missing input: player name, company name,
		/// player image, company image, truck brand and headquarter. Each has a caption, a message
		/// and an OK label; choosing which one to show happens elsewhere.
		/// </summary>
		public string msgboxProfilesCreatePlayernameIsEmpty_text_Caption;
		public string msgboxProfilesCreatePlayernameIsEmpty_text_Message;
		public string msgboxProfilesCreatePlayernameIsEmpty_btn_OK;
		public string msgboxProfilesCreateCompanynameIsEmpty_text_Caption;
		public string msgboxProfilesCreateCompanynameIsEmpty_text_Message;
		public string msgboxProfilesCreateCompanynameIsEmpty_btn_OK;
		public string msgboxProfilesCreatePlayerimageNotSelected_text_Caption;
		public string msgboxProfilesCreatePlayerimageNotSelected_text_Message;
		public string msgboxProfilesCreatePlayerimageNotSelected_btn_OK;
		public string msgboxProfilesCreateCompanyimageNotSelected_text_Caption;
		public string msgboxProfilesCreateCompanyimageNotSelected_text_Message;
		public string msgboxProfilesCreateCompanyimageNotSelected_btn_OK;
		public string msgboxProfilesCreateTruckBrandNotSelected_text_Caption;
		public string msgboxProfilesCreateTruckBrandNotSelected_text_Message;
		public string msgboxProfilesCreateTruckBrandNotSelected_btn_OK;
		public string msgboxProfilesCreateHeadquarterNotSelected_text_Caption;
		public string msgboxProfilesCreateHeadquarterNotSelected_text_Message;
		public string msgboxProfilesCreateHeadquarterNotSelected_btn_OK;
		public string msgboxLosingReputationWhenChangingTruck_text_Caption;
		public string msgboxLosingReputationWhenChangingTruck_text_Message;
		public string msgboxLosingReputationWhenChangingTruck_btn_Accept;
		public string msgboxLosingReputationWhenChangingTruck_btn_Cancel;
		public string msgboxMailDelete_text_Caption;
		public string msgboxMailDelete_text_Message;
		public string msgboxMailDelete_btn_Yes;
		public string msgboxMailDelete_btn_No;
		public string msgboxSteamNotInitialized_text_Caption;
		public string msgboxSteamNotInitialized_text_Message;
		public string msgboxSteamNotInitialized_btn_OK;
		/// <summary>
		/// The gas-station hint has a title, a message and two unit captions, Liter and Price. The
		/// amounts shown with them are not stored here.
		/// </summary>
		public string hintGasStation_text_Title;
		public string hintGasStation_text_Message;
		public string hintGasStation_text_Liter;
		public string hintGasStation_text_Price;

		/// <summary>
		/// These two strings stand outside the menu and msgbox prefix scheme. Like every string in
		/// the class, they are null until assigned.
		/// </summary>
		public string Manager_LevelLoading_loadingInfo;

		public string OnScreenNavi_EmployeeHasFinishedHisRoute;

		/// <summary>
		/// The field initializer allocates 510 slots, so valid indices run from 0 to 509, and index
		/// 510 throws IndexOutOfRangeException. Each instance gets its own array, and its elements
		/// hold Keycode's default value until filled. The field is public and can be replaced by an
		/// array of another length, so indexing code should check Length rather than assume 510.
		/// </summary>
		public Keycode[] keyCodes = new Keycode[510];
		/// <summary>
		/// The same scheme with 31 slots. axisCodes[30] is the last valid element, and
		/// axisCodes[31] throws.
		/// </summary>
		public Axiscode[] axisCodes = new Axiscode[31];

		/// <summary>
		/// Unlike the strings, the constructor fills these three list fields with empty lists. Add
		/// and Count therefore work at once on a new instance, and each instance has its own lists,
		/// so languages never share entries.
		/// </summary>
		public List<EcoConstant> listEcoConstant;

		public List<TutConstant> listTutConstant;

		public List<WarningConstant> listWarningConstant;

		#region Constructor

		/// <summary>
		/// This constructor is the only code in the class, and it sets the three lists and nothing
		/// else. Strings and texFlag stay null, and the two arrays already exist from their
		/// initializers. The lists do not prevent duplicate entries, since nothing here checks what
		/// is added.
		/// </summary>
		public LanguageData ()
		{
			// The lists are created here rather than left null so that a loader can call Add
			// without a null check. That guarantee lasts only until a caller assigns null or
			// another list to one of these public fields.
			this.listEcoConstant = new List<EcoConstant> ();
			this.listTutConstant = new List<TutConstant> ();
			this.listWarningConstant = new List<WarningConstant> ();
		}

		#endregion

	}
}
