/*
 * Boots the game from one persistent object. Awake keeps it alive across scene loads, publishes it
 * as Base.script_Main and initializes the helper subsystems in a fixed order. Start then clones
 * the input manager, console, menus, message boxes, hints, streaming objects and audio listener
 * from prefabs assigned in the inspector. It then loads the options file, cycles the repaint
 * selection and finally loads the scene with build index 1. The remaining public fields are
 * inspector-set assets, colors and values gathered in one place, reachable through the static
 * reference set in Awake.
 */
using GameHelper;
using GamePlay;
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

[Serializable]
public class Script_Main : MonoBehaviour
{
    /// <summary>
    /// Start clones only its GlobalAudioListener. If this or any prefab field used in Start is
    /// unassigned, Instantiate throws, and Start stops before the options load and the scene load.
    /// </summary>
    public CGamesettings_Audio Gamesettings_Audio;

    public GameObject prefab_Manager_Input;
    public GameObject prefab_InternalConsole;
    public GameObject LevelLoadingHandler;
    /// <summary>
    /// Each menu field without Entry in its name is cloned once in Start; the Entry fields are not.
    /// </summary>
    public GameObject Menu_Main;
    public GameObject Menu_ProfilesCreate;
    public GameObject Menu_ProfilesLoad;
    /// <summary>
    /// Like every other Entry field, this one is never instantiated in Start or Awake; it is only
    /// held on this shared instance.
    /// </summary>
    public GameObject Menu_ProfilesLoad_ProfileEntry;
    public GameObject Menu_Credits;
    public GameObject Menu_Roadmap;
    public GameObject Menu_Ingame;
    public GameObject Menu_Company_Overview;
    public GameObject Menu_Company_Overview_ReceivedMailEntry;
    public GameObject Menu_Company_Logistics;
    public GameObject Menu_Company_Employee;
    public GameObject Menu_Company_Employee_AvailableEmployeeEntry;
    public GameObject Menu_Company_Employee_HireEmployeeEntry;
    public GameObject Menu_Company_Vehicles;
    public GameObject Menu_Company_Vehicles_OwnTruckEntry;
    public GameObject Menu_Company_Vehicles_OwnTrailerEntry;
    public GameObject Menu_Company_Vehicles_BuyableTruckEntry;
    public GameObject Menu_Company_Vehicles_BuyableTrailerEntry;
    public GameObject Menu_Company_Vehicles_ChangeTrailerEntry;
    public GameObject Menu_Company_Vehicles_ChangeDriverEntry;
    public GameObject Menu_Company_Vehicles_RepaintEntry;
    public GameObject Menu_Company_Finance;
    public GameObject Menu_Options_Game;
    public GameObject Menu_Options_Input;
    public GameObject Menu_Options_Audio;
    public GameObject Menu_Options_Graphics;
    public GameObject Menu_Options_Controller;
    public GameObject Menu_QuickTips;
    public GameObject Menu_SteamWorkshop_Overview;
    public GameObject Menu_SteamWorkshop_WorkshopItemEntry;
    public GameObject Menu_SteamWorkshop_Upload;
    public GameObject Menu_SteamWorkshop_RepaintEntry;
    public GameObject Menu_SelectionHeadquarter;
    public GameObject Menu_HireDriver;
    public GameObject Menu_GetDriverLicence;

    public GameObject prefab_Menu_SetKeybinding;
    public GameObject prefab_Menu_VirtualKeyboard;
    public GameObject prefab_Menu_VirtualKeyboard_TabletVersion;

    public GameObject LoadingScreen;
    public GameObject StreamingHandler;
    public GameObject StreamingEraser;

    /// <summary>
    /// Not instantiated in Start. It is only stored here, as are CompanyTrigger,
    /// CompanyTrigger_FreightDocument, testTruck and krabbelboxFuerTruckDriver.
    /// </summary>
    public GameObject TruckDriver;

    /// <summary>
    /// Every MsgBox field is instantiated exactly once in Start. The value returned by Instantiate
    /// is discarded, so this class keeps no handle to any of the clones.
    /// </summary>
    public GameObject MsgBox_QuitApplication;
    public GameObject MsgBox_BackToMainMenu;
    public GameObject MsgBox_ProfileDelete;
    public GameObject MsgBox_AcceptAssignment;
    public GameObject MsgBox_AcceptHeadquarterAssignment;
    public GameObject MsgBox_AcceptStandaloneTrailerAssignment;
    public GameObject MsgBox_AbortAssignment;
    public GameObject MsgBox_AbortHeadquarterAssignment;
    public GameObject MsgBox_AbortStandaloneTrailerAssignment;
    public GameObject MsgBox_AssignmentSummary;
    public GameObject MsgBox_AssignmentSummary_FreightDocument;
    public GameObject MsgBox_ResetInput;
    public GameObject MsgBox_BuyTruck;
    public GameObject MsgBox_BuyTrailer;
    public GameObject MsgBox_FireDriver;
    public GameObject MsgBox_BuyTruckTooLessCapital;
    public GameObject MsgBox_BuyTrailerTooLessCapital;
    public GameObject MsgBox_CanNotFireFirstDriver;
    public GameObject MsgBox_GetDriverLicence;
    public GameObject MsgBox_GetDriverLicenceTooLessCapital;
    public GameObject MsgBox_GetDriverLicenceDriverHasAlreadyLicence;
    public GameObject MsgBox_SwitchTruck;
    public GameObject MsgBox_ProfilesCreatePlayernameIsEmpty;
    public GameObject MsgBox_ProfilesCreateCompanynameIsEmpty;
    public GameObject MsgBox_ProfilesCreatePlayerimageNotSelected;
    public GameObject MsgBox_ProfilesCreateCompanyimageNotSelected;
    public GameObject MsgBox_ProfilesCreateTruckBrandNotSelected;
    public GameObject MsgBox_ProfilesCreateHeadquarterNotSelected;
    public GameObject MsgBox_LosingReputationWhenChangingTruck;
    public GameObject MsgBox_MailDelete;
    public GameObject MsgBox_SteamNotInitialized;

    /// <summary>
    /// All four hint prefabs are cloned in Start, after the message boxes.
    /// </summary>
    public GameObject Hint_GasStation;
    public GameObject Hint_RepairShop;
    public GameObject Hint_Tutorial;
    public GameObject Hint_Warning;

    public GameObject CompanyTrigger;
    public GameObject CompanyTrigger_FreightDocument;

    /// <summary>
    /// Neither Awake nor Start reads these image arrays; they are only stored on this shared
    /// instance.
    /// </summary>
    public Texture[] Playerimages;
    public Sprite[] Playerimages_AsSprite;
    public Texture[] Companyimages;

    public Texture[] HireEmployees_SmallImages;
    public Sprite[] HireEmployees_SmallImages_AsSprite;
    public Texture[] HireEmployees_BigImages;

    public Sprite[] mailSenderSprites;

    public CGeneral GameplaySettings_General;

    public GameObject testTruck;

    public Font UI_Font;
    public Color UI_color_normal;
    public Color UI_color_normal_MainMenu;
    public Color UI_color_orange;
    public Color UI_color_background;
    public Color UI_color_transparent;
    public Color UI_color_highlight;
    public Color UI_color_pointerclick;
    public Sprite UI_SpriteNormal;
    public Sprite UI_SpriteHighlight;

    public RoadmapTextsLanguage[] roadMap;
    public Texture UI_Roadmap_Done;
    public Texture UI_Roadmap_NotDone;

    public RandomImage[] randomImages;

    public Mesh GrassDensityMesh_Low;

    public Mesh GrassDensityMesh_Medium;

    public Mesh GrassDensityMesh_High;

    public Mesh companyPOIPlane;
    public Material companyPOIMaterial;

    public GameObject krabbelboxFuerTruckDriver;

    //1. Index -> Country Index : Germany(0), Poland(1)
    public AdvertisingMaterials[] listAdvertisingMaterials_Billboard;

    //1. Index -> Country Index : Germany(0), Poland(1)
    public AdvertisingMaterials[] listAdvertisingMaterials_Pillar;

    // Default Images for Repaint Manager
    public Texture default_Superstructure;
    public Texture default_MAN_TGX_2016;
    public Texture default_Scania_R_2013;

    public Color gasStation_TriggerEnterColor;
    public Color gasStation_TriggerExitColor;
    public float gasStation_TriggerColorMultiplier;

    public Color company_TriggerEnterColor;
    public Color company_TriggerExitColor;
    public float company_TriggerColorMultiplier;

    /// <summary>
    /// Hidden from the inspector and never assigned anywhere in this class.
    /// </summary>
    [HideInInspector]
    public Texture2D tex_Superstructure;

    [HideInInspector]
    public Texture2D tex_MAN_TGX_2016;

    [HideInInspector]
    public Texture2D tex_Scania_R_2013;

    public AudioSource mail_audioSource;

    [Header("Materials & Shader")]
    [Tooltip("Animationspeed of Light in difference to Distance do Camera(also force it by Editor)")]
    public float lightIntensityDistance_StreetLight;

    [Tooltip("Animationspeed of emissive in difference to Distance do Camera(also force it by change value in Editor)")]
    public float lightIntensityDistance_TrafficLight;

    [Tooltip("Animationspeed of emissive in difference to Distance do Camera(also force it by change value in Editor)")]
    public float lightIntensityDistance_AIVehicleLight;

    [Tooltip("Animationspeed of emissive in difference to Speed of Game")]
    public float lightIntensitySpeedChange;

    public Sprite sprite_previewHeadquarterAssignment;
    public Sprite sprite_previewStandaloneTrailerAssignment;

    private void Awake()
    {
        // Keeps this object alive through the LoadScene call at the end of Start, together with
        // the component that Start adds to it.
        DontDestroyOnLoad(gameObject);

        // Set before any init call, so anything those calls read through Base.script_Main already
        // finds this instance.
        Base.script_Main = this;

        // Subsystems initialize in this fixed order, with the console and core first and the
        // economy last. Moving a call changes which subsystems are already set up when a later one
        // initializes.
        InternalConsole.init();
        Core.init();
        Content.init();
        Controller.init();
        Keybinding.init();
        GameHelper.Graphics.init();
        Audio.init();
        Language.init();
        Repaint.init();
        GameHelper.Economy.EcoSystem.init();
    }

    /// <summary>
    /// Unity calls Start after Awake, so every subsystem above is initialized before any prefab is
    /// cloned. The clones go into the currently active scene and are not marked persistent here.
    /// Any clone that must outlive LoadScene(1) has to arrange that through its own scripts.
    /// </summary>
    private void Start()
    {
        // Instantiate only these ones before loading scene because they need to be loaded with the application that they are correctly shown when something happens
        Instantiate(prefab_Manager_Input);
        Instantiate(prefab_InternalConsole);

        Instantiate(prefab_Menu_SetKeybinding);
        Instantiate(prefab_Menu_VirtualKeyboard);
        Instantiate(prefab_Menu_VirtualKeyboard_TabletVersion);

        Instantiate(LevelLoadingHandler);
        Instantiate(LoadingScreen);
        Instantiate(Menu_Main);
        Instantiate(Menu_ProfilesCreate);
        Instantiate(Menu_ProfilesLoad);
        Instantiate(Menu_Credits);
        Instantiate(Menu_Roadmap);
        Instantiate(Menu_Ingame);
        Instantiate(Menu_Company_Overview);
        Instantiate(Menu_Company_Logistics);
        Instantiate(Menu_Company_Vehicles);
        Instantiate(Menu_Company_Employee);
        Instantiate(Menu_Company_Finance);
        Instantiate(Menu_QuickTips);
        Instantiate(Menu_SteamWorkshop_Overview);
        Instantiate(Menu_SteamWorkshop_Upload);
        // The Workshop client has no prefab; it lives on this persistent object.
        gameObject.AddComponent<Script_SteamWorkshop>();
        Instantiate(Menu_Options_Audio);
        Instantiate(Menu_Options_Game);
        Instantiate(Menu_Options_Graphics);
        Instantiate(Menu_Options_Controller);
        Instantiate(Menu_Options_Input);
        Instantiate(Menu_SelectionHeadquarter);
        Instantiate(Menu_HireDriver);
        Instantiate(Menu_GetDriverLicence);

        Instantiate(MsgBox_QuitApplication);
        Instantiate(MsgBox_BackToMainMenu);
        Instantiate(MsgBox_ProfileDelete);
        Instantiate(MsgBox_AcceptAssignment);
        Instantiate(MsgBox_AcceptHeadquarterAssignment);
        Instantiate(MsgBox_AcceptStandaloneTrailerAssignment);
        Instantiate(MsgBox_AbortAssignment);
        Instantiate(MsgBox_AbortHeadquarterAssignment);
        Instantiate(MsgBox_AbortStandaloneTrailerAssignment);
        Instantiate(MsgBox_AssignmentSummary);
        Instantiate(MsgBox_AssignmentSummary_FreightDocument);
        Instantiate(MsgBox_ResetInput);
        Instantiate(MsgBox_BuyTruck);
        Instantiate(MsgBox_BuyTrailer);
        Instantiate(MsgBox_BuyTruckTooLessCapital);
        Instantiate(MsgBox_BuyTrailerTooLessCapital);
        Instantiate(MsgBox_FireDriver);
        Instantiate(MsgBox_CanNotFireFirstDriver);
        Instantiate(MsgBox_GetDriverLicence);
        Instantiate(MsgBox_GetDriverLicenceTooLessCapital);
        Instantiate(MsgBox_GetDriverLicenceDriverHasAlreadyLicence);
        Instantiate(MsgBox_SwitchTruck);
        Instantiate(MsgBox_ProfilesCreatePlayernameIsEmpty);
        Instantiate(MsgBox_ProfilesCreateCompanynameIsEmpty);
        Instantiate(MsgBox_ProfilesCreatePlayerimageNotSelected);
        Instantiate(MsgBox_ProfilesCreateCompanyimageNotSelected);
        Instantiate(MsgBox_ProfilesCreateTruckBrandNotSelected);
        Instantiate(MsgBox_ProfilesCreateHeadquarterNotSelected);
        Instantiate(MsgBox_LosingReputationWhenChangingTruck);
        Instantiate(MsgBox_MailDelete);
        Instantiate(MsgBox_SteamNotInitialized);

        Instantiate(Hint_GasStation);
        Instantiate(Hint_RepairShop);
        Instantiate(Hint_Tutorial);
        Instantiate(Hint_Warning);

        Instantiate(StreamingHandler);
        Instantiate(StreamingEraser);

        // Cloned from the audio settings object rather than from a prefab field of this class.
        Instantiate(Gamesettings_Audio.GlobalAudioListener);

        // Runs only after every menu, message box, hint and streaming object above has been
        // cloned, and before the repaint step and the scene load.
        Optionsfile.load();

        // load one time "default" to initialize all repaints
        string repaintName = Repaint.currentRepaintName;
        // The current name is saved first and restored second, so the player's selection ends up
        // active after default has been applied. If the current name is already default, both
        // calls set default.
        Repaint.setCurrentRepaint("default");
        Repaint.setCurrentRepaint(repaintName);


        // LoadScene with index 1 loads in single mode, unloading the current scene; this object
        // survives only because of DontDestroyOnLoad in Awake. It comes last so the options and
        // repaint are set before the new scene starts.
        SceneManager.LoadScene(1);
    }

    private void OnApplicationQuit()
    {
        // Reset Time scale => Fix  Time.deltaTime start with "0" when you restart the game
        // In Base_Menu during mouse hover action,  we can set the Time.scale "0"
        // Later when you restart the game, with Time.scale fix in update.
        Time.timeScale = 1f;
    }
}
