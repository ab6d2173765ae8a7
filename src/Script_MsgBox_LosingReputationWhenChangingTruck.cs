/*
 * A two-button confirmation dialog that persists across scene loads and registers itself on
 * GameHelper.Base; it asks before a truck passes from one driver to another. show stores both
 * drivers, resets the look, preselects Cancel and activates this dialog's action map. Left/right
 * input or pointer hover then moves the selection, which is kept in activeTextElement and mirrored
 * into script_Manager_Input. executeActiveTextElement acts on that selection: Accept calls
 * changeDriverFinally with the stored drivers and Cancel does not, and both end by showing the
 * company vehicles menu and hiding the dialog.
 */
using UnityEngine;
using UnityEngine.UI;
using GamePlay;
using Assets.VirtualKeyboard;

public class Script_MsgBox_LosingReputationWhenChangingTruck : MonoBehaviour {

    public Image btn_Accept_Image;
    public Image btn_Cancel_Image;

    public Text btn_Accept_Text;
    public Text btn_Cancel_Text;

    public Text text_Caption;
    public Text text_Message;

    /// <summary>
    /// Text of the selected button. executeActiveTextElement compares it by reference with the two
    /// button Texts, so any other value makes executing do nothing.
    /// </summary>
    [HideInInspector]
    public Text activeTextElement;

    /// <summary>
    /// Set by show and read only when Accept executes; they keep their values after hide until the
    /// next show.
    /// </summary>
    private Driver driverThatHasThisTruck;
    private Driver driverToSwitchTo;

    /// <summary>
    /// Registration comes first so other scripts can reach the dialog, and the current language is
    /// applied at once instead of waiting for the first OnLanguageChanged event. changeLook reads
    /// GameHelper.Base.script_Main, so that must already be set when this runs.
    /// </summary>
    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        GameHelper.Base.script_MsgBox_LosingReputationWhenChangingTruck = this;

        GameHelper.Language.OnLanguageChanged += OnLanguageChanged;
        changeLook();
        OnLanguageChanged(GameHelper.Language.getCurrentLanguageIndex());

        activeTextElement = btn_Cancel_Text;

        hide();
    }
	
	void Start ()
    {
	}
	
	void Update ()
    {
	
	}

    public void OnLanguageChanged(int languageIndex)
    {
        GameHelper.LanguageData language_Data = GameHelper.Language.listLanguageData[languageIndex];

        btn_Accept_Text.text = language_Data.msgboxLosingReputationWhenChangingTruck_btn_Accept;
        btn_Cancel_Text.text = language_Data.msgboxLosingReputationWhenChangingTruck_btn_Cancel;

        text_Caption.text = language_Data.msgboxLosingReputationWhenChangingTruck_text_Caption;
        text_Message.text = language_Data.msgboxLosingReputationWhenChangingTruck_text_Message;
    }

    public void changeLook()
    {
        btn_Accept_Image.color = new Color(1, 1, 1, 1);
        btn_Cancel_Image.color = new Color(1, 1, 1, 1);

        btn_Accept_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_Cancel_Text.color = GameHelper.Base.script_Main.UI_color_normal;

        btn_Accept_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.Animation;
        btn_Cancel_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.Animation;
    }

    /// <summary>
    /// Cancel is preselected, so confirming without moving the selection leaves the driver
    /// assignment unchanged.
    /// </summary>
    public void show(Driver driverThatHasThisTruck, Driver driverToSwitchTo)
    {
        gameObject.SetActive(true);

        this.driverThatHasThisTruck = driverThatHasThisTruck;
        this.driverToSwitchTo = driverToSwitchTo;

        changeLook();
        setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image);

        // Repeats what setActiveTextElement does, but also covers the case where the internal
        // console is open and that call returns early; the input manager then receives the
        // previous selection.
        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;

        GameHelper.Keybinding.activateActionMap(GameHelper.ActionMap.MsgBox_LosingReputationWhenChangingTruck);
    }

    public void hide()
    {
        gameObject.SetActive(false);
    }

    public void moveElementUp()
    {
    }

    public void moveElementDown()
    {
    }

    /// <summary>
    /// With two buttons, left toggles: Cancel becomes Accept and Accept becomes Cancel. The return
    /// stops the second check from flipping the selection straight back.
    /// </summary>
    public void moveElementLeft()
    {
        if (activeTextElement == btn_Cancel_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
            return;
        }

        if (activeTextElement == btn_Accept_Text)
        {
            setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image);
            return;
        }
    }

    public void moveElementRight()
    {
        if (activeTextElement == btn_Accept_Text)
        {
            setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image);
            return;
        }

        if (activeTextElement == btn_Cancel_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
            return;
        }
    }

    public void btn_Accept_PointerEnter()
    {
        setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
    }

    /// <summary>
    /// Executes whatever is selected; hovering has normally selected this button already.
    /// </summary>
    public void btn_Accept_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_Cancel_PointerEnter()
    {
        setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image);
    }

    public void btn_Cancel_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void setActiveTextElement(Text textElement, Image imageElement)
    {
        // While the internal console is visible, selection changes are ignored and the input
        // manager is left as it was.
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy) return;

        changeLook();

        activeTextElement = textElement;
        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;
    }

    public void executeActiveTextElement()
    {
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy) return;

        // Both branches end on the company vehicles menu; only Accept changes the driver, and it
        // does so before the menu is shown.
        if (activeTextElement == btn_Accept_Text)
        {
            // change driver finally
            GameHelper.Base.script_Menu_Company_Vehicles.changeDriverFinally(driverThatHasThisTruck, driverToSwitchTo);
            GameHelper.Base.script_Menu_Company_Vehicles.show();
            hide();
        }

        if (activeTextElement == btn_Cancel_Text)
        {
            goBack();
        }
    }

    public void goBack()
    {
        GameHelper.Base.script_Menu_Company_Vehicles.show();
        hide();
    }

}
