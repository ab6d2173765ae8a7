/*
 * A one-button notice that registers itself as Base.script_MsgBox_BuyTruckTooLessCapital, survives
 * scene loads and starts hidden. Its caption, message and OK label come from the current
 * LanguageData and are rewritten whenever Language raises OnLanguageChanged. show() makes it
 * visible, restyles it, highlights OK, hands the active text to the input manager and switches key
 * bindings to this box's action map. Confirming OK hides it and sets the key bindings back to the
 * company vehicles menu map.
 */
using UnityEngine;
using UnityEngine.UI;

using GameHelper;

public class Script_MsgBox_BuyTruckTooLessCapital : MonoBehaviour {
    public Image btn_OK_Image;
    public Text  btn_OK_Text;
    public Text  text_Caption;
    public Text  text_Message;

    [HideInInspector] public Text activeTextElement;

    /// <summary>
    /// changeLook reads fonts, colours and sprites from Base.script_Main, so that object must
    /// already be set when Awake runs or this throws.
    /// </summary>
    private void Awake() {
        DontDestroyOnLoad(gameObject);

        Base.script_MsgBox_BuyTruckTooLessCapital = this;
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
        LanguageData languageData = Language.listLanguageData[languageIndex];
        btn_OK_Text.text    = languageData.msgboxBuyTruckTooLessCapital_btn_OK;
        text_Caption.text   = languageData.msgboxBuyTruckTooLessCapital_text_Caption;
        text_Message.text   = languageData.msgboxBuyTruckTooLessCapital_text_Message;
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
        // setActiveTextElement returns early while the internal console is open, so in that case
        // only this line passes the current active element to the input manager.
        Base.script_Manager_Input.activeTextElement = activeTextElement;

        Keybinding.activateActionMap(ActionMap.MsgBox_BuyTruckTooLessCapital);
    }

    public void hide() {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// The four move methods do nothing because a single button leaves nowhere to move.
    /// </summary>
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

    public void executeActiveTextElement() {
        if (Base.script_InternalConsole.gameObject.activeInHierarchy) { return; }

        if (activeTextElement == btn_OK_Text) {
            goBack();
            hide();
        }
    }

    /// <summary>
    /// Only the key bindings go back to the vehicles menu map and no menu is shown here;
    /// executeActiveTextElement calls hide() again afterwards.
    /// </summary>
    public void goBack() {
        hide();
        Keybinding.activateActionMap(ActionMap.Menu_Company_Vehicles);
    }
}
