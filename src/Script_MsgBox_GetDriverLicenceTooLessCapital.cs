/*
 * A one-button notice, kept across scene loads and hidden after Awake, showing the
 * msgboxGetDriverLicenceTooLessCapital caption, message and OK label of the current language.
 * show() restyles it, makes OK the active element for both this box and the input manager, and
 * switches key bindings to this box's action map. Confirming OK shows the company employee menu
 * and hides the box; nothing in the profile is changed.
 */
using UnityEngine;
using UnityEngine.UI;

using GameHelper;
using GameHelper.Economy;

public class Script_MsgBox_GetDriverLicenceTooLessCapital : MonoBehaviour {
    public Image btn_OK_Image;
    public Text  btn_OK_Text;
    public Text  text_Caption;
    public Text  text_Message;

    [HideInInspector] public Text activeTextElement;

    /// <summary>
    /// Awake depends on Base.script_Main for changeLook and on Language for the texts, so both must
    /// be ready before this object wakes.
    /// </summary>
    private void Awake() {
        DontDestroyOnLoad(gameObject);

        Base.script_MsgBox_GetDriverLicenceTooLessCapital = this;
        Language.OnLanguageChanged += OnLanguageChanged;
        changeLook();

        OnLanguageChanged(Language.getCurrentLanguageIndex());
        activeTextElement = btn_OK_Text;

        hide();
    }

    private void Start() {

    }

    private void Update() {

    }

    /// <summary>
    /// The index is used directly on Language.listLanguageData; an index outside that list throws.
    /// </summary>
    public void OnLanguageChanged(int languageIndex) {
        LanguageData languageData   = Language.listLanguageData[languageIndex];
        btn_OK_Text.text    = languageData.msgboxGetDriverLicenceTooLessCapital_btn_OK;
        text_Caption.text   = languageData.msgboxGetDriverLicenceTooLessCapital_text_Caption;
        text_Message.text   = languageData.msgboxGetDriverLicenceTooLessCapital_text_Message;
    }

    public void changeLook() {
        btn_OK_Image.color          = new Color(1f, 1f, 1f, 1f);
        btn_OK_Text.color           = Base.script_Main.UI_color_normal;
        btn_OK_Text.font            = Base.script_Main.UI_Font;
        text_Caption.color          = Base.script_Main.UI_color_normal;
        text_Message.color          = Base.script_Main.UI_color_normal;
        text_Caption.font           = Base.script_Main.UI_Font;
        text_Message.font           = Base.script_Main.UI_Font;

        btn_OK_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_OK_Image.sprite         = Base.script_Main.UI_SpriteNormal;
    }

    public void show() {
        gameObject.SetActive(true);

        changeLook();
        setActiveTextElement(btn_OK_Text, btn_OK_Image);
        // setActiveTextElement already does this unless the internal console is open; in that case
        // only this line updates the input manager.
        Base.script_Manager_Input.activeTextElement = activeTextElement;

        Keybinding.activateActionMap(ActionMap.MsgBox_GetDriverLicenceTooLessCapital);
    }

    public void hide() {
        gameObject.SetActive(false);
    }

    public void moveElementUp() {

    }

    public void moveElementDown() {

    }

    public void moveElementLeft() {

    }

    public void moveElementRight() {

    }

    public void btn_OK_PointerEnter() {
        setActiveTextElement(btn_OK_Text, btn_OK_Image);
    }

    public void btn_OK_PointerLeftClick() {
        executeActiveTextElement();
    }

    public void setActiveTextElement(Text textElement, Image imageElement) {
        if (Base.script_InternalConsole.gameObject.activeInHierarchy) { return; }

        changeLook();

        activeTextElement = textElement;
        imageElement.sprite = Base.script_Main.UI_SpriteHighlight;

        Base.script_Manager_Input.activeTextElement = activeTextElement;
    }

    /// <summary>
    /// The left-click handler ends here, and nothing happens while the internal console is active.
    /// </summary>
    public void executeActiveTextElement() {
        if (Base.script_InternalConsole.gameObject.activeInHierarchy) { return; }

        if (activeTextElement == btn_OK_Text) {
            goBack();
            hide();
        }
    }

    public void goBack() {
        Base.script_Menu_Company_Employee.show();
        hide();
    }
}
