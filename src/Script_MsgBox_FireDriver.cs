/*
 * A yes/no confirmation, kept across scene loads, that on Yes calls fireDriver on the company
 * employee menu and saves the profiles. Both Awake and show() make No the active button. The
 * active button is tracked in activeTextElement: moveElementLeft/Right and pointer entry change it
 * through setActiveTextElement, and both click handlers call executeActiveTextElement, which acts
 * on whichever button is active rather than on the one clicked. Either choice ends by showing the
 * employee menu and hiding the box.
 */
using UnityEngine;
using UnityEngine.UI;

using GameHelper;
using GameHelper.Economy;

public class Script_MsgBox_FireDriver : MonoBehaviour {
    public Image btn_Yes_Image;
    public Image btn_No_Image;
    public Text  btn_Yes_Text;
    public Text  btn_No_Text;
    public Text  text_Caption;
    public Text  text_Message;

    [HideInInspector] public Text activeTextElement;

    private void Awake() {
        DontDestroyOnLoad(gameObject);

        Base.script_MsgBox_FireDriver = this;
        Language.OnLanguageChanged += OnLanguageChanged;
        changeLook();

        OnLanguageChanged(Language.getCurrentLanguageIndex());
        // No is the starting choice, matching what show() selects.
        activeTextElement = btn_No_Text;

        hide();
    }

    private void Start() {

    }

    private void Update() {

    }

    public void OnLanguageChanged(int languageIndex) {
        LanguageData languageData   = Language.listLanguageData[languageIndex];
        btn_Yes_Text.text           = languageData.msgboxFireDriver_btn_Yes;
        btn_No_Text.text            = languageData.msgboxFireDriver_btn_No;
        text_Caption.text           = languageData.msgboxFireDriver_text_Caption;
        text_Message.text           = languageData.msgboxFireDriver_text_Message;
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

    public void show() {
        gameObject.SetActive(true);

        changeLook();
        setActiveTextElement(btn_No_Text, btn_No_Image);
        Base.script_Manager_Input.activeTextElement = activeTextElement;

        Keybinding.activateActionMap(ActionMap.MsgBox_FireDriver);
    }

    public void hide() {
        gameObject.SetActive(false);
    }

    public void moveElementUp() {

    }

    public void moveElementDown() {

    }

    /// <summary>
    /// With two buttons, left and right both just toggle, from No to Yes and from Yes to No, so
    /// either key reaches the other button.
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

    /// <summary>
    /// Pointer entry normally sets Yes active before this click, and that is what makes
    /// executeActiveTextElement take the Yes branch.
    /// </summary>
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
    /// changeLook runs first and resets both buttons, which clears the highlight from the
    /// previously active button before the new one gets it.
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

        // Yes fires the driver and saves; No only returns to the employee menu and leaves the
        // profile unchanged.
        if (activeTextElement == btn_Yes_Text) {
            fireDriver();
        }
        if (activeTextElement == btn_No_Text) {
            goBack();
        }
    }

    public void goBack() {
        Base.script_Menu_Company_Employee.show();
        hide();
    }

    /// <summary>
    /// Profiles.save() runs after the employee menu's fireDriver, so the save includes that change;
    /// showing the menu and hiding the box come afterwards.
    /// </summary>
    public void fireDriver() {
        Base.script_Menu_Company_Employee.fireDriver();
        Base.Profiles.save();

        Base.script_Menu_Company_Employee.show();
        hide();
    }
}
