/*
 * A one-button notice, kept across scene loads and hidden after Awake, whose caption, message and
 * OK label come from the msgboxCanNotFireFirstDriver entries of the current LanguageData. show()
 * makes it visible, resets every widget to the normal look, highlights OK and switches key
 * bindings to this box's action map. Pointer entry, the left and right moves and the OK click all
 * go through setActiveTextElement and executeActiveTextElement, which ignore input while the
 * internal console is open. Closing it shows the company employee menu before hiding the box.
 */
using UnityEngine;
using UnityEngine.UI;

using GameHelper;
using GameHelper.Economy;

public class Script_MsgBox_CanNotFireFirstDriver : MonoBehaviour {
    public Image btn_OK_Image;
    public Text  btn_OK_Text;
    public Text  text_Caption;
    public Text  text_Message;

    [HideInInspector] public Text activeTextElement;

    private void Awake() {
        DontDestroyOnLoad(gameObject);

        Base.script_MsgBox_CanNotFireFirstDriver = this;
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

    public void OnLanguageChanged(int languageIndex) {
        LanguageData languageData   = Language.listLanguageData[languageIndex];
        btn_OK_Text.text            = languageData.msgboxCanNotFireFirstDriver_btn_OK;
        text_Caption.text           = languageData.msgboxCanNotFireFirstDriver_text_Caption;
        text_Message.text           = languageData.msgboxCanNotFirefirstDriver_text_Message;
    }

    public void changeLook() {
        btn_OK_Image.color      = new Color(1f, 1f, 1f, 1f);
        btn_OK_Text.color       = Base.script_Main.UI_color_normal;
        btn_OK_Text.font        = Base.script_Main.UI_Font;
        text_Caption.color      = Base.script_Main.UI_color_normal;
        text_Message.color      = Base.script_Main.UI_color_normal;
        text_Caption.font       = Base.script_Main.UI_Font;
        text_Message.font       = Base.script_Main.UI_Font;

        btn_OK_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_OK_Image.sprite = Base.script_Main.UI_SpriteNormal;
    }

    public void show() {
        gameObject.SetActive(true);

        changeLook();
        setActiveTextElement(btn_OK_Text, btn_OK_Image);
        Base.script_Manager_Input.activeTextElement = activeTextElement;

        Keybinding.activateActionMap(ActionMap.MsgBox_CanNotFireFirstDriver);
    }

    public void hide() {
        gameObject.SetActive(false);
    }

    public void moveElementUp() {

    }

    public void moveElementDown() {

    }

    /// <summary>
    /// With a single button, left and right both re-select OK, which only re-applies the highlight
    /// and re-sends OK to the input manager.
    /// </summary>
    public void moveElementLeft() {
        if (activeTextElement == btn_OK_Text) {
            setActiveTextElement(btn_OK_Text, btn_OK_Image);
            return;
        }
    }

    public void moveElementRight() {
        if (activeTextElement == btn_OK_Text) {
            setActiveTextElement(btn_OK_Text, btn_OK_Image);
            return;
        }
    }

    public void btn_OK_PointerEnter() {
        setActiveTextElement(btn_OK_Text, btn_OK_Image);
    }

    public void btn_OK_PointerLeftClick() {
        executeActiveTextElement();
    }

    /// <summary>
    /// Returning while the console is open leaves the box's highlight and active element unchanged,
    /// so input during console use does not move or trigger it.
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

        if (activeTextElement == btn_OK_Text) {
            goBack();
            hide();
            return;
        }
    }

    /// <summary>
    /// The employee menu is shown first and this box is hidden after it; executeActiveTextElement
    /// then hides again, which leaves an already inactive object as it is.
    /// </summary>
    public void goBack() {
        Base.script_Menu_Company_Employee.show();
        hide();
    }
}
