/*
 * Quit confirmation box with localized texts. Accept ends the application, and cancel closes the
 * box through HideOverlay.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class MsgBoxQuitApplication : Menu {

    public Button btn_Accept;
    public Button btn_Cancel;
    public Text btn_Accept_Text;
    public Text btn_Cancel_Text;
    public Text text_Caption;
    public Text text_Message;

    public override void Awake() {
        base.Awake();
        btn_Accept.onClick.AddListener(() => {
            OnClick(() => {
                Quit();
            });
        });
        btn_Cancel.onClick.AddListener(() => {
            OnClick(() => {
                // HideOverlay pops the menu stack, so this box must be opened as an overlay with a
                // state pushed beneath it, or the pop throws.
                MenuManager.Instance.HideOverlay();
            });
        });
    }

    public override void SetLanguage(GameHelper.LanguageData langData) {
        btn_Accept_Text.text = langData.msgboxQuitApplication_btn_Accept;
        btn_Cancel_Text.text = langData.msgboxQuitApplication_btn_Cancel;
        text_Caption.text = langData.msgboxQuitApplication_text_Caption;
        text_Message.text = langData.msgboxQuitApplication_text_Message;
    }

    public override void SetLook() {
        btn_Accept_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_Cancel_Text.color = GameHelper.Base.script_Main.UI_color_normal;
    }

    void Quit() {
        // Application.Quit is ignored in the editor.
        Application.Quit();
    }
}
