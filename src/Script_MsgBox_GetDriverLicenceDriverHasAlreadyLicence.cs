/*
 * A one-button notice, kept across scene loads and hidden after Awake, whose texts come from the
 * msgboxGetDriverLicenceDriverHasAlreadyLicence entries of the current LanguageData and are
 * updated on each OnLanguageChanged event. show() makes it visible, highlights OK and switches key
 * bindings to this box's action map. Confirming OK shows the company employee menu and hides the
 * box.
 */
using UnityEngine;
using UnityEngine.UI;

using GameHelper;
using GameHelper.Economy;

public class Script_MsgBox_GetDriverLicenceDriverHasAlreadyLicence : MonoBehaviour {
    public Image btn_OK_Image;
    public Text  btn_OK_Text;
    public Text  text_Caption;
    public Text  text_Message;

    [HideInInspector] public Text activeTextElement;

    private void Awake() {
        DontDestroyOnLoad(gameObject);

        Base.script_MsgBox_GetDriverLicenceDriverHasAlreadyLicence = this;
        Language.OnLanguageChanged += OnLanguageChanged;
        changeLook();

        // Calling the handler once here fills the texts for the language already active, since the
        // subscription above only reacts when the event is raised.
        OnLanguageChanged(Language.getCurrentLanguageIndex());
        activeTextElement = btn_OK_Text;

        hide();
    }

    private void Start() {

    }

    private void Update() {

    }

    public void OnLanguageChanged(int languageIndex) {
        LanguageData languageData = Language.listLanguageData[languageIndex];
        btn_OK_Text.text    = languageData.msgboxGetDriverLicenceDriverHasAlreadyLicence_btn_OK;
        text_Caption.text   = languageData.msgboxGetDriverLicenceDriverHasAlreadyLicence_text_Caption;
        text_Message.text   = languageData.msgboxGetDriverLicenceDriverHasAlreadyLicence_text_Message;
    }

    /// <summary>
    /// Resets colours, fonts and the normal sprite from Base.script_Main, which also removes any
    /// highlight before a new one is set.
    /// </summary>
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
        Base.script_Manager_Input.activeTextElement = activeTextElement;

        Keybinding.activateActionMap(ActionMap.MsgBox_GetDriverLicenceDriverHasAlreadyLicence);
    }

    public void hide() {
        gameObject.SetActive(false);
    }

    public void moveElementUp() {

    }

    public void moveElementDown() {

    }

    /// <summary>
    /// Left and right are empty because OK is the only button to select.
    /// </summary>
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

    /// <summary>
    /// Hovering OK also goes through here; while the internal console is open nothing changes, not
    /// even the highlight.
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

        // goBack already hides the box, and the hide() that follows leaves the inactive object as
        // it is.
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
