/*
 * Notice box with one localized OK button that closes it through HideOverlay, returning input to
 * the menu it was shown over.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class MsgBoxSteamNotInitialized : Menu {

    public Button btn_Cancel;
    public Text text_Cancel;
    public Text text_Caption;
    public Text text_Message;
    
    public override void Awake() {
        base.Awake();
        btn_Cancel.onClick.AddListener(() => {
            OnClick(() => {
                // Requires the box to have been opened with ShowAsOverlay, whose pushed state is
                // popped here.
                MenuManager.Instance.HideOverlay();
            });
        });
    }

    public override void SetLanguage(GameHelper.LanguageData langData) {
        text_Cancel.text = langData.msgboxSteamNotInitialized_btn_OK;
        text_Caption.text = langData.msgboxSteamNotInitialized_text_Caption;
        text_Message.text = langData.msgboxSteamNotInitialized_text_Message;
    }

    public override void SetLook() {
        text_Cancel.color = GameHelper.Base.script_Main.UI_color_normal;
    }
}
