/*
 * Roadmap panel with a localized title, hint and close button. Closing pops the manager's stack
 * through ShowLastMenu, so a pushed state must lie beneath it. SetLook leaves colors unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuRoadmap : Menu {

    public Button btn_Close;
    public Text btn_Close_Text;
    public Text text_Title;
    public Text text_Hint;
    [HideInInspector]
    public Text activeTextElement     = null;

    public override void Awake() {
        base.Awake();
        btn_Close.onClick.AddListener(() => {
            OnClick(() => {
                MenuManager.Instance.ShowLastMenu();
            });
        });
    }

    public override void SetLanguage(GameHelper.LanguageData langData) {
        text_Title.text = langData.menuRoadmap_text_Title;
        text_Hint.text = langData.menuRoadmap_text_Hint;
        btn_Close_Text.text = langData.menuRoadmap_btn_Close;
    }

    public override void SetLook() {
    }

}
