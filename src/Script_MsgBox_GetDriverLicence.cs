/*
 * A yes/no purchase prompt, kept across scene loads, for adding a driver licence to a driver.
 * show(int) stores the licence ID to act on, makes the box visible with No selected and switches
 * key bindings to this box's action map. On Yes it adds the licence to the driver selected in the
 * employee menu, deducts the licence price from the profile capital, saves, and returns to the
 * employee menu. No returns without any change. Navigation and clicks use the same active-element
 * scheme as the other two-button box.
 */
using UnityEngine;
using UnityEngine.UI;

using GameHelper;
using GameHelper.Economy;

public class Script_MsgBox_GetDriverLicence : MonoBehaviour {
    public Image btn_Yes_Image;
    public Image btn_No_Image;
    public Text  btn_Yes_Text;
    public Text  btn_No_Text;
    public Text  text_Caption;
    public Text  text_Message;

    [HideInInspector] public Text activeTextElement;
    /// <summary>
    /// Holds the licence ID from the most recent show(int) call and is read by the Yes branch of
    /// executeActiveTextElement.
    /// </summary>
    private int driverLicenceID;

    private void Awake() {
        DontDestroyOnLoad(gameObject);

        Base.script_MsgBox_GetDriverLicence = this;
        Language.OnLanguageChanged += OnLanguageChanged;
        changeLook();

        OnLanguageChanged(Language.getCurrentLanguageIndex());
        activeTextElement = btn_No_Text;

        hide();
    }

    private void Start() {

    }

    private void Update() {

    }

    public void OnLanguageChanged(int languageIndex) {
        LanguageData languageData   = Language.listLanguageData[languageIndex];
        btn_Yes_Text.text           = languageData.msgboxGetDriverLicence_btn_Yes;
        btn_No_Text.text            = languageData.msgboxGetDriverLicence_btn_No;
        text_Caption.text           = languageData.msgboxGetDriverLicence_text_Caption;
        text_Message.text           = languageData.msgboxGetDriverLicence_text_Message;
    }

    public void changeLook() {
        btn_Yes_Image.color     = new Color(1f, 1f, 1f, 1f);
        btn_No_Image.color      = new Color(1f, 1f, 1f, 1f);
        btn_Yes_Text.color      = Base.script_Main.UI_color_normal;
        btn_No_Text.color       = Base.script_Main.UI_color_normal;
        btn_Yes_Text.font       = Base.script_Main.UI_Font;
        btn_No_Text.font        = Base.script_Main.UI_Font;
        text_Caption.color      = Base.script_Main.UI_color_normal;
        text_Message.color      = Base.script_Main.UI_color_normal;
        text_Caption.font       = Base.script_Main.UI_Font;
        text_Message.font       = Base.script_Main.UI_Font;

        btn_Yes_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_No_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_Yes_Image.sprite    = Base.script_Main.UI_SpriteNormal;
        btn_No_Image.sprite     = Base.script_Main.UI_SpriteNormal;
    }

    public void show(int driverLicenceID) {
        gameObject.SetActive(true);
        this.driverLicenceID = driverLicenceID;

        changeLook();
        // No is selected on every opening, so confirming right away declines.
        setActiveTextElement(btn_No_Text, btn_No_Image);
        Base.script_Manager_Input.activeTextElement = activeTextElement;

        Keybinding.activateActionMap(ActionMap.MsgBox_GetDriverLicence);
    }

    public void hide() {
        gameObject.SetActive(false);
    }

    public void moveElementUp() {

    }

    public void moveElementDown() {

    }

    /// <summary>
    /// With two buttons, left and right each toggle between Yes and No.
    /// </summary>
    public void moveElementLeft() {
        if (activeTextElement == btn_No_Text) {
            setActiveTextElement(btn_Yes_Text, btn_Yes_Image);
            return;
        } else if (activeTextElement == btn_Yes_Text) {
            setActiveTextElement(btn_No_Text, btn_No_Image);
            return;
        }
    }

    public void moveElementRight() {
        if (activeTextElement == btn_Yes_Text) {
            setActiveTextElement(btn_No_Text, btn_No_Image);
            return;
        } else if (activeTextElement == btn_No_Text) {
            setActiveTextElement(btn_Yes_Text, btn_Yes_Image);
            return;
        }
    }

    public void btn_Yes_PointerEnter() {
        setActiveTextElement(btn_Yes_Text, btn_Yes_Image);
    }

    public void btn_Yes_PointerLeftClick() {
        executeActiveTextElement();
    }

    public void btn_No_PointerEnter() {
        setActiveTextElement(btn_No_Text, btn_No_Image);
    }

    public void btn_No_PointerLeftClick() {
        executeActiveTextElement();
    }

    /// <summary>
    /// changeLook runs first and puts both buttons back to the normal sprite; only the chosen one
    /// then gets the highlight sprite.
    /// </summary>
    public void setActiveTextElement(Text textElement, Image imageElement) {
        if (Base.script_InternalConsole.gameObject.activeInHierarchy) { return; }

        changeLook();

        activeTextElement = textElement;
        imageElement.sprite = Base.script_Main.UI_SpriteHighlight;

        Base.script_Manager_Input.activeTextElement = activeTextElement;
    }

    public void executeActiveTextElement() {
        if (Base.script_InternalConsole.gameObject.activeInHierarchy) { return; }

        if (activeTextElement == btn_Yes_Text) {
            // selectedAvailableEmployeesIndex from the employee menu is used directly as the index
            // into Profiles.listDrivers; a value outside that list throws.
            int driverID = Base.script_Menu_Company_Employee.selectedAvailableEmployeesIndex;
            Base.Profiles.listDrivers[driverID].addDriverLicence(driverLicenceID);

            // The price comes from the EcoSystem licence with the same ID that was passed to
            // addDriverLicence.
            DriverLicence driverLicence = EcoSystem.getDriverLicenceByID(driverLicenceID);
            int driverLicencePrice = driverLicence.price;

            // Capital drops by exactly the price. For example, 5000 with a price of 1200 leaves
            // 3800. The profile is saved only after both the licence and the capital change are
            // applied.
            Base.Profiles.Capital -= driverLicencePrice;
            Base.Profiles.save();

            // Showing the employee menu before hiding the box matches goBack.
            Base.script_Menu_Company_Employee.show();
            hide();
        }
        if (activeTextElement == btn_No_Text) {
            goBack();
        }
    }

    public void goBack() {
        Base.script_Menu_Company_Employee.show();
        hide();
    }
}
