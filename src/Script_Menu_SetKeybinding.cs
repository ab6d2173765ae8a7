using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keybinding einstellen
/// </summary>
public class Script_Menu_SetKeybinding : MonoBehaviour {

    public Text text_PressAnyKey = null;
    public Text text_SelectedAction = null;

    [HideInInspector]
    public int actionIndex = 0;
    [HideInInspector]
    public int inputPageIndex = 0;

    [HideInInspector]
    public Text activeTextElement = null;

    void Awake()
    {
        // Don't destroy when loading another scene
        DontDestroyOnLoad(gameObject);

        // Make this script accessible from all other scripts
        GameHelper.Base.script_Menu_SetKeybinding = this;

        // A new language has been selected
        GameHelper.Language.OnLanguageChanged += OnLanguageChanged;



        // Change the color, the font on all UI elements
        changeLook();

        // Call it manually on startup
        // Otherwise OnLanguageChanged is never called before SelectLanguage() has been called
        OnLanguageChanged(GameHelper.Language.getCurrentLanguageIndex());



        // The press any key text is the initally highlighted ui element
        activeTextElement = text_PressAnyKey;

        // Hide this game object since all other menues must be visible at first
        hide();
    }
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        
    }





    /// <summary>
    /// Call this function manually on awake
    /// Because the first OnLanguageChanged has already been called before OnEnable() listen for OnLanguageChanged() has executed
    /// </summary>
    public void OnLanguageChanged(int languageIndex)
    {
        // Load LanguageData
        GameHelper.LanguageData languageData = GameHelper.Language.listLanguageData[languageIndex];

        // Press any key
        text_PressAnyKey.text = languageData.menuSetKeybinding_text_PressAnyKey;
    }

    public void changeLook()
    {
        // Text colors
        text_PressAnyKey.color = GameHelper.Base.script_Main.UI_color_normal;

        // Text fonts
        text_PressAnyKey.font = GameHelper.Base.script_Main.UI_Font;



        // Text colors
        text_SelectedAction.color = GameHelper.Base.script_Main.UI_color_normal;

        // Text fonts
        text_SelectedAction.font = GameHelper.Base.script_Main.UI_Font;

        // Load LanguageData
        int languageIndex = GameHelper.Language.getCurrentLanguageIndex();
        // Looks the label up by the current language each time, because show() changes actionIndex
        // after the language event has already run.
        GameHelper.LanguageData languageData = GameHelper.Language.listLanguageData[languageIndex];


        // actionIndex ranges from 0 to 35. Any other value leaves the previous action text on
        // screen.
        if (actionIndex == 0)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckThrottle;
        }

        if (actionIndex == 1)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckBrake;
        }

        if (actionIndex == 2)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckTurnLeft;
        }

        if (actionIndex == 3)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckTurnRight;
        }

        if (actionIndex == 4)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckBlinkerLeft;
        }

        if (actionIndex == 5)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckBlinkerRight;
        }

        if (actionIndex == 6)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckWarnblink;
        }

        if (actionIndex == 7)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckFahrbereichUp;
        }

        if (actionIndex == 8)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckFahrbereichDown;
        }

        if (actionIndex == 9)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckFahrbereichRetarder;
        }

        if (actionIndex == 10)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckFahrbereichRetarderDown;
        }

        if (actionIndex == 11)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckFahrbereichRetarderUp;
        }

        if (actionIndex == 12)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckHandbremse;
        }

        if (actionIndex == 13)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckHupe;
        }

        if (actionIndex == 14)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckHupeUmschalter;
        }

        if (actionIndex == 15)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckLichttest;
        }

        if (actionIndex == 16)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckNebelscheinwerferVor;
        }

        if (actionIndex == 17)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckNebelscheinwerferZurueck;
        }

        if (actionIndex == 18)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckScheinwerferVor;
        }

        if (actionIndex == 19)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckScheinwerferZurueck;
        }

        if (actionIndex == 20)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckScheinwerferLichthupe;
        }

        if (actionIndex == 21)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckSitzhoeheHoch;
        }

        if (actionIndex == 22)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckSitzhoeheRunter;
        }

        if (actionIndex == 23)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckSitzhoeheVor;
        }

        if (actionIndex == 24)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckSitzhoeheZurueck;
        }

        if (actionIndex == 25)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckZuendungVor;
        }

        if (actionIndex == 26)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckZuendungZurueck;
        }

        if (actionIndex == 27)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckDriverMoveForward;
        }

        if (actionIndex == 28)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckDriverMoveBackward;
        }

        if (actionIndex == 29)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckDriverStepLeft;
        }

        if (actionIndex == 30)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckDriverStepRight;
        }

        if (actionIndex == 31)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckDriverTurnUp;
        }

        if (actionIndex == 32)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckDriverTurnDown;
        }

        if (actionIndex == 33)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckDriverTurnLeft;
        }

        if (actionIndex == 34)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckDriverTurnRight;
        }

        if (actionIndex == 35)
        {
            text_SelectedAction.text = languageData.menuSetKeybinding_text_TruckReset;
        }
    }

    /// <summary>
    /// Init new Row (Action that should be changed)
    /// </summary>
    public void show(int actionIndex, int inputPageIndex)
    {
        gameObject.SetActive(true);

        // Both values must be stored before changeLook, which reads actionIndex to choose the
        // action label.
        this.actionIndex = actionIndex;
        // Kept so goBack can return the input options screen to the same page.
        this.inputPageIndex = inputPageIndex;

        // Change the color, the font on all UI elements
        changeLook();



        // Make sure our input system knows we are using different element now
        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;

        // Change controls
        GameHelper.Keybinding.activateActionMap(GameHelper.ActionMap.Menu_SetKeybinding);
    }

    public void hide()
    {
        gameObject.SetActive(false);
    }

    public void setActiveTextElement(Text textElement)
    {
        // Fixing a bug where the highlighted menu button shouldn't be changed while the console screen is active
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy)
        {
            // While the console is open, the active element and input target stay unchanged.
            return;
        }

        // Set the graphic to normal on all elements
        changeLook();

        activeTextElement = textElement;

        // Set active element which is used in Script - Manager - Input to send input to element
        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;
    }

    // Go Back
    public void goBack()
    {
        // The options screen is shown before this one hides, so a menu is visible at every moment.
        GameHelper.Base.script_Menu_Options_Input.show(false, inputPageIndex);

        // Prevent changed input action to be executed
        Input.ResetInputAxes();

        hide();
    }
}
