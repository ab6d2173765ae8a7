/*
 * Routes keyboard, mouse and gamepad presses to whichever screen currently owns input, and makes
 * the highlighted menu text pulse in color. A caller chooses that screen with activateActionMap,
 * which stores one handler method in the OnActionMap delegate. Update then invokes that handler
 * once per frame, tints activeTextElement, and advances a short block timer. Each handler polls
 * Input.GetKeyDown and the GameHelper.Controller button checks, and forwards each hit to a screen
 * script looked up in the GameHelper.Base registry, through calls such as moveElementUp,
 * executeActiveTextElement, goBack or cancel. The component registers itself in that same registry
 * in Awake and survives scene loads, so one instance keeps dispatching input while screens come
 * and go.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One persistent component holds all input dispatch. The state it keeps between frames is the
/// active handler and currentActionMap, the highlight fade phase (currentColorFadeTime and fadeUp)
/// and the block timer (blockTimeCurrent and isBlocking). The handlers keep no state of their own
/// and read input fresh every frame.
/// </summary>
public class Script_Manager_Input : MonoBehaviour
{
    /// <summary>
    /// Highlight color at the low end of the pulse, where the fade position is 0. Only its r, g and
    /// b are used: the tint built in animateMenuElementHighlight always gets alpha 1, because
    /// Color's three-argument constructor sets alpha to 1.
    /// </summary>
    public Color startColor;
    /// <summary>
    /// Highlight color at the top of the pulse, reached when currentColorFadeTime equals
    /// colorFadeTime. Its alpha is ignored in the same way as startColor's.
    /// </summary>
    public Color endColor;
    /// <summary>
    /// Seconds for one sweep from startColor to endColor. The way back takes as long, so a full
    /// pulse lasts twice this value: 0.75 gives 1.5 seconds. It is the divisor of the fade ratio,
    /// so it must be greater than zero. At 0 the ratio becomes non-finite and the tint is unusable.
    /// </summary>
    public float colorFadeTime;
    /// <summary>
    /// Fade position in seconds, moved between about 0 and colorFadeTime by unscaled frame time. It
    /// keeps advancing while activeTextElement is null. A newly assigned element therefore picks up
    /// the pulse mid-phase instead of starting again from startColor.
    /// </summary>
    float currentColorFadeTime;
    /// <summary>
    /// Direction of the pulse: true while the position grows toward colorFadeTime, false while it
    /// shrinks toward 0. It starts as true with the position at 0, so the first frames move from
    /// startColor upward.
    /// </summary>
    bool fadeUp = true;
    /// <summary>
    /// The Text that gets the pulsing color, assigned by other scripts at run time. While it is
    /// null the fade still advances but nothing is tinted. When another element replaces it, the
    /// old element keeps the last tint it received, because nothing here writes its color again.
    /// </summary>
    [HideInInspector]
    public Text activeTextElement;

    /// <summary>
    /// The handler that Update calls once per frame; null means no input is processed.
    /// activateActionMap is the path that keeps this delegate and currentActionMap in step.
    /// Assigning the delegate directly leaves currentActionMap naming a different map.
    /// </summary>
    public GameHelper.delegate_OnActionMap OnActionMap;

    /// <summary>
    /// How long isBlocking stays set before Update clears it, in unscaled seconds. The countdown
    /// therefore continues while Time.timeScale is 0.
    /// </summary>
    public float blockTime;
    /// <summary>
    /// Unscaled seconds gathered while isBlocking is set. Update and activateActionMap both reset
    /// it to 0, so every block starts counting from zero.
    /// </summary>
    float blockTimeCurrent;
    /// <summary>
    /// While true, Update adds frame time toward blockTime and clears the flag once it is reached.
    /// A switch through activateActionMap clears it at once, which ends any running block early.
    /// </summary>
    bool isBlocking;
    /// <summary>
    /// The last map passed to activateActionMap, public so other scripts can ask which screen owns
    /// input. It is written before the handler is chosen, so it changes even for a value that has
    /// no matching branch.
    /// </summary>
    [HideInInspector]
    public GameHelper.ActionMap currentActionMap;

    /// <summary>
    /// Unity runs Awake before any Start of the same load. By the time other scripts start, they
    /// can find this instance in GameHelper.Base.script_Manager_Input and call activateActionMap.
    /// </summary>
    void Awake()
    {
        // Keeps this object alive across scene loads. The registry entry, the current handler,
        // currentActionMap and the fade phase all carry over into the next scene.
        DontDestroyOnLoad(gameObject);
        // Publishes this instance in the shared registry that other scripts read. A second
        // instance running Awake would overwrite the entry, and both objects would remain under
        // DontDestroyOnLoad.
        GameHelper.Base.script_Manager_Input = this;

        // Starts with no handler, so Update dispatches nothing until some caller activates a map.
        OnActionMap = null;
    }

    /// <summary>
    /// Unity still calls this once; all setup is done in Awake.
    /// </summary>
    void Start()
    {
    }

    /// <summary>
    /// Per-frame order: dispatch input, then tint the highlight, then advance the block timer. The
    /// tint runs after dispatch, so if a handler's call replaces activeTextElement, the new element
    /// is colored in the same frame.
    /// </summary>
    void Update()
    {
        // The delegate is read once here. If the handler's work calls activateActionMap, the
        // running handler still finishes its remaining checks, and the new handler first runs next
        // frame. Input.GetKeyDown is only true in the frame the key went down, so the new handler
        // never sees the press that switched maps. For example, the Escape that opens the in-game
        // menu does not also resume it.
        if (OnActionMap != null)
        {
            OnActionMap();
        }

        animateMenuElementHighlight();

        // Block timing uses unscaled delta, so it keeps counting while Time.timeScale is 0.
        // Example: blockTime 0.3 at 60 frames per second ends the block after about 18 frames.
        if (isBlocking)
        {
            blockTimeCurrent += Time.unscaledDeltaTime;
            // The >= test ends the block on the first frame that reaches blockTime. With blockTime
            // at 0 or below, the flag is cleared on the first Update that sees it set.
            if (blockTimeCurrent >= blockTime)
            {
                isBlocking = false;
                // Reset to 0 instead of carrying the overshoot, so the next block gets the full
                // blockTime.
                blockTimeCurrent = 0;
            }
        }
    }

    /// <summary>
    /// Gives input to actionMap: cancels any block, records the map, then picks its handler. The
    /// checks are separate ifs rather than else-if, so every comparison runs. An enum value matches
    /// at most one branch, so at most one assignment happens. A value with no branch leaves
    /// OnActionMap pointing at the previous map's handler, while currentActionMap already names the
    /// new map. The switch takes effect on the next Update, because the delegate is only invoked
    /// there.
    /// </summary>
    public void activateActionMap(GameHelper.ActionMap actionMap)
    {
        // Drops any block still running when the map changes; activating the same map again also
        // resets it.
        isBlocking = false;
        blockTimeCurrent = 0;
        currentActionMap = actionMap;

        // None clears the handler, so Update handles no input until another map is activated.
        if (actionMap == GameHelper.ActionMap.None) OnActionMap = null;

        // during game
        if (actionMap == GameHelper.ActionMap.DuringGaming) OnActionMap = actionMap_DuringGaming;

        // splashscreen
        if (actionMap == GameHelper.ActionMap.Splashscreens) OnActionMap = actionMap_Splashscreens;

        // menu main
        if (actionMap == GameHelper.ActionMap.Menu_Main) OnActionMap = actionMap_Menu_Main;

        // menu profile
        if (actionMap == GameHelper.ActionMap.Menu_ProfilesCreate) OnActionMap = actionMap_Menu_ProfilesCreate;
        // The profile load and create screens get separate handlers. The create form passes false
        // to executeActiveTextElement, while the load list calls it with no argument.
        if (actionMap == GameHelper.ActionMap.Menu_ProfilesLoad) OnActionMap = actionMap_Menu_ProfilesLoad;

        // menu other
        if (actionMap == GameHelper.ActionMap.Menu_Credits) OnActionMap = actionMap_Menu_Credits;
        // Credits and roadmap differ only in left/right: the roadmap handler polls them, the
        // credits handler does not.
        if (actionMap == GameHelper.ActionMap.Menu_Roadmap) OnActionMap = actionMap_Menu_Roadmap;

        // menu selection
        if (actionMap == GameHelper.ActionMap.Menu_SelectionHeadquarter) OnActionMap = actionMap_Menu_SelectionHeadquarter;       

        // menu options
        if (actionMap == GameHelper.ActionMap.Menu_Options_Game) OnActionMap = actionMap_Menu_Options_Game;
        // The four options screens and the controller options screen share one layout, with back
        // routed to cancel instead of goBack. See their handlers further down.
        if (actionMap == GameHelper.ActionMap.Menu_Options_Audio) OnActionMap = actionMap_Menu_Options_Audio;
        if (actionMap == GameHelper.ActionMap.Menu_Options_Input) OnActionMap = actionMap_Menu_Options_Input;
        if (actionMap == GameHelper.ActionMap.Menu_Options_Graphics) OnActionMap = actionMap_Menu_Options_Graphics;
        if (actionMap == GameHelper.ActionMap.Menu_Options_Controller) OnActionMap = actionMap_Menu_Options_Controller;

        //menu ingame
        if (actionMap == GameHelper.ActionMap.Menu_Ingame) OnActionMap = actionMap_Menu_Ingame;
       
        // menu company
        if (actionMap == GameHelper.ActionMap.Menu_Company_Overview) OnActionMap = actionMap_Menu_Company_Overview;
        // The company screens are what Tab and M open from the gameplay handler, and their
        // handlers close them on those same keys.
        if (actionMap == GameHelper.ActionMap.Menu_Company_Logistics) OnActionMap = actionMap_Menu_Company_Logistics;
        if (actionMap == GameHelper.ActionMap.Menu_Company_Employee) OnActionMap = actionMap_Menu_Company_Employee;
        if (actionMap == GameHelper.ActionMap.Menu_Company_Vehicles) OnActionMap = actionMap_Menu_Company_Vehicles;
        if (actionMap == GameHelper.ActionMap.Menu_Company_Finance) OnActionMap = actionMap_Menu_Company_Finance;

        // keybinding
        if (actionMap == GameHelper.ActionMap.Menu_SetKeybinding) OnActionMap = actionMap_Menu_SetKeybinding;

        // virtual keyboard
        if (actionMap == GameHelper.ActionMap.Menu_VirtualKeyboard) OnActionMap = actionMap_Menu_VirtualKeyboard;
        // Both keyboard variants have their own handler, even though the bodies differ only in
        // which registry entry they call.
        if (actionMap == GameHelper.ActionMap.Menu_VirtualKeyboard_TabletVersion) OnActionMap = actionMap_Menu_VirtualKeyboard_TabletVersion;

        // hire driver
        if (actionMap == GameHelper.ActionMap.Menu_HireDriver) OnActionMap = actionMap_Menu_HireDriver;
        // The driver licence screen has no back input in its handler. The hire screen has back
        // only on the red pad button.
        if (actionMap == GameHelper.ActionMap.Menu_GetDriverLicence) OnActionMap = actionMap_Menu_GetDriverLicence;

        // quick tips
        if (actionMap == GameHelper.ActionMap.Menu_QuickTips) OnActionMap = actionMap_Menu_QuickTips;

        // steam
        if (actionMap == GameHelper.ActionMap.Menu_SteamWorkshop_Overview) OnActionMap = actionMap_Menu_SteamWorkshop_Overview;
        // Both workshop screens map back onto Escape and the red button; Backspace is not polled
        // there.
        if (actionMap == GameHelper.ActionMap.Menu_SteamWorkshop_Upload) OnActionMap = actionMap_Menu_SteamWorkshop_Upload;

        // intern
        if (actionMap == GameHelper.ActionMap.InternalConsole) OnActionMap = actionMap_InternalConsole;


        // message box abort assignement
        if (actionMap == GameHelper.ActionMap.MsgBox_AbortAssignment) OnActionMap = actionMap_MsgBox_AbortAssignment;
        // message box abort headquarter assignement
        if (actionMap == GameHelper.ActionMap.MsgBox_AbortHeadquarterAssignment) OnActionMap = actionMap_MsgBox_AbortHeadquarterAssignment;
        // message box abort standalone trailer assignement
        if (actionMap == GameHelper.ActionMap.MsgBox_AbortStandaloneTrailerAssignment) OnActionMap = actionMap_MsgBox_AbortStandaloneTrailerAssignment;
        // message box accept assignement
        if (actionMap == GameHelper.ActionMap.MsgBox_AcceptAssignment) OnActionMap = actionMap_MsgBox_AcceptAssignment;

        // message box accept headquarter assignement
        if (actionMap == GameHelper.ActionMap.MsgBox_AcceptHeadquarterAssignment) OnActionMap = actionMap_MsgBox_AcceptHeadquarterAssignment;

        // message box accept standalone trailer assignement
        if (actionMap == GameHelper.ActionMap.MsgBox_AcceptStandaloneTrailerAssignment) OnActionMap = actionMap_MsgBox_AcceptStandaloneTrailerAssignment;

        // message box assignment summary
        if (actionMap == GameHelper.ActionMap.MsgBox_AssignmentSummary) OnActionMap = actionMap_MsgBox_AssignmentSummary;
        // The freight-document box has its own handler, bound to its own registry entry, separate
        // from the summary box.
        if (actionMap == GameHelper.ActionMap.MsgBox_AssignmentSummary_FreightDocument) OnActionMap = actionMap_MsgBox_AssignmentSummary_FreightDocument;

        // msgbox return to main menu
        if (actionMap == GameHelper.ActionMap.MsgBox_BackToMainMenu) OnActionMap = actionMap_MsgBox_BackToMainMenu;
        // msgbox quit application
        if (actionMap == GameHelper.ActionMap.MsgBox_QuitApplication) OnActionMap = actionMap_MsgBox_QuitApplication;
        // msgbox profile delete
        if (actionMap == GameHelper.ActionMap.MsgBox_ProfileDelete) OnActionMap = actionMap_MsgBox_ProfileDelete;
        // msgbox msgbox reset input
        if (actionMap == GameHelper.ActionMap.MsgBox_ResetInput) OnActionMap = actionMap_MsgBox_ResetInput;
        // msgbox buy truck
        if (actionMap == GameHelper.ActionMap.MsgBox_BuyTruck) OnActionMap = actionMap_MsgBox_BuyTruck;
        // msgbox buy trailer
        if (actionMap == GameHelper.ActionMap.MsgBox_BuyTrailer) OnActionMap = actionMap_MsgBox_BuyTrailer;
        // msgbox switch truck
        if (actionMap == GameHelper.ActionMap.MsgBox_SwitchTruck) OnActionMap = actionMap_MsgBox_SwitchTruck;
        // msgbox fire driver
        if (actionMap == GameHelper.ActionMap.MsgBox_FireDriver) OnActionMap = actionMap_MsgBox_FireDriver;
        // msgbox can not fire first driver
        if (actionMap == GameHelper.ActionMap.MsgBox_CanNotFireFirstDriver) OnActionMap = actionMap_MsgBox_CanNotFireFirstDriver;
        // msgbox buy truck too less capital
        if (actionMap == GameHelper.ActionMap.MsgBox_BuyTruckTooLessCapital) OnActionMap = actionMap_MsgBox_BuyTruckTooLessCapital;
        // msgbox buy trailer too less capital
        if (actionMap == GameHelper.ActionMap.MsgBox_BuyTrailerTooLessCapital) OnActionMap = actionMap_MsgBox_BuyTrailerTooLessCapital;
        // msgbox getting drivers licence
        if (actionMap == GameHelper.ActionMap.MsgBox_GetDriverLicence) OnActionMap = actionMap_MsgBox_GetDriverLicence;
        // msgbox getting drivers licence too less capital
        if (actionMap == GameHelper.ActionMap.MsgBox_GetDriverLicenceTooLessCapital) OnActionMap = actionMap_MsgBox_GetDriverLicenceTooLessCapital;
        // msgbox getting drivers licence but driver already has licence
        if (actionMap == GameHelper.ActionMap.MsgBox_GetDriverLicenceDriverHasAlreadyLicence) OnActionMap = actionMap_MsgBox_GetDriverLicenceDriverHasAlreadyLicence;
        // msgbox profiles create -> player name is empty
        if (actionMap == GameHelper.ActionMap.MsgBox_ProfilesCreatePlayernameIsEmpty) OnActionMap = actionMap_MsgBox_ProfilesCreatePlayernameIsEmpty;
        // msgbox profiles create -> company name is empty
        if (actionMap == GameHelper.ActionMap.MsgBox_ProfilesCreateCompanynameIsEmpty) OnActionMap = actionMap_MsgBox_ProfilesCreateCompanynameIsEmpty;
        // msgbox profiles create -> player image has not selected
        if (actionMap == GameHelper.ActionMap.MsgBox_ProfilesCreatePlayerimageNotSelected) OnActionMap = actionMap_MsgBox_ProfilesCreatePlayerimageNotSelected;
        // msgbox profiles create -> company image has not selected
        if (actionMap == GameHelper.ActionMap.MsgBox_ProfilesCreateCompanyimageNotSelected) OnActionMap = actionMap_MsgBox_ProfilesCreateCompanyimageNotSelected;
        // msgbox profiles create -> truck brand has not selected
        if (actionMap == GameHelper.ActionMap.MsgBox_ProfilesCreateTruckBrandNotSelected) OnActionMap = actionMap_MsgBox_ProfilesCreateTruckBrandNotSelected;
        // msgbox profiles create -> headquarter has not selected
        if (actionMap == GameHelper.ActionMap.MsgBox_ProfilesCreateHeadquarterNotSelected) OnActionMap = actionMap_MsgBox_ProfilesCreateHeadquarterNotSelected;
        // msgbox losing reputation when changing truck
        if (actionMap == GameHelper.ActionMap.MsgBox_LosingReputationWhenChangingTruck) OnActionMap = actionMap_MsgBox_LosingReputationWhenChangingTruck;
        // msgbox mail delete
        if (actionMap == GameHelper.ActionMap.MsgBox_MailDelete) OnActionMap = actionMap_MsgBox_MailDelete;
        // msgbox steam could not be initialized correctly
        if (actionMap == GameHelper.ActionMap.MsgBox_SteamNotInitialized) OnActionMap = actionMap_MsgBox_SteamNotInitialized;


        // controller mapper
        if (actionMap == GameHelper.ActionMap.ControlMapper) OnActionMap = actionMap_ControlMapper;
    }

    /// <summary>
    /// Gameplay handler: single keys open overlays instead of moving a selection. Each key is its
    /// own if, so two keys pressed in one frame both fire; Escape and Tab together call both show
    /// methods. Any map change caused by these calls takes effect only from the next frame, so the
    /// rest of this method still runs with gameplay bindings.
    /// </summary>
    public void actionMap_DuringGaming()
    {
        // intern console
        if (Input.GetKeyDown(KeyCode.AltGr))
        {
            // Passes DuringGaming to the console. The console's own handler,
            // actionMap_InternalConsole, hides it again on the same AltGr key.
            GameHelper.Base.script_InternalConsole.show(GameHelper.ActionMap.DuringGaming);
        }

        // menu ingame
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Escape opens the in-game menu. That menu's handler maps Escape to resume, so the key
            // toggles across two frames rather than within one.
            GameHelper.Base.script_Menu_Ingame.show();
        }

        // menu company overview
        if (Input.GetKeyDown(KeyCode.Tab))
        {
            // Tab opens the company overview. Every company handler below maps Tab, M and Escape
            // to goBack, so the keys that open these screens also close them.
            GameHelper.Base.script_Menu_Company_Overview.show();
        }

        // menu company logistics
        if (Input.GetKeyDown(KeyCode.M))
        {
            // M opens logistics with false as the argument, unlike the overview's show, which
            // takes none.
            GameHelper.Base.script_Menu_Company_Logistics.show(false);
        }

        // menu hide/show navi
        if (Input.GetKeyDown(KeyCode.F1))
        {
            // The navigation overlay is the only target null-checked in this method. F1 does
            // nothing when no overlay is registered, while the other keys assume their targets
            // exist.
            if (GameHelper.Base.script_OnScreenNavi != null)
            {
                // Toggles on the GameObject's own activeSelf instead of a stored flag, so F1 stays
                // correct even when other code hides or shows the overlay.
                if (GameHelper.Base.script_OnScreenNavi.gameObject.activeSelf)
                {
                    // hideRadarTrapImage runs on both paths before the active state changes, so
                    // the overlay always switches with that image hidden.
                    GameHelper.Base.script_OnScreenNavi.hideRadarTrapImage();
                    GameHelper.Base.script_OnScreenNavi.gameObject.SetActive(false);
                    // wasPreviouslyOpen records the state just set: false after hiding here, true
                    // after showing in the other branch.
                    GameHelper.Base.script_OnScreenNavi.wasPreviouslyOpen = false;
                }
                else
                {
                    GameHelper.Base.script_OnScreenNavi.hideRadarTrapImage();
                    GameHelper.Base.script_OnScreenNavi.gameObject.SetActive(true);
                    GameHelper.Base.script_OnScreenNavi.wasPreviouslyOpen = true;
                }
            }
        }

    }

    /// <summary>
    /// The full confirmation-box layout, used by most MsgBox handlers below. The four arrows move
    /// the selection; Return or the green button runs the selected entry; Escape, Backspace or the
    /// red button call goBack. The checks are not exclusive. Return and Escape in the same frame
    /// run the entry and then go back, in that order.
    /// </summary>
    public void actionMap_MsgBox_AbortAssignment()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_AbortAssignment.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_AbortAssignment.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            // Horizontal moves are polled too, so entries side by side (such as a yes/no pair) can
            // be reached with left and right as well as up and down.
            GameHelper.Base.script_MsgBox_AbortAssignment.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_AbortAssignment.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            // Return makes the same call as the green button further down, so keyboard and pad
            // confirm identically.
            GameHelper.Base.script_MsgBox_AbortAssignment.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_AbortAssignment.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            // Backspace is a second keyboard back key with the same effect as Escape.
            GameHelper.Base.script_MsgBox_AbortAssignment.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_AbortAssignment.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_AbortAssignment.goBack();
        }

    }

    /// <summary>
    /// Same bindings as the assignment abort box, but every call goes to the headquarter box's
    /// registry entry. Changing one of the two handlers does not affect the other.
    /// </summary>
    public void actionMap_MsgBox_AbortHeadquarterAssignment()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_AbortHeadquarterAssignment.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_AbortHeadquarterAssignment.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_AbortHeadquarterAssignment.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_AbortHeadquarterAssignment.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_AbortHeadquarterAssignment.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_AbortHeadquarterAssignment.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_AbortHeadquarterAssignment.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_AbortHeadquarterAssignment.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_AbortHeadquarterAssignment.goBack();
        }

    }

    /// <summary>
    /// Standalone-trailer version of the abort box. The key set is identical; only the registry
    /// field differs.
    /// </summary>
    public void actionMap_MsgBox_AbortStandaloneTrailerAssignment()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_AbortStandaloneTrailerAssignment.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_AbortStandaloneTrailerAssignment.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_AbortStandaloneTrailerAssignment.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_AbortStandaloneTrailerAssignment.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_AbortStandaloneTrailerAssignment.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Escape and Backspace both reach goBack here. Pressing both in one frame calls it
            // twice, because each check runs on its own.
            GameHelper.Base.script_MsgBox_AbortStandaloneTrailerAssignment.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_AbortStandaloneTrailerAssignment.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_AbortStandaloneTrailerAssignment.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_AbortStandaloneTrailerAssignment.goBack();
        }

    }

    /// <summary>
    /// Accept counterpart of the abort boxes: the same full key set, aimed at the accept box
    /// registered in GameHelper.Base.
    /// </summary>
    public void actionMap_MsgBox_AcceptAssignment()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_AcceptAssignment.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_AcceptAssignment.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_AcceptAssignment.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_AcceptAssignment.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_AcceptAssignment.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_AcceptAssignment.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_AcceptAssignment.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_AcceptAssignment.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_AcceptAssignment.goBack();
        }

    }

    /// <summary>
    /// Headquarter accept box, with the same bindings as the plain accept box but its own registry
    /// entry.
    /// </summary>
    public void actionMap_MsgBox_AcceptHeadquarterAssignment()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_AcceptHeadquarterAssignment.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_AcceptHeadquarterAssignment.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_AcceptHeadquarterAssignment.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_AcceptHeadquarterAssignment.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_AcceptHeadquarterAssignment.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_AcceptHeadquarterAssignment.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_AcceptHeadquarterAssignment.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_AcceptHeadquarterAssignment.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_AcceptHeadquarterAssignment.goBack();
        }

    }

    /// <summary>
    /// Standalone-trailer accept box with the full layout, including both keyboard back keys and
    /// the red button.
    /// </summary>
    public void actionMap_MsgBox_AcceptStandaloneTrailerAssignment()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_AcceptStandaloneTrailerAssignment.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_AcceptStandaloneTrailerAssignment.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_AcceptStandaloneTrailerAssignment.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_AcceptStandaloneTrailerAssignment.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_AcceptStandaloneTrailerAssignment.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_AcceptStandaloneTrailerAssignment.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_AcceptStandaloneTrailerAssignment.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_AcceptStandaloneTrailerAssignment.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_AcceptStandaloneTrailerAssignment.goBack();
        }

    }

    /// <summary>
    /// Summary box. Unlike the profile-validation boxes further down, it can be dismissed through
    /// goBack with Escape, Backspace or the red button.
    /// </summary>
    public void actionMap_MsgBox_AssignmentSummary()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_AssignmentSummary.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_AssignmentSummary.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_AssignmentSummary.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_AssignmentSummary.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_AssignmentSummary.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_AssignmentSummary.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_AssignmentSummary.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_AssignmentSummary.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_AssignmentSummary.goBack();
        }

    }

    /// <summary>
    /// Freight-document view of the summary, with its own registry entry and the same full key set.
    /// </summary>
    public void actionMap_MsgBox_AssignmentSummary_FreightDocument()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_AssignmentSummary_FreightDocument.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_AssignmentSummary_FreightDocument.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_AssignmentSummary_FreightDocument.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_AssignmentSummary_FreightDocument.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_AssignmentSummary_FreightDocument.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_AssignmentSummary_FreightDocument.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_AssignmentSummary_FreightDocument.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_AssignmentSummary_FreightDocument.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_AssignmentSummary_FreightDocument.goBack();
        }

    }

    /// <summary>
    /// Confirmation for returning to the main menu. Only this handler runs while the box owns
    /// input, so Escape here reaches this box's goBack and not the in-game menu's resume.
    /// </summary>
    public void actionMap_MsgBox_BackToMainMenu()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_BackToMainMenu.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_BackToMainMenu.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_BackToMainMenu.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_BackToMainMenu.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_BackToMainMenu.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_BackToMainMenu.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_BackToMainMenu.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_BackToMainMenu.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_BackToMainMenu.goBack();
        }

    }

    /// <summary>
    /// Seven inputs advance the splash sequence: Return, Escape, Space, either mouse button, and
    /// the green or red pad button. Each is its own if, so two of them in the same frame call
    /// switchToNextSplashscreen twice in that frame; Return plus a click is one example.
    /// </summary>
    public void actionMap_Splashscreens()
    {
        if (Input.GetKeyDown(KeyCode.Return))
        {
            // Each call is null-checked separately. If this map stays active after the splash
            // script is gone, presses are ignored and nothing throws.
            if (GameHelper.Base.script_Splashscreens != null) GameHelper.Base.script_Splashscreens.switchToNextSplashscreen();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (GameHelper.Base.script_Splashscreens != null) GameHelper.Base.script_Splashscreens.switchToNextSplashscreen();
        }

        if (Input.GetKeyDown(KeyCode.Space))
        {
            if (GameHelper.Base.script_Splashscreens != null) GameHelper.Base.script_Splashscreens.switchToNextSplashscreen();
        }

        // mouse buttons
        if (Input.GetKeyDown(KeyCode.Mouse0))
        {
            if (GameHelper.Base.script_Splashscreens != null) GameHelper.Base.script_Splashscreens.switchToNextSplashscreen();
        }

        if (Input.GetKeyDown(KeyCode.Mouse1))
        {
            if (GameHelper.Base.script_Splashscreens != null) GameHelper.Base.script_Splashscreens.switchToNextSplashscreen();
        }

        // controller button south
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            if (GameHelper.Base.script_Splashscreens != null) GameHelper.Base.script_Splashscreens.switchToNextSplashscreen();
        }

        // controller button east
        if (GameHelper.Controller.isRedButton_Pressed())
        {
            if (GameHelper.Base.script_Splashscreens != null) GameHelper.Base.script_Splashscreens.switchToNextSplashscreen();
        }

    }

    /// <summary>
    /// The main menu takes only vertical moves and confirm. There is no left/right and no back
    /// binding, so Escape, Backspace and the red button do nothing here.
    /// </summary>
    public void actionMap_Menu_Main()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_Main.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_Main.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            // Return and the green button both run the selected entry with no argument.
            GameHelper.Base.script_Menu_Main.executeActiveTextElement();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_Main.executeActiveTextElement();
        }

    }

    /// <summary>
    /// The roadmap screen uses the full grid layout, with goBack on Escape, Backspace and the red
    /// button.
    /// </summary>
    public void actionMap_Menu_Roadmap()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_Roadmap.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_Roadmap.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_Menu_Roadmap.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_Menu_Roadmap.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_Roadmap.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_Menu_Roadmap.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_Menu_Roadmap.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_Roadmap.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_Menu_Roadmap.goBack();
        }

    }

    /// <summary>
    /// Credits poll up and down but not left and right. The back inputs are the same as on the
    /// roadmap.
    /// </summary>
    public void actionMap_Menu_Credits()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow) )
        {
            GameHelper.Base.script_Menu_Credits.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_Credits.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_Credits.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_Menu_Credits.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_Menu_Credits.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_Credits.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_Menu_Credits.goBack();
        }

    }

    /// <summary>
    /// Profile list with all four directions. goBack is reached from all three back inputs.
    /// </summary>
    public void actionMap_Menu_ProfilesLoad()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_ProfilesLoad.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_ProfilesLoad.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_Menu_ProfilesLoad.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_Menu_ProfilesLoad.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_ProfilesLoad.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_Menu_ProfilesLoad.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_Menu_ProfilesLoad.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_ProfilesLoad.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_Menu_ProfilesLoad.goBack();
        }

    }

    /// <summary>
    /// Creation form. Both Return and the green button pass false to executeActiveTextElement, so
    /// the two confirm paths make the same call with the same argument.
    /// </summary>
    public void actionMap_Menu_ProfilesCreate()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_ProfilesCreate.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_ProfilesCreate.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_Menu_ProfilesCreate.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_Menu_ProfilesCreate.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            // Same false argument as the pad path below.
            GameHelper.Base.script_Menu_ProfilesCreate.executeActiveTextElement(false);
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Back on this form is goBack, not the cancel used by the options screens.
            GameHelper.Base.script_Menu_ProfilesCreate.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_Menu_ProfilesCreate.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_ProfilesCreate.executeActiveTextElement(false);
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_Menu_ProfilesCreate.goBack();
        }
    }

    /// <summary>
    /// The headquarter picker has no back binding in this handler. With this map active, the only
    /// way away from it through input is running an entry.
    /// </summary>
    public void actionMap_Menu_SelectionHeadquarter()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_SelectionHeadquarter.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_SelectionHeadquarter.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_Menu_SelectionHeadquarter.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_Menu_SelectionHeadquarter.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_SelectionHeadquarter.executeActiveTextElement();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_SelectionHeadquarter.executeActiveTextElement();
        }

    }

    /// <summary>
    /// The options screens send Escape, Backspace and the red button to cancel instead of goBack,
    /// and confirm with executeActiveTextElement(false).
    /// </summary>
    public void actionMap_Menu_Options_Graphics()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_Options_Graphics.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_Options_Graphics.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_Menu_Options_Graphics.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_Menu_Options_Graphics.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_Options_Graphics.executeActiveTextElement(false);
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // cancel rather than goBack: the options screens are the only screens routed this way,
            // apart from the two keyboard screens further down.
            GameHelper.Base.script_Menu_Options_Graphics.cancel();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_Menu_Options_Graphics.cancel();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_Options_Graphics.executeActiveTextElement(false);
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_Menu_Options_Graphics.cancel();
        }

    }

    /// <summary>
    /// Controller options page, bound exactly like graphics: the four arrows, confirm with false,
    /// and cancel on the three back inputs.
    /// </summary>
    public void actionMap_Menu_Options_Controller()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_Options_Controller.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_Options_Controller.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_Menu_Options_Controller.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_Menu_Options_Controller.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_Options_Controller.executeActiveTextElement(false);
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Keyboard Escape and Backspace and the pad's red button all converge on cancel.
            GameHelper.Base.script_Menu_Options_Controller.cancel();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_Menu_Options_Controller.cancel();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_Options_Controller.executeActiveTextElement(false);
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_Menu_Options_Controller.cancel();
        }

    }


    /// <summary>
    /// Audio options with the shared options layout. Left and right are polled, so horizontal moves
    /// reach the audio script.
    /// </summary>
    public void actionMap_Menu_Options_Audio()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_Options_Audio.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_Options_Audio.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_Menu_Options_Audio.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_Menu_Options_Audio.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            // Confirm passes false here, matching the other options pages and the pad path of this
            // method.
            GameHelper.Base.script_Menu_Options_Audio.executeActiveTextElement(false);
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_Menu_Options_Audio.cancel();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_Menu_Options_Audio.cancel();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_Options_Audio.executeActiveTextElement(false);
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_Menu_Options_Audio.cancel();
        }

    }

    /// <summary>
    /// Game options with the same layout as the other option pages; only the registry entry
    /// differs.
    /// </summary>
    public void actionMap_Menu_Options_Game()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_Options_Game.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_Options_Game.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_Menu_Options_Game.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_Menu_Options_Game.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_Options_Game.executeActiveTextElement(false);
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_Menu_Options_Game.cancel();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_Menu_Options_Game.cancel();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_Options_Game.executeActiveTextElement(false);
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_Menu_Options_Game.cancel();
        }

    }

    /// <summary>
    /// Input options page with the shared options bindings.
    /// </summary>
    public void actionMap_Menu_Options_Input()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_Options_Input.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_Options_Input.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_Menu_Options_Input.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_Menu_Options_Input.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_Options_Input.executeActiveTextElement(false);
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Back from this page also goes through cancel, just as on the other option pages.
            GameHelper.Base.script_Menu_Options_Input.cancel();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_Menu_Options_Input.cancel();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_Options_Input.executeActiveTextElement(false);
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_Menu_Options_Input.cancel();
        }

    }

    /// <summary>
    /// Quit confirmation with the full box layout. Confirm and back use separate keys, so the
    /// selected entry decides what Return does.
    /// </summary>
    public void actionMap_MsgBox_QuitApplication()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_QuitApplication.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_QuitApplication.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_QuitApplication.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_QuitApplication.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_QuitApplication.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_QuitApplication.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_QuitApplication.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_QuitApplication.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_QuitApplication.goBack();
        }

    }

    /// <summary>
    /// Profile deletion box with the full layout. Escape, Backspace and the red button call goBack.
    /// </summary>
    public void actionMap_MsgBox_ProfileDelete()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_ProfileDelete.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_ProfileDelete.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_ProfileDelete.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_ProfileDelete.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            // Return runs whatever entry is selected; the arrow checks above decide which one that
            // is.
            GameHelper.Base.script_MsgBox_ProfileDelete.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_ProfileDelete.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_ProfileDelete.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_ProfileDelete.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_ProfileDelete.goBack();
        }

    }

    /// <summary>
    /// Input-reset confirmation with the standard full box bindings.
    /// </summary>
    public void actionMap_MsgBox_ResetInput()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_ResetInput.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_ResetInput.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_ResetInput.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_ResetInput.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_ResetInput.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_ResetInput.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_ResetInput.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_ResetInput.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_ResetInput.goBack();
        }

    }

    /// <summary>
    /// Truck purchase box, bound like the other full confirmation boxes.
    /// </summary>
    public void actionMap_MsgBox_BuyTruck()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_BuyTruck.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_BuyTruck.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_BuyTruck.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_BuyTruck.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_BuyTruck.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_BuyTruck.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_BuyTruck.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_BuyTruck.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_BuyTruck.goBack();
        }

    }

    /// <summary>
    /// Trailer purchase box, with the same bindings as the truck box and its own registry entry.
    /// </summary>
    public void actionMap_MsgBox_BuyTrailer()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_BuyTrailer.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_BuyTrailer.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_BuyTrailer.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_BuyTrailer.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_BuyTrailer.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_BuyTrailer.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_BuyTrailer.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_BuyTrailer.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_BuyTrailer.goBack();
        }

    }

    /// <summary>
    /// Notice for a truck purchase with too little capital. It still uses the full layout, so both
    /// confirm and back close it through this box's own calls.
    /// </summary>
    public void actionMap_MsgBox_BuyTruckTooLessCapital()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_BuyTruckTooLessCapital.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_BuyTruckTooLessCapital.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_BuyTruckTooLessCapital.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_BuyTruckTooLessCapital.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_BuyTruckTooLessCapital.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_BuyTruckTooLessCapital.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_BuyTruckTooLessCapital.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_BuyTruckTooLessCapital.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_BuyTruckTooLessCapital.goBack();
        }

    }

    /// <summary>
    /// Trailer version of the too-little-capital notice, with the full key set.
    /// </summary>
    public void actionMap_MsgBox_BuyTrailerTooLessCapital()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_BuyTrailerTooLessCapital.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_BuyTrailerTooLessCapital.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_BuyTrailerTooLessCapital.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_BuyTrailerTooLessCapital.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_BuyTrailerTooLessCapital.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_BuyTrailerTooLessCapital.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_BuyTrailerTooLessCapital.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_BuyTrailerTooLessCapital.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_BuyTrailerTooLessCapital.goBack();
        }

    }

    /// <summary>
    /// Driver licence box with the full layout, including back on Escape, Backspace and the red
    /// button.
    /// </summary>
    public void actionMap_MsgBox_GetDriverLicence()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicence.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicence.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicence.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicence.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicence.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicence.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicence.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_GetDriverLicence.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_GetDriverLicence.goBack();
        }
    }

    /// <summary>
    /// Licence notice for too little capital, bound like the other full boxes.
    /// </summary>
    public void actionMap_MsgBox_GetDriverLicenceTooLessCapital()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceTooLessCapital.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceTooLessCapital.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceTooLessCapital.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceTooLessCapital.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceTooLessCapital.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceTooLessCapital.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceTooLessCapital.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceTooLessCapital.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceTooLessCapital.goBack();
        }

    }

    /// <summary>
    /// Notice that the driver already holds the licence, with the same full bindings.
    /// </summary>
    public void actionMap_MsgBox_GetDriverLicenceDriverHasAlreadyLicence()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceDriverHasAlreadyLicence.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceDriverHasAlreadyLicence.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceDriverHasAlreadyLicence.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceDriverHasAlreadyLicence.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceDriverHasAlreadyLicence.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceDriverHasAlreadyLicence.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceDriverHasAlreadyLicence.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceDriverHasAlreadyLicence.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceDriverHasAlreadyLicence.goBack();
        }

    }

    /// <summary>
    /// Profile-validation notice. Apart from selection moves, Return and the green button are the
    /// only inputs that call anything. Escape, Backspace and the red button are not polled, so the
    /// notice can only be left by running an entry.
    /// </summary>
    public void actionMap_MsgBox_ProfilesCreatePlayernameIsEmpty()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreatePlayernameIsEmpty.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreatePlayernameIsEmpty.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreatePlayernameIsEmpty.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreatePlayernameIsEmpty.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreatePlayernameIsEmpty.executeActiveTextElement();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_ProfilesCreatePlayernameIsEmpty.executeActiveTextElement();
        }

    }

    /// <summary>
    /// Empty company name notice, with the same confirm-only layout as the player name notice.
    /// </summary>
    public void actionMap_MsgBox_ProfilesCreateCompanynameIsEmpty()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateCompanynameIsEmpty.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateCompanynameIsEmpty.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateCompanynameIsEmpty.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateCompanynameIsEmpty.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateCompanynameIsEmpty.executeActiveTextElement();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateCompanynameIsEmpty.executeActiveTextElement();
        }

    }

    /// <summary>
    /// Missing player image notice, with no back inputs in this handler.
    /// </summary>
    public void actionMap_MsgBox_ProfilesCreatePlayerimageNotSelected()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreatePlayerimageNotSelected.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreatePlayerimageNotSelected.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreatePlayerimageNotSelected.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreatePlayerimageNotSelected.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreatePlayerimageNotSelected.executeActiveTextElement();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_ProfilesCreatePlayerimageNotSelected.executeActiveTextElement();
        }

    }

    /// <summary>
    /// Missing company image notice, confirm-only like the other validation notices.
    /// </summary>
    public void actionMap_MsgBox_ProfilesCreateCompanyimageNotSelected()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateCompanyimageNotSelected.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateCompanyimageNotSelected.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateCompanyimageNotSelected.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateCompanyimageNotSelected.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateCompanyimageNotSelected.executeActiveTextElement();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateCompanyimageNotSelected.executeActiveTextElement();
        }

    }

    /// <summary>
    /// Missing truck brand notice, with the same confirm-only bindings.
    /// </summary>
    public void actionMap_MsgBox_ProfilesCreateTruckBrandNotSelected()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateTruckBrandNotSelected.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateTruckBrandNotSelected.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateTruckBrandNotSelected.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateTruckBrandNotSelected.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateTruckBrandNotSelected.executeActiveTextElement();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateTruckBrandNotSelected.executeActiveTextElement();
        }

    }

    /// <summary>
    /// Missing headquarter notice, the last of the confirm-only validation handlers.
    /// </summary>
    public void actionMap_MsgBox_ProfilesCreateHeadquarterNotSelected()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateHeadquarterNotSelected.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateHeadquarterNotSelected.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateHeadquarterNotSelected.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateHeadquarterNotSelected.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateHeadquarterNotSelected.executeActiveTextElement();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_ProfilesCreateHeadquarterNotSelected.executeActiveTextElement();
        }

    }

    /// <summary>
    /// Reputation warning shown when changing truck. It too has no back binding, so a choice has to
    /// be made through an entry.
    /// </summary>
    public void actionMap_MsgBox_LosingReputationWhenChangingTruck()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_LosingReputationWhenChangingTruck.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_LosingReputationWhenChangingTruck.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_LosingReputationWhenChangingTruck.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_LosingReputationWhenChangingTruck.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_LosingReputationWhenChangingTruck.executeActiveTextElement();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_LosingReputationWhenChangingTruck.executeActiveTextElement();
        }

    }

    /// <summary>
    /// Truck switch box with the full layout. Unlike the reputation warning above, it can be backed
    /// out of with Escape, Backspace or the red button.
    /// </summary>
    public void actionMap_MsgBox_SwitchTruck()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_SwitchTruck.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_SwitchTruck.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_SwitchTruck.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_SwitchTruck.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_SwitchTruck.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_SwitchTruck.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_SwitchTruck.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_SwitchTruck.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_SwitchTruck.goBack();
        }

    }

    /// <summary>
    /// Driver dismissal box with the standard full bindings.
    /// </summary>
    public void actionMap_MsgBox_FireDriver()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_FireDriver.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_FireDriver.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_FireDriver.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_FireDriver.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_FireDriver.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_FireDriver.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_FireDriver.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_FireDriver.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_FireDriver.goBack();
        }

    }

    /// <summary>
    /// Notice that the first driver cannot be dismissed, with the same full bindings as the
    /// dismissal box.
    /// </summary>
    public void actionMap_MsgBox_CanNotFireFirstDriver()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_CanNotFireFirstDriver.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_CanNotFireFirstDriver.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_CanNotFireFirstDriver.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_CanNotFireFirstDriver.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_CanNotFireFirstDriver.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_CanNotFireFirstDriver.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_CanNotFireFirstDriver.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_CanNotFireFirstDriver.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_CanNotFireFirstDriver.goBack();
        }

    }

    /// <summary>
    /// Update still invokes this every frame while the keybinding map is active, but it polls
    /// nothing, so no key reaches any screen through this component.
    /// </summary>
    public void actionMap_Menu_SetKeybinding()
    {

    }

    /// <summary>
    /// Escape and the red button call cancel. Backspace is not polled here, unlike on most screens
    /// with a back input, so it triggers none of this handler's calls.
    /// </summary>
    public void actionMap_Menu_VirtualKeyboard()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_VirtualKeyboard.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_VirtualKeyboard.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_Menu_VirtualKeyboard.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_Menu_VirtualKeyboard.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_VirtualKeyboard.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // cancel, as on the options pages, rather than goBack.
            GameHelper.Base.script_Menu_VirtualKeyboard.cancel();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_VirtualKeyboard.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_Menu_VirtualKeyboard.cancel();
        }

    }

    /// <summary>
    /// Same bindings as the standard keyboard screen, aimed at the tablet variant's registry entry.
    /// </summary>
    public void actionMap_Menu_VirtualKeyboard_TabletVersion()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.cancel();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.cancel();
        }

    }

    /// <summary>
    /// In-game menu: up/down, Return and the green button. Escape resumes the game. The red button
    /// is not polled, so a pad has no back input on this menu.
    /// </summary>
    public void actionMap_Menu_Ingame()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_Ingame.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_Ingame.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_Ingame.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_Menu_Ingame.btn_Resume_Click();
            // timeScale is forced to 1 right after btn_Resume_Click. Game time runs at normal
            // speed from this frame on, whatever the resume call did.
            Time.timeScale = 1;
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_Ingame.executeActiveTextElement();
        }
    }

    /// <summary>
    /// Tab, M and Escape each call goBack, matching the Tab and M that open the company screens
    /// from gameplay. The open happens in one frame and this handler first runs in the next, so the
    /// opening press does not close the screen. Confirm passes false.
    /// </summary>
    public void actionMap_Menu_Company_Overview()
    {
        if (Input.GetKeyDown(KeyCode.Tab))
        {
            GameHelper.Base.script_Menu_Company_Overview.goBack();
        }

        if (Input.GetKeyDown(KeyCode.M))
        {
            GameHelper.Base.script_Menu_Company_Overview.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_Menu_Company_Overview.goBack();
        }

        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_Company_Overview.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_Company_Overview.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_Menu_Company_Overview.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_Menu_Company_Overview.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_Company_Overview.executeActiveTextElement(false);
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_Company_Overview.executeActiveTextElement(false);
        }

    }

    /// <summary>
    /// Same close keys as the overview. Confirm here calls executeActiveTextElement with no
    /// argument, unlike the overview, employee, vehicles and finance screens, which pass false.
    /// </summary>
    public void actionMap_Menu_Company_Logistics()
    {
        if (Input.GetKeyDown(KeyCode.Tab))
        {
            GameHelper.Base.script_Menu_Company_Logistics.goBack();
        }

        if (Input.GetKeyDown(KeyCode.M))
        {
            GameHelper.Base.script_Menu_Company_Logistics.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_Menu_Company_Logistics.goBack();
        }

        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_Company_Logistics.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_Company_Logistics.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_Menu_Company_Logistics.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_Menu_Company_Logistics.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_Company_Logistics.executeActiveTextElement();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_Company_Logistics.executeActiveTextElement();
        }

    }

    /// <summary>
    /// No back input at all: only the four arrows, plus confirm with false from Return or the green
    /// button.
    /// </summary>
    public void actionMap_Menu_GetDriverLicence()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_GetDriverLicence.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_GetDriverLicence.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_Menu_GetDriverLicence.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_Menu_GetDriverLicence.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_GetDriverLicence.executeActiveTextElement(false);
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_GetDriverLicence.executeActiveTextElement(false);
        }

    }

    /// <summary>
    /// Back exists only on the pad's red button. Escape and Backspace are not polled, so the
    /// keyboard can only move and confirm.
    /// </summary>
    public void actionMap_Menu_HireDriver()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_HireDriver.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_HireDriver.moveElementDown();
        }
        
        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_HireDriver.executeActiveTextElement(false);
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_HireDriver.executeActiveTextElement(false);
        }        

        // controller
        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_Menu_HireDriver.goBack();
        }

    }

    /// <summary>
    /// Like the hire screen, back is bound to the red button only. The keyboard gets vertical moves
    /// and Return.
    /// </summary>
    public void actionMap_Menu_QuickTips()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_QuickTips.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_QuickTips.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_QuickTips.executeActiveTextElement();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_QuickTips.executeActiveTextElement();
        }
        // controller
        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_Menu_QuickTips.goBack();
        }

    }

    /// <summary>
    /// Escape and the red button call goBack; Backspace is not polled.
    /// </summary>
    public void actionMap_Menu_SteamWorkshop_Overview()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_SteamWorkshop_Overview.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_SteamWorkshop_Overview.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_SteamWorkshop_Overview.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_Menu_SteamWorkshop_Overview.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_SteamWorkshop_Overview.executeActiveTextElement();
        }

        // controller
        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_Menu_SteamWorkshop_Overview.goBack();
        }

    }

    /// <summary>
    /// Upload screen with the same bindings as the workshop overview, including vertical-only
    /// movement.
    /// </summary>
    public void actionMap_Menu_SteamWorkshop_Upload()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_SteamWorkshop_Upload.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_SteamWorkshop_Upload.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_SteamWorkshop_Upload.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_Menu_SteamWorkshop_Upload.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_SteamWorkshop_Upload.executeActiveTextElement();
        }

        // controller
        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_Menu_SteamWorkshop_Upload.goBack();
        }

    }

    /// <summary>
    /// Company employee screen: close on Tab, M or Escape, vertical moves only, and confirm with
    /// false. The pad has confirm but no back.
    /// </summary>
    public void actionMap_Menu_Company_Employee()
    {
        if (Input.GetKeyDown(KeyCode.Tab))
        {
            GameHelper.Base.script_Menu_Company_Employee.goBack();
        }

        if (Input.GetKeyDown(KeyCode.M))
        {
            GameHelper.Base.script_Menu_Company_Employee.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_Menu_Company_Employee.goBack();
        }

        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_Company_Employee.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_Company_Employee.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_Company_Employee.executeActiveTextElement(false);
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_Company_Employee.executeActiveTextElement(false);
        }

    }

    /// <summary>
    /// Vehicles screen with the employee screen's layout: no left/right and no red-button back.
    /// </summary>
    public void actionMap_Menu_Company_Vehicles()
    {
        if (Input.GetKeyDown(KeyCode.Tab))
        {
            GameHelper.Base.script_Menu_Company_Vehicles.goBack();
        }

        if (Input.GetKeyDown(KeyCode.M))
        {
            GameHelper.Base.script_Menu_Company_Vehicles.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_Menu_Company_Vehicles.goBack();
        }

        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_Company_Vehicles.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_Company_Vehicles.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_Company_Vehicles.executeActiveTextElement(false);
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_Company_Vehicles.executeActiveTextElement(false);
        }

    }

    /// <summary>
    /// Finance screen, the last company page, bound exactly like employee and vehicles.
    /// </summary>
    public void actionMap_Menu_Company_Finance()
    {
        if (Input.GetKeyDown(KeyCode.Tab))
        {
            GameHelper.Base.script_Menu_Company_Finance.goBack();
        }

        if (Input.GetKeyDown(KeyCode.M))
        {
            GameHelper.Base.script_Menu_Company_Finance.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_Menu_Company_Finance.goBack();
        }

        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_Menu_Company_Finance.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_Menu_Company_Finance.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_Menu_Company_Finance.executeActiveTextElement(false);
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_Menu_Company_Finance.executeActiveTextElement(false);
        }

    }

    /// <summary>
    /// Mail deletion box with the full confirmation layout.
    /// </summary>
    public void actionMap_MsgBox_MailDelete()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_MailDelete.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_MailDelete.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_MailDelete.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_MailDelete.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_MailDelete.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_MailDelete.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_MailDelete.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_MailDelete.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_MailDelete.goBack();
        }

    }

    /// <summary>
    /// Notice for a platform client that failed to start, with the full layout, so confirm and all
    /// three back inputs reach this box.
    /// </summary>
    public void actionMap_MsgBox_SteamNotInitialized()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            GameHelper.Base.script_MsgBox_SteamNotInitialized.moveElementUp();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            GameHelper.Base.script_MsgBox_SteamNotInitialized.moveElementDown();
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            GameHelper.Base.script_MsgBox_SteamNotInitialized.moveElementLeft();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            GameHelper.Base.script_MsgBox_SteamNotInitialized.moveElementRight();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            GameHelper.Base.script_MsgBox_SteamNotInitialized.executeActiveTextElement();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameHelper.Base.script_MsgBox_SteamNotInitialized.goBack();
        }

        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            GameHelper.Base.script_MsgBox_SteamNotInitialized.goBack();
        }

        // controller
        if (GameHelper.Controller.isGreenButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_SteamNotInitialized.executeActiveTextElement();
        }

        if (GameHelper.Controller.isRedButton_Pressed())
        {
            GameHelper.Base.script_MsgBox_SteamNotInitialized.goBack();
        }

    }

    /// <summary>
    /// Update still invokes this every frame while the mapper map is active, but it polls nothing,
    /// so this component dispatches no input then.
    /// </summary>
    public void actionMap_ControlMapper()
    {
    }

    /// <summary>
    /// The console reads only the keyboard. AltGr hides it, the same key that opens it from
    /// gameplay; PageUp and PageDown scroll; Return runs the typed line. No pad input is polled
    /// while the console owns input.
    /// </summary>
    public void actionMap_InternalConsole()
    {
        if (Input.GetKeyDown(KeyCode.AltGr))
        {
            GameHelper.Base.script_InternalConsole.hide();
        }

        // GetKeyDown fires once per press, so holding PageDown or PageUp scrolls one step rather
        // than repeating.
        if (Input.GetKeyDown(KeyCode.PageDown))
        {
            GameHelper.Base.script_InternalConsole.scrollDown();
        }

        if (Input.GetKeyDown(KeyCode.PageUp))
        {
            GameHelper.Base.script_InternalConsole.scrollUp();
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            // Return runs the command line; no other input in this handler reaches it.
            GameHelper.Base.script_InternalConsole.executeCommandLine();
        }

    }

    /// <summary>
    /// A triangle-wave pulse between startColor and endColor, driven by unscaled time, so it keeps
    /// moving while the game is paused with Time.timeScale 0.
    /// </summary>
    public void animateMenuElementHighlight()
    {
        // Distance from start to end for each channel, leaving alpha out. Example: start (0.2,
        // 0.2, 0.2) and end (1, 0.6, 0.2) give (0.8, 0.4, 0).
        Vector3 differenz = new Vector3(endColor.r - startColor.r, endColor.g - startColor.g, endColor.b - startColor.b);

        // The two direction checks run one after the other. On the frame the position passes
        // colorFadeTime, fadeUp flips and the second block subtracts the same delta at once. The
        // position returns to its value before the frame, so lerpValue stays at or below 1.
        // Example: colorFadeTime 1, position 0.98 and delta 0.05 go to 1.03 and back to 0.98.
        if (fadeUp)
        {
            currentColorFadeTime += Time.unscaledDeltaTime;
            if (currentColorFadeTime >= colorFadeTime)
            {
                fadeUp = false;
            }
        }

        if (!fadeUp)
        {
            currentColorFadeTime -= Time.unscaledDeltaTime;
            // The bottom has no same-frame correction. 0.02 minus 0.05 leaves -0.03 with fadeUp
            // set, so for that frame lerpValue is slightly below 0; it climbs again the next
            // frame.
            if (currentColorFadeTime <= 0)
            {
                fadeUp = true;
            }
        }

        // Fraction of the sweep, about 0 to 1. A colorFadeTime of 0 makes it non-finite.
        float lerpValue = currentColorFadeTime / colorFadeTime;

        // Linear blend per channel. With the colors above and lerpValue 0.5 it gives (0.6, 0.4,
        // 0.2), and alpha is 1 from this constructor.
        Color newColor = new Color(lerpValue * differenz.x + startColor.r, lerpValue * differenz.y + startColor.g, lerpValue * differenz.z + startColor.b);

        // Only the current element is written, and the fade position has already moved this frame
        // even when it is null.
        if (activeTextElement != null) activeTextElement.color = newColor;
    }

}
