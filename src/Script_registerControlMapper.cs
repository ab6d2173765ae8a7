/*
 * Registers the Rewired ControlMapper on this object with GameHelper.Base and puts localized text
 * on it and on the input grid. Awake stores the mapper and applies the current language. It then
 * closes the mapper and subscribes to language changes, and OnDestroy removes that subscription.
 * Update also applies the current language every frame. OnLanguageChanged does the work in two
 * parts. First it sets the mapper's own dialog and label strings, when a mapper is present. Then
 * it sets one Text per action row in the first child of InputGridInnerGroup, matched by child
 * position.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Rewired;
using UnityEngine.UI;

public class Script_registerControlMapper : MonoBehaviour
{
    // PROPERTIES //
    public GameObject InputGridInnerGroup;

    // METHODS //
    void Awake()
    {
        // The mapper is stored before anything else because OnLanguageChanged and the Close call
        // below reach it only through GameHelper.Base.script_controlMapper.
        GameHelper.Base.script_controlMapper = gameObject.GetComponent<Rewired.UI.ControlMapper.ControlMapper>();

        int languageIndex = GameHelper.Language.getCurrentLanguageIndex();
        // The current language is applied at once, so the mapper and grid carry the right text
        // before the mapper is first opened.
        OnLanguageChanged(languageIndex);

        // The mapper is closed only after its strings are set. Passing false is Rewired's own
        // Close parameter.
        GameHelper.Base.script_controlMapper.Close(false);

        // Later language changes reach OnLanguageChanged through this subscription, which
        // OnDestroy removes.
        GameHelper.Language.OnLanguageChanged += new GameHelper.delegate_OnLanguageChanged(OnLanguageChanged);
    }

    // Start is called before the first frame update
    void Start()
    {
    }

    void OnDestroy()
    {
        // A new delegate wrapping the same instance method equals the one added in Awake, because
        // C# delegates compare by target and method. The subscription is therefore removed, and
        // the event stops calling this destroyed component.
        GameHelper.Language.OnLanguageChanged -= new GameHelper.delegate_OnLanguageChanged(OnLanguageChanged);
    }

    // Update is called once per frame
    void Update()
    {
        // The current language is applied again every frame, so the text follows the current index
        // even without the event. All of the assignments below repeat each frame.
        int languageIndex = GameHelper.Language.getCurrentLanguageIndex();
        OnLanguageChanged(languageIndex);
    }

    public void OnLanguageChanged(int languageIndex)
    {
        // languageIndex must be a valid index into listLanguageData, and any other value throws
        // before any text is set.
        GameHelper.LanguageData languageData = GameHelper.Language.listLanguageData[languageIndex];

        // The null check covers only the mapper's own strings. The grid labels further down are
        // set even when no mapper is registered.
        if (GameHelper.Base.script_controlMapper != null)
        {
            // The yes/no, add/replace/remove, cancel, none, okay, done and default words come from
            // the language data fields with the matching suffix.
            GameHelper.Base.script_controlMapper.language.yes = languageData.menuOptions_Input_text_RewiredConstant_yes;
            GameHelper.Base.script_controlMapper.language.no = languageData.menuOptions_Input_text_RewiredConstant_no;
            GameHelper.Base.script_controlMapper.language.add = languageData.menuOptions_Input_text_RewiredConstant_add;
            GameHelper.Base.script_controlMapper.language.replace = languageData.menuOptions_Input_text_RewiredConstant_replace;
            GameHelper.Base.script_controlMapper.language.remove = languageData.menuOptions_Input_text_RewiredConstant_remove;
            GameHelper.Base.script_controlMapper.language.cancel = languageData.menuOptions_Input_text_RewiredConstant_cancel;
            GameHelper.Base.script_controlMapper.language.none = languageData.menuOptions_Input_text_RewiredConstant_none;
            GameHelper.Base.script_controlMapper.language.okay = languageData.menuOptions_Input_text_RewiredConstant_okay;
            GameHelper.Base.script_controlMapper.language.done = languageData.menuOptions_Input_text_RewiredConstant_done;
            GameHelper.Base.script_controlMapper.language.default_ = languageData.menuOptions_Input_text_RewiredConstant_default;
            // Window titles and messages for controller assignment, conflicts, element polling,
            // mouse conflicts, calibration, input behavior settings and restoring defaults.
            GameHelper.Base.script_controlMapper.language.assignControllerWindowTitle = languageData.menuOptions_Input_text_RewiredConstant_assignControllerWindowTitle;
            GameHelper.Base.script_controlMapper.language.assignControllerWindowMessage = languageData.menuOptions_Input_text_RewiredConstant_assignControllerWindowMessage;
            GameHelper.Base.script_controlMapper.language.controllerAssignmentConflictWindowTitle = languageData.menuOptions_Input_text_RewiredConstant_controllerAssignmentConflictWindowTitle;
            GameHelper.Base.script_controlMapper.language.elementAssignmentPrePollingWindowMessage = languageData.menuOptions_Input_text_RewiredConstant_elementAssignmentPrePollingWindowMessage;
            GameHelper.Base.script_controlMapper.language.elementAssignmentConflictWindowMessage = languageData.menuOptions_Input_text_RewiredConstant_elementAssignmentConflictWindowMessage;
            GameHelper.Base.script_controlMapper.language.mouseAssignmentConflictWindowTitle = languageData.menuOptions_Input_text_RewiredConstant_mouseAssignmentConflictWindowTitle;
            GameHelper.Base.script_controlMapper.language.calibrateControllerWindowTitle = languageData.menuOptions_Input_text_RewiredConstant_calibrateControllerWindowTitle;
            GameHelper.Base.script_controlMapper.language.calibrateAxisStep1WindowTitle = languageData.menuOptions_Input_text_RewiredConstant_calibrateAxisStep1WindowTitle;
            GameHelper.Base.script_controlMapper.language.calibrateAxisStep2WindowTitle = languageData.menuOptions_Input_text_RewiredConstant_calibrateAxisStep2WindowTitle;
            GameHelper.Base.script_controlMapper.language.inputBehaviorSettingsWindowTitle = languageData.menuOptions_Input_text_RewiredConstant_inputBehaviorSettingsWindowTitle;
            GameHelper.Base.script_controlMapper.language.restoreDefaultsWindowTitle = languageData.menuOptions_Input_text_RewiredConstant_restoreDefaultsWindowTitle;
            // Column headings for the action, keyboard, mouse and controller columns of the
            // mapping grid.
            GameHelper.Base.script_controlMapper.language.actionColumnLabel = languageData.menuOptions_Input_text_RewiredConstant_actionColumnLabel;
            GameHelper.Base.script_controlMapper.language.keyboardColumnLabel = languageData.menuOptions_Input_text_RewiredConstant_keyboardColumnLabel;
            GameHelper.Base.script_controlMapper.language.mouseColumnLabel = languageData.menuOptions_Input_text_RewiredConstant_mouseColumnLabel;
            GameHelper.Base.script_controlMapper.language.controllerColumnLabel = languageData.menuOptions_Input_text_RewiredConstant_controllerColumnLabel;
            // Button captions for removing, calibrating and assigning controllers, input behavior
            // settings, done and restore defaults.
            GameHelper.Base.script_controlMapper.language.removeControllerButtonLabel = languageData.menuOptions_Input_text_RewiredConstant_removeControllerButtonLabel;
            GameHelper.Base.script_controlMapper.language.calibrateControllerButtonLabel = languageData.menuOptions_Input_text_RewiredConstant_calibrateControllerButtonLabel;
            GameHelper.Base.script_controlMapper.language.assignControllerButtonLabel = languageData.menuOptions_Input_text_RewiredConstant_assignControllerButtonLabel;
            GameHelper.Base.script_controlMapper.language.inputBehaviorSettingsButtonLabel = languageData.menuOptions_Input_text_RewiredConstant_inputBehaviorSettingsButtonLabel;
            GameHelper.Base.script_controlMapper.language.doneButtonLabel = languageData.menuOptions_Input_text_RewiredConstant_doneButtonLabel;
            GameHelper.Base.script_controlMapper.language.restoreDefaultsButtonLabel = languageData.menuOptions_Input_text_RewiredConstant_restoreDefaultsButtonLabel;
            // Group headings for controller settings, players, assigned controllers, settings and
            // map categories.
            GameHelper.Base.script_controlMapper.language.controllerSettingsGroupLabel = languageData.menuOptions_Input_text_RewiredConstant_controllerSettingsGroupLabel;
            GameHelper.Base.script_controlMapper.language.playersGroupLabel = languageData.menuOptions_Input_text_RewiredConstant_playersGroupLabel;
            GameHelper.Base.script_controlMapper.language.assignedControllersGroupLabel = languageData.menuOptions_Input_text_RewiredConstant_assignedControllersGroupLabel;
            GameHelper.Base.script_controlMapper.language.settingsGroupLabel = languageData.menuOptions_Input_text_RewiredConstant_settingsGroupLabel;
            GameHelper.Base.script_controlMapper.language.mapCategoriesGroupLabel = languageData.menuOptions_Input_text_RewiredConstant_mapCategoriesGroupLabel;
            // Captions in the calibration window for the dead zone, zero and sensitivity sliders,
            // the invert toggle and the calibrate button.
            GameHelper.Base.script_controlMapper.language.calibrateWindow_deadZoneSliderLabel = languageData.menuOptions_Input_text_RewiredConstant_calibrateWindow_deadZoneSliderLabel;
            GameHelper.Base.script_controlMapper.language.calibrateWindow_zeroSliderLabel = languageData.menuOptions_Input_text_RewiredConstant_calibrateWindow_zeroSliderLabel;
            GameHelper.Base.script_controlMapper.language.calibrateWindow_sensitivitySliderLabel = languageData.menuOptions_Input_text_RewiredConstant_calibrateWindow_sensitivitySliderLabel;
            GameHelper.Base.script_controlMapper.language.calibrateWindow_invertToggleLabel = languageData.menuOptions_Input_text_RewiredConstant_calibrateWindow_invertToggleLabel;
            GameHelper.Base.script_controlMapper.language.calibrateWindow_calibrateButtonLabel = languageData.menuOptions_Input_text_RewiredConstant_calibrateWindow_calibrateButtonLabel;
        }

        // InputGridInnerGroup must be assigned. Its first child holds one label object per action
        // row, in a fixed order.
        Transform transformInputGridInnerGroup = InputGridInnerGroup.transform;
        // With no children, no row labels are set, and the method ends after the mapper strings.
        if (transformInputGridInnerGroup.childCount > 0)
        {
            // At least 47 children are needed for indices 0 to 46. With fewer, none of the row
            // labels are set, and any children after index 46 are left untouched.
            if (transformInputGridInnerGroup.GetChild(0).childCount >= 47)
            {
                // Labels are matched purely by child position, so the grid's row order must follow
                // this list. Each of these children must carry a UnityEngine.UI Text component.
                // Rows 0–7 take the TruckDriver movement and turning texts.
                transformInputGridInnerGroup.GetChild(0).GetChild(0).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckDriverMoveForward;
                transformInputGridInnerGroup.GetChild(0).GetChild(1).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckDriverMoveBackward;
                transformInputGridInnerGroup.GetChild(0).GetChild(2).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckDriverStepLeft;
                transformInputGridInnerGroup.GetChild(0).GetChild(3).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckDriverStepRight;
                transformInputGridInnerGroup.GetChild(0).GetChild(4).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckDriverTurnLeft;
                transformInputGridInnerGroup.GetChild(0).GetChild(5).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckDriverTurnRight;
                transformInputGridInnerGroup.GetChild(0).GetChild(6).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckDriverTurnUp;
                transformInputGridInnerGroup.GetChild(0).GetChild(7).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckDriverTurnDown;

                // Rows 8–11 take throttle, brake and truck steering.
                transformInputGridInnerGroup.GetChild(0).GetChild(8).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckThrottle;
                transformInputGridInnerGroup.GetChild(0).GetChild(9).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckBrake;
                transformInputGridInnerGroup.GetChild(0).GetChild(10).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckTurnLeft;
                transformInputGridInnerGroup.GetChild(0).GetChild(11).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckTurnRight;

                // Rows 12 onward take the remaining truck controls. Their data field names are
                // used as they stand.
                transformInputGridInnerGroup.GetChild(0).GetChild(12).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckZuendungVor;
                transformInputGridInnerGroup.GetChild(0).GetChild(13).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckZuendungZurueck;
                transformInputGridInnerGroup.GetChild(0).GetChild(14).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckFahrbereichUp;
                transformInputGridInnerGroup.GetChild(0).GetChild(15).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckFahrbereichDown;
                transformInputGridInnerGroup.GetChild(0).GetChild(16).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckHandbremse;
                transformInputGridInnerGroup.GetChild(0).GetChild(17).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckFahrbereichRetarder;
                transformInputGridInnerGroup.GetChild(0).GetChild(18).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckFahrbereichRetarderUp;
                transformInputGridInnerGroup.GetChild(0).GetChild(19).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckFahrbereichRetarderDown;
                transformInputGridInnerGroup.GetChild(0).GetChild(20).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckScheinwerferVor;
                transformInputGridInnerGroup.GetChild(0).GetChild(21).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckScheinwerferZurueck;
                transformInputGridInnerGroup.GetChild(0).GetChild(22).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckScheinwerferLichthupe;
                transformInputGridInnerGroup.GetChild(0).GetChild(23).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckBlinkerLeft;
                transformInputGridInnerGroup.GetChild(0).GetChild(24).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckBlinkerRight;
                transformInputGridInnerGroup.GetChild(0).GetChild(25).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckWarnblink;
                transformInputGridInnerGroup.GetChild(0).GetChild(26).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckNebelscheinwerferVor;
                transformInputGridInnerGroup.GetChild(0).GetChild(27).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckNebelscheinwerferZurueck;
                transformInputGridInnerGroup.GetChild(0).GetChild(28).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckReset;
                transformInputGridInnerGroup.GetChild(0).GetChild(29).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckHupe;
                transformInputGridInnerGroup.GetChild(0).GetChild(30).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckHupeUmschalter;
                transformInputGridInnerGroup.GetChild(0).GetChild(31).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_ChangeView_Name;
                transformInputGridInnerGroup.GetChild(0).GetChild(32).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_DisableWheel_Name;
                transformInputGridInnerGroup.GetChild(0).GetChild(33).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckCockpitCamRotateLeft;
                transformInputGridInnerGroup.GetChild(0).GetChild(34).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckCockpitCamRotateRight;
                transformInputGridInnerGroup.GetChild(0).GetChild(35).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckCockpitCamRotateUp;
                transformInputGridInnerGroup.GetChild(0).GetChild(36).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckCockpitCamRotateDown;
                // Rows 37 and 38 both receive menuOptions_Input_text_Zoom_Name, so the two rows
                // show the same label.
                transformInputGridInnerGroup.GetChild(0).GetChild(37).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_Zoom_Name;
                transformInputGridInnerGroup.GetChild(0).GetChild(38).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_Zoom_Name;
                transformInputGridInnerGroup.GetChild(0).GetChild(39).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckSitzhoeheVor;
                transformInputGridInnerGroup.GetChild(0).GetChild(40).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckSitzhoeheZurueck;
                transformInputGridInnerGroup.GetChild(0).GetChild(41).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckSitzhoeheHoch;
                transformInputGridInnerGroup.GetChild(0).GetChild(42).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckSitzhoeheRunter;
                transformInputGridInnerGroup.GetChild(0).GetChild(43).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckLichttest;
                transformInputGridInnerGroup.GetChild(0).GetChild(44).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckWiperUp;
                transformInputGridInnerGroup.GetChild(0).GetChild(45).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckWiperDown;
                // Index 46 is the last row, matching the 47-child check above.
                transformInputGridInnerGroup.GetChild(0).GetChild(46).gameObject.GetComponent<Text>().text = languageData.menuOptions_Input_text_TruckCruiseControl;
            }
        }
    }
}
