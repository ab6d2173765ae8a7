/*
 * Drives the input options menu as one long-lived component that Base exposes to other scripts.
 * The menu spreads rows of truck and driver actions over five page objects. Each row has a button
 * image and caption, a name label, a value label, a dead-zone slider and a dead-zone readout, and
 * the field groups list the actions in the same order. Awake sets the component up once: it
 * subscribes to language changes, fills every caption from the current language, picks the
 * throttle row as the active one and hides the menu. After that, Update tints the active row's
 * labels to match its button caption on every frame, and OnLanguageChanged rewrites the captions
 * whenever the language event fires.
 */
using GameHelper;
using static GameHelper.Base;
using static GameHelper.Language;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public partial class Script_Menu_Options_Input : MonoBehaviour
{
    /// <summary>
    /// Five page roots. They line up with the five page titles that OnLanguageChanged fills,
    /// text_Page0Title through text_Page4Title.
    /// </summary>
    public GameObject page0;
    public GameObject page1;
    public GameObject page2;
    public GameObject page3;
    public GameObject page4;
    /// <summary>
    /// Public but hidden from the Inspector, so other code can read or set the shown page. Awake
    /// and Update never change it.
    /// </summary>
    [HideInInspector] public int currentPageIndex;

    /// <summary>
    /// Button background images, one for each rebindable action. The text, label, slider and
    /// binding groups below list the actions in this same order, so a new action needs an entry in
    /// every group to keep the rows aligned.
    /// </summary>
    public Image btn_TruckThrottle_Image;
    public Image btn_TruckBrake_Image;
    public Image btn_TruckTurnLeft_Image;
    public Image btn_TruckTurnRight_Image;
    public Image btn_TruckBlinkerLeft_Image;
    public Image btn_TruckBlinkerRight_Image;
    public Image btn_TruckWarnblink_Image;
    public Image btn_TruckFahrbereichUp_Image;
    public Image btn_TruckFahrbereichDown_Image;
    public Image btn_TruckFahrbereichRetarder_Image;
    public Image btn_TruckFahrbereichRetarderDown_Image;
    public Image btn_TruckFahrbereichRetarderUp_Image;
    public Image btn_TruckHandbremse_Image;
    public Image btn_TruckHupe_Image;
    public Image btn_TruckHupeUmschalter_Image;
    public Image btn_TruckLichttest_Image;
    public Image btn_TruckNebelscheinwerferVor_Image;
    public Image btn_TruckNebelscheinwerferZurueck_Image;
    public Image btn_TruckScheinwerferVor_Image;
    public Image btn_TruckScheinwerferZurueck_Image;
    public Image btn_TruckScheinwerferLichthupe_Image;
    public Image btn_TruckSitzhoeheHoch_Image;
    public Image btn_TruckSitzhoeheRunter_Image;
    public Image btn_TruckSitzhoeheVor_Image;
    public Image btn_TruckSitzhoeheZurueck_Image;
    public Image btn_TruckZuendungVor_Image;
    public Image btn_TruckZuendungZurueck_Image;
    public Image btn_TruckReset_Image;
    public Image btn_TruckDriverMoveForward_Image;
    public Image btn_TruckDriverMoveBackward_Image;
    public Image btn_TruckDriverStepLeft_Image;
    public Image btn_TruckDriverStepRight_Image;
    public Image btn_TruckDriverTurnUp_Image;
    public Image btn_TruckDriverTurnDown_Image;
    public Image btn_TruckDriverTurnLeft_Image;
    public Image btn_TruckDriverTurnRight_Image;

    /// <summary>
    /// Images for the five general buttons, which do not belong to any action row.
    /// </summary>
    public Image btn_Accept_Image;
    public Image btn_Cancel_Image;
    public Image btn_Previous_Image;
    public Image btn_Next_Image;
    public Image btn_Reset_Image;

    /// <summary>
    /// Captions on the action buttons. Awake makes btn_TruckThrottle_Text the first active element,
    /// and Update copies the color of whichever caption is active onto that row's labels.
    /// </summary>
    public Text btn_TruckThrottle_Text;
    public Text btn_TruckBrake_Text;
    public Text btn_TruckTurnLeft_Text;
    public Text btn_TruckTurnRight_Text;
    public Text btn_TruckBlinkerLeft_Text;
    public Text btn_TruckBlinkerRight_Text;
    public Text btn_TruckWarnblink_Text;
    public Text btn_TruckFahrbereichUp_Text;
    public Text btn_TruckFahrbereichDown_Text;
    public Text btn_TruckFahrbereichRetarder_Text;
    public Text btn_TruckFahrbereichRetarderDown_Text;
    public Text btn_TruckFahrbereichRetarderUp_Text;
    public Text btn_TruckHandbremse_Text;
    public Text btn_TruckHupe_Text;
    public Text btn_TruckHupeUmschalter_Text;
    public Text btn_TruckLichttest_Text;
    public Text btn_TruckNebelscheinwerferVor_Text;
    public Text btn_TruckNebelscheinwerferZurueck_Text;
    public Text btn_TruckScheinwerferVor_Text;
    public Text btn_TruckScheinwerferZurueck_Text;
    public Text btn_TruckScheinwerferLichthupe_Text;
    public Text btn_TruckSitzhoeheHoch_Text;
    public Text btn_TruckSitzhoeheRunter_Text;
    public Text btn_TruckSitzhoeheVor_Text;
    public Text btn_TruckSitzhoeheZurueck_Text;
    public Text btn_TruckZuendungVor_Text;
    public Text btn_TruckZuendungZurueck_Text;
    public Text btn_TruckReset_Text;
    public Text btn_TruckDriverMoveForward_Text;
    public Text btn_TruckDriverMoveBackward_Text;
    public Text btn_TruckDriverStepLeft_Text;
    public Text btn_TruckDriverStepRight_Text;
    public Text btn_TruckDriverTurnUp_Text;
    public Text btn_TruckDriverTurnDown_Text;
    public Text btn_TruckDriverTurnLeft_Text;
    public Text btn_TruckDriverTurnRight_Text;

    /// <summary>
    /// Captions of the five general buttons, set from the language data at the end of
    /// OnLanguageChanged.
    /// </summary>
    public Text btn_Accept_Text;
    public Text btn_Cancel_Text;
    public Text btn_Previous_Text;
    public Text btn_Next_Text;
    public Text btn_Reset_Text;

    /// <summary>
    /// Screen title and one title for each page. Every language change fills all six again.
    /// </summary>
    public Text text_Title;
    public Text text_Page0Title;
    public Text text_Page1Title;
    public Text text_Page2Title;
    public Text text_Page3Title;
    public Text text_Page4Title;

    /// <summary>
    /// Four fixed rows, each with a name label and a value label. Unlike the action rows, their
    /// value text also comes from the language data, so both halves are translated captions.
    /// </summary>
    public Text text_Interact_Name;
    public Text text_Interact_Value;
    public Text text_ChangeView_Name;
    public Text text_ChangeView_Value;
    public Text text_DisableWheel_Name;
    public Text text_DisableWheel_Value;
    public Text text_Zoom_Name;
    public Text text_Zoom_Value;
    /// <summary>
    /// Name labels of the action rows. OnLanguageChanged fills each one from the language field
    /// with the same action name, and Update recolors the label of the active row.
    /// </summary>
    public Text text_TruckThrottle_Name;
    public Text text_TruckBrake_Name;
    public Text text_TruckTurnLeft_Name;
    public Text text_TruckTurnRight_Name;
    public Text text_TruckBlinkerLeft_Name;
    public Text text_TruckBlinkerRight_Name;
    public Text text_TruckWarnblink_Name;
    public Text text_TruckFahrbereichUp_Name;
    public Text text_TruckFahrbereichDown_Name;
    public Text text_TruckFahrbereichRetarder_Name;
    public Text text_TruckFahrbereichRetarderDown_Name;
    public Text text_TruckFahrbereichRetarderUp_Name;
    public Text text_TruckHandbremse_Name;
    public Text text_TruckHupe_Name;
    public Text text_TruckHupeUmschalter_Name;
    public Text text_TruckLichttest_Name;
    public Text text_TruckNebelscheinwerferVor_Name;
    public Text text_TruckNebelscheinwerferZurueck_Name;
    public Text text_TruckScheinwerferVor_Name;
    public Text text_TruckScheinwerferZurueck_Name;
    public Text text_TruckScheinwerferLichthupe_Name;
    public Text text_TruckSitzhoeheHoch_Name;
    public Text text_TruckSitzhoeheRunter_Name;
    public Text text_TruckSitzhoeheVor_Name;
    public Text text_TruckSitzhoeheZurueck_Name;
    public Text text_TruckZuendungVor_Name;
    public Text text_TruckZuendungZurueck_Name;
    public Text text_TruckReset_Name;
    public Text text_TruckDriverMoveForward_Name;
    public Text text_TruckDriverMoveBackward_Name;
    public Text text_TruckDriverStepLeft_Name;
    public Text text_TruckDriverStepRight_Name;
    public Text text_TruckDriverTurnUp_Name;
    public Text text_TruckDriverTurnDown_Name;
    public Text text_TruckDriverTurnLeft_Name;
    public Text text_TruckDriverTurnRight_Name;

    /// <summary>
    /// Value labels of the action rows. OnLanguageChanged leaves them alone, so a language switch
    /// does not overwrite whatever text they currently show.
    /// </summary>
    public Text text_TruckThrottle_Value;
    public Text text_TruckBrake_Value;
    public Text text_TruckTurnLeft_Value;
    public Text text_TruckTurnRight_Value;
    public Text text_TruckBlinkerLeft_Value;
    public Text text_TruckBlinkerRight_Value;
    public Text text_TruckWarnblink_Value;
    public Text text_TruckFahrbereichUp_Value;
    public Text text_TruckFahrbereichDown_Value;
    public Text text_TruckFahrbereichRetarder_Value;
    public Text text_TruckFahrbereichRetarderDown_Value;
    public Text text_TruckFahrbereichRetarderUp_Value;
    public Text text_TruckHandbremse_Value;
    public Text text_TruckHupe_Value;
    public Text text_TruckHupeUmschalter_Value;
    public Text text_TruckLichttest_Value;
    public Text text_TruckNebelscheinwerferVor_Value;
    public Text text_TruckNebelscheinwerferZurueck_Value;
    public Text text_TruckScheinwerferVor_Value;
    public Text text_TruckScheinwerferZurueck_Value;
    public Text text_TruckScheinwerferLichthupe_Value;
    public Text text_TruckSitzhoeheHoch_Value;
    public Text text_TruckSitzhoeheRunter_Value;
    public Text text_TruckSitzhoeheVor_Value;
    public Text text_TruckSitzhoeheZurueck_Value;
    public Text text_TruckZuendungVor_Value;
    public Text text_TruckZuendungZurueck_Value;
    public Text text_TruckReset_Value;
    public Text text_TruckDriverMoveForward_Value;
    public Text text_TruckDriverMoveBackward_Value;
    public Text text_TruckDriverStepLeft_Value;
    public Text text_TruckDriverStepRight_Value;
    public Text text_TruckDriverTurnUp_Value;
    public Text text_TruckDriverTurnDown_Value;
    public Text text_TruckDriverTurnLeft_Value;
    public Text text_TruckDriverTurnRight_Value;

    /// <summary>
    /// Dead-zone sliders, one for each action. They are stored as GameObject rather than Slider, so
    /// any code that needs the slider value must first get the Slider component from the object.
    /// </summary>
    public GameObject Slider_deadZone_TruckThrottle;
    public GameObject Slider_deadZone_TruckBrake;
    public GameObject Slider_deadZone_TruckTurnLeft;
    public GameObject Slider_deadZone_TruckTurnRight;
    public GameObject Slider_deadZone_TruckBlinkerLeft;
    public GameObject Slider_deadZone_TruckBlinkerRight;
    public GameObject Slider_deadZone_TruckWarnblink;
    public GameObject Slider_deadZone_TruckFahrbereichUp;
    public GameObject Slider_deadZone_TruckFahrbereichDown;
    public GameObject Slider_deadZone_TruckFahrbereichRetarder;
    public GameObject Slider_deadZone_TruckFahrbereichRetarderDown;
    public GameObject Slider_deadZone_TruckFahrbereichRetarderUp;
    public GameObject Slider_deadZone_TruckHandbremse;
    public GameObject Slider_deadZone_TruckHupe;
    public GameObject Slider_deadZone_TruckHupeUmschalter;
    public GameObject Slider_deadZone_TruckLichttest;
    public GameObject Slider_deadZone_TruckNebelscheinwerferVor;
    public GameObject Slider_deadZone_TruckNebelscheinwerferZurueck;
    public GameObject Slider_deadZone_TruckScheinwerferVor;
    public GameObject Slider_deadZone_TruckScheinwerferZurueck;
    public GameObject Slider_deadZone_TruckScheinwerferLichthupe;
    public GameObject Slider_deadZone_TruckSitzhoeheHoch;
    public GameObject Slider_deadZone_TruckSitzhoeheRunter;
    public GameObject Slider_deadZone_TruckSitzhoeheVor;
    public GameObject Slider_deadZone_TruckSitzhoeheZurueck;
    public GameObject Slider_deadZone_TruckZuendungVor;
    public GameObject Slider_deadZone_TruckZuendungZurueck;
    public GameObject Slider_deadZone_TruckReset;
    public GameObject Slider_deadZone_TruckDriverMoveForward;
    public GameObject Slider_deadZone_TruckDriverMoveBackward;
    public GameObject Slider_deadZone_TruckDriverStepLeft;
    public GameObject Slider_deadZone_TruckDriverStepRight;
    public GameObject Slider_deadZone_TruckDriverTurnUp;
    public GameObject Slider_deadZone_TruckDriverTurnDown;
    public GameObject Slider_deadZone_TruckDriverTurnLeft;
    public GameObject Slider_deadZone_TruckDriverTurnRight;

    /// <summary>
    /// Readouts next to each dead-zone slider. Like the action value labels, a language change does
    /// not rewrite them.
    /// </summary>
    public Text text_deadZone_TruckThrottle_Value;
    public Text text_deadZone_TruckBrake_Value;
    public Text text_deadZone_TruckTurnLeft_Value;
    public Text text_deadZone_TruckTurnRight_Value;
    public Text text_deadZone_TruckBlinkerLeft_Value;
    public Text text_deadZone_TruckBlinkerRight_Value;
    public Text text_deadZone_TruckWarnblink_Value;
    public Text text_deadZone_TruckFahrbereichUp_Value;
    public Text text_deadZone_TruckFahrbereichDown_Value;
    public Text text_deadZone_TruckFahrbereichRetarder_Value;
    public Text text_deadZone_TruckFahrbereichRetarderDown_Value;
    public Text text_deadZone_TruckFahrbereichRetarderUp_Value;
    public Text text_deadZone_TruckHandbremse_Value;
    public Text text_deadZone_TruckHupe_Value;
    public Text text_deadZone_TruckHupeUmschalter_Value;
    public Text text_deadZone_TruckLichttest_Value;
    public Text text_deadZone_TruckNebelscheinwerferVor_Value;
    public Text text_deadZone_TruckNebelscheinwerferZurueck_Value;
    public Text text_deadZone_TruckScheinwerferVor_Value;
    public Text text_deadZone_TruckScheinwerferZurueck_Value;
    public Text text_deadZone_TruckScheinwerferLichthupe_Value;
    public Text text_deadZone_TruckSitzhoeheHoch_Value;
    public Text text_deadZone_TruckSitzhoeheRunter_Value;
    public Text text_deadZone_TruckSitzhoeheVor_Value;
    public Text text_deadZone_TruckSitzhoeheZurueck_Value;
    public Text text_deadZone_TruckZuendungVor_Value;
    public Text text_deadZone_TruckZuendungZurueck_Value;
    public Text text_deadZone_TruckReset_Value;
    public Text text_deadZone_TruckDriverMoveForward_Value;
    public Text text_deadZone_TruckDriverMoveBackward_Value;
    public Text text_deadZone_TruckDriverStepLeft_Value;
    public Text text_deadZone_TruckDriverStepRight_Value;
    public Text text_deadZone_TruckDriverTurnUp_Value;
    public Text text_deadZone_TruckDriverTurnDown_Value;
    public Text text_deadZone_TruckDriverTurnLeft_Value;
    public Text text_deadZone_TruckDriverTurnRight_Value;

    /// <summary>
    /// The row that is currently selected: its button caption plus its name and value labels.
    /// Update copies the caption's color onto the two labels, so all three references must point at
    /// the same row. If only activeTextElement changes, the old row's labels take on the new
    /// button's color.
    /// </summary>
    [HideInInspector] public Text activeTextElement;
    [HideInInspector] public Text activeTextElement_Name;
    [HideInInspector] public Text activeTextElement_Value;

    /// <summary>
    /// One KeybindingPair for each action row, in the same order as the rows. They are public but
    /// hidden from the Inspector.
    /// </summary>
    [HideInInspector] public KeybindingPair temp_Truck_Throttle;
    [HideInInspector] public KeybindingPair temp_Truck_Brake;
    [HideInInspector] public KeybindingPair temp_Truck_TurnLeft;
    [HideInInspector] public KeybindingPair temp_Truck_TurnRight;
    [HideInInspector] public KeybindingPair temp_Truck_BlinkerLeft;
    [HideInInspector] public KeybindingPair temp_Truck_BlinkerRight;
    [HideInInspector] public KeybindingPair temp_Truck_Warnblink;
    [HideInInspector] public KeybindingPair temp_Truck_FahrbereichUp;
    [HideInInspector] public KeybindingPair temp_Truck_FahrbereichDown;
    [HideInInspector] public KeybindingPair temp_Truck_FahrbereichRetarder;
    [HideInInspector] public KeybindingPair temp_Truck_FahrbereichRetarderDown;
    [HideInInspector] public KeybindingPair temp_Truck_FahrbereichRetarderUp;
    [HideInInspector] public KeybindingPair temp_Truck_Handbremse;
    [HideInInspector] public KeybindingPair temp_Truck_Hupe;
    [HideInInspector] public KeybindingPair temp_Truck_HupeUmschalter;
    [HideInInspector] public KeybindingPair temp_Truck_Lichttest;
    [HideInInspector] public KeybindingPair temp_Truck_NebelscheinwerferVor;
    [HideInInspector] public KeybindingPair temp_Truck_NebelscheinwerferZurueck;
    [HideInInspector] public KeybindingPair temp_Truck_ScheinwerferVor;
    [HideInInspector] public KeybindingPair temp_Truck_ScheinwerferZurueck;
    [HideInInspector] public KeybindingPair temp_Truck_ScheinwerferLichthupe;
    [HideInInspector] public KeybindingPair temp_Truck_SitzhoeheHoch;
    [HideInInspector] public KeybindingPair temp_Truck_SitzhoeheRunter;
    [HideInInspector] public KeybindingPair temp_Truck_SitzhoeheVor;
    [HideInInspector] public KeybindingPair temp_Truck_SitzhoeheZurueck;
    [HideInInspector] public KeybindingPair temp_Truck_ZuendungVor;
    [HideInInspector] public KeybindingPair temp_Truck_ZuendungZurueck;
    [HideInInspector] public KeybindingPair temp_Truck_Reset;
    [HideInInspector] public KeybindingPair temp_TruckDriver_MoveForward;
    [HideInInspector] public KeybindingPair temp_TruckDriver_MoveBackward;
    [HideInInspector] public KeybindingPair temp_TruckDriver_StepLeft;
    [HideInInspector] public KeybindingPair temp_TruckDriver_StepRight;
    [HideInInspector] public KeybindingPair temp_TruckDriver_TurnUp;
    [HideInInspector] public KeybindingPair temp_TruckDriver_TurnDown;
    [HideInInspector] public KeybindingPair temp_TruckDriver_TurnLeft;
    [HideInInspector] public KeybindingPair temp_TruckDriver_TurnRight;

    /// <summary>
    /// Runs once when the component loads and before its first Update. Because of that, Update can
    /// rely on activeTextElement being set here.
    /// </summary>
    void Awake()
    {
        // Keeps the menu's root object alive across scene loads, so the instance stored in Base
        // stays valid after a scene change. Unity applies this only to root GameObjects.
        DontDestroyOnLoad(gameObject);
        // Makes this instance available to other scripts through Base. A second copy that runs
        // Awake later would replace this reference with itself.
        Base.script_Menu_Options_Input = this;

        // Subscribes before the first fill, so any later language switch refreshes the captions
        // too. The handler's int argument is used directly as an index into listLanguageData.
        Language.OnLanguageChanged += OnLanguageChanged;

        changeLook();
        // Fills the captions right away instead of waiting for the event. The menu therefore shows
        // the chosen language from the first frame on.
        OnLanguageChanged(getCurrentLanguageIndex());

        // Starts with the throttle row as the active row. All three references are set together so
        // that Update tints one consistent row.
        activeTextElement = btn_TruckThrottle_Text;
        activeTextElement_Name = text_TruckThrottle_Name;
        activeTextElement_Value = text_TruckThrottle_Value;

        // Hides the menu last, after the captions and the active row are already in place.
        hide();
    }

    void Start()
    {
    }

    /// <summary>
    /// On each frame, the active row's name and value labels take the exact color of its button
    /// caption, so any tint applied to the button spreads across the whole row. For example, if the
    /// throttle caption turns red, both throttle labels are red after this Update runs.
    /// </summary>
    void Update()
    {
        // The null checks allow a row without a name or value label. activeTextElement itself is
        // read without a check and depends on Awake having set it.
        if (activeTextElement_Name != null)
        {
            activeTextElement_Name.color = activeTextElement.color;
        }
        if (activeTextElement_Value != null)
        {
            activeTextElement_Value.color = activeTextElement.color;
        }
    }

    /// <summary>
    /// Copies every translated caption from the LanguageData at languageIndex into the labels. The
    /// list lookup comes first, so an index outside the list fails before any label changes. A
    /// valid index updates the titles, the fixed rows, the action names and the five button
    /// captions in one pass.
    /// </summary>
    public void OnLanguageChanged(int languageIndex)
    {
        // A single lookup serves all the assignments below, so every caption comes from the same
        // language.
        LanguageData current = listLanguageData[languageIndex];

        text_Title.text = current.menuOptions_Input_text_Title;
        text_Page0Title.text = current.menuOptions_Input_text_Page0Title;
        text_Page1Title.text = current.menuOptions_Input_text_Page1Title;
        text_Page2Title.text = current.menuOptions_Input_text_Page2Title;
        text_Page3Title.text = current.menuOptions_Input_text_Page3Title;
        text_Page4Title.text = current.menuOptions_Input_text_Page4Title;

        // These four fixed rows get translated text for both name and value, while the action rows
        // below only get a name.
        text_Interact_Name.text = current.menuOptions_Input_text_Interact_Name;
        text_Interact_Value.text = current.menuOptions_Input_text_Interact_Value;
        text_ChangeView_Name.text = current.menuOptions_Input_text_ChangeView_Name;
        text_ChangeView_Value.text = current.menuOptions_Input_text_ChangeView_Value;
        text_DisableWheel_Name.text = current.menuOptions_Input_text_DisableWheel_Name;
        text_DisableWheel_Value.text = current.menuOptions_Input_text_DisableWheel_Value;
        text_Zoom_Name.text = current.menuOptions_Input_text_Zoom_Name;
        text_Zoom_Value.text = current.menuOptions_Input_text_Zoom_Value;
        // Action names come from LanguageData fields without a _Name suffix, one for each action.
        // Adding an action needs a matching field there and a line here, or its label keeps its
        // old text.
        text_TruckThrottle_Name.text = current.menuOptions_Input_text_TruckThrottle;
        text_TruckBrake_Name.text = current.menuOptions_Input_text_TruckBrake;
        text_TruckTurnLeft_Name.text = current.menuOptions_Input_text_TruckTurnLeft;
        text_TruckTurnRight_Name.text = current.menuOptions_Input_text_TruckTurnRight;
        text_TruckBlinkerLeft_Name.text = current.menuOptions_Input_text_TruckBlinkerLeft;
        text_TruckBlinkerRight_Name.text = current.menuOptions_Input_text_TruckBlinkerRight;
        text_TruckWarnblink_Name.text = current.menuOptions_Input_text_TruckWarnblink;
        text_TruckFahrbereichUp_Name.text = current.menuOptions_Input_text_TruckFahrbereichUp;
        text_TruckFahrbereichDown_Name.text = current.menuOptions_Input_text_TruckFahrbereichDown;
        text_TruckFahrbereichRetarder_Name.text = current.menuOptions_Input_text_TruckFahrbereichRetarder;
        text_TruckFahrbereichRetarderDown_Name.text = current.menuOptions_Input_text_TruckFahrbereichRetarderDown;
        text_TruckFahrbereichRetarderUp_Name.text = current.menuOptions_Input_text_TruckFahrbereichRetarderUp;
        text_TruckHandbremse_Name.text = current.menuOptions_Input_text_TruckHandbremse;
        text_TruckHupe_Name.text = current.menuOptions_Input_text_TruckHupe;
        text_TruckHupeUmschalter_Name.text = current.menuOptions_Input_text_TruckHupeUmschalter;
        text_TruckLichttest_Name.text = current.menuOptions_Input_text_TruckLichttest;
        text_TruckNebelscheinwerferVor_Name.text = current.menuOptions_Input_text_TruckNebelscheinwerferVor;
        text_TruckNebelscheinwerferZurueck_Name.text = current.menuOptions_Input_text_TruckNebelscheinwerferZurueck;
        text_TruckScheinwerferVor_Name.text = current.menuOptions_Input_text_TruckScheinwerferVor;
        text_TruckScheinwerferZurueck_Name.text = current.menuOptions_Input_text_TruckScheinwerferZurueck;
        text_TruckScheinwerferLichthupe_Name.text = current.menuOptions_Input_text_TruckScheinwerferLichthupe;
        text_TruckSitzhoeheHoch_Name.text = current.menuOptions_Input_text_TruckSitzhoeheHoch;
        text_TruckSitzhoeheRunter_Name.text = current.menuOptions_Input_text_TruckSitzhoeheRunter;
        text_TruckSitzhoeheVor_Name.text = current.menuOptions_Input_text_TruckSitzhoeheVor;
        text_TruckSitzhoeheZurueck_Name.text = current.menuOptions_Input_text_TruckSitzhoeheZurueck;
        text_TruckZuendungVor_Name.text = current.menuOptions_Input_text_TruckZuendungVor;
        text_TruckZuendungZurueck_Name.text = current.menuOptions_Input_text_TruckZuendungZurueck;
        text_TruckReset_Name.text = current.menuOptions_Input_text_TruckReset;
        text_TruckDriverMoveForward_Name.text = current.menuOptions_Input_text_TruckDriverMoveForward;
        text_TruckDriverMoveBackward_Name.text = current.menuOptions_Input_text_TruckDriverMoveBackward;
        text_TruckDriverStepLeft_Name.text = current.menuOptions_Input_text_TruckDriverStepLeft;
        text_TruckDriverStepRight_Name.text = current.menuOptions_Input_text_TruckDriverStepRight;
        text_TruckDriverTurnUp_Name.text = current.menuOptions_Input_text_TruckDriverTurnUp;
        text_TruckDriverTurnDown_Name.text = current.menuOptions_Input_text_TruckDriverTurnDown;
        text_TruckDriverTurnLeft_Name.text = current.menuOptions_Input_text_TruckDriverTurnLeft;
        text_TruckDriverTurnRight_Name.text = current.menuOptions_Input_text_TruckDriverTurnRight;

        // General button captions come last. Each assignment is independent, so their order does
        // not matter.
        btn_Accept_Text.text = current.menuOptions_Input_text_Accept;
        btn_Cancel_Text.text = current.menuOptions_Input_text_Cancel;
        btn_Previous_Text.text = current.menuOptions_Input_text_Previous;
        btn_Next_Text.text = current.menuOptions_Input_text_Next;
        btn_Reset_Text.text = current.menuOptions_Input_text_Reset;
    }
}
