/*
 * Credits panel that scrolls its content upward while active and wraps it back to startY once it
 * reaches endY. Hide resets the position so the credits restart from the top, and the close button
 * returns to the previous menu.
 */
using GameHelper;
using UnityEngine;
using UnityEngine.UI;

public class MenuCredits : Menu
{
    public Button btn_Close;
    public Text btn_Close_Text;

    public Text text_Title;
    public Text text_SubTitle_daldavex;
    public Text text_SubTitle_additional;
    public Text text_Hint;

    [HideInInspector]
    public Text activeTextElement;

    public float scrollSpeed = 1.5f;
    public float startY;
    public float endY;
    public RectTransform rectContentToScroll;

    public override void Awake()
    {
        base.Awake();
        btn_Close.onClick.AddListener(() => { OnClick(() => { MenuManager.Instance.ShowLastMenu(); }); });
    }

    private void Update()
    {
        if (gameObject.activeSelf)
        {
            // The check runs before the move, so content may overshoot endY by one step before it
            // wraps.
            if (rectContentToScroll.localPosition.y >= endY)
            {
                rectContentToScroll.localPosition = Vector3.up * startY;
            }
            // This is a step per frame and ignores time, so at 60 fps a speed of 1.5 moves 90
            // units per second, and the rate changes with frame rate.
            rectContentToScroll.Translate(Vector3.up * scrollSpeed);
        }
    }

    public override void SetLanguage(LanguageData langData)
    {
        btn_Close_Text.text = langData.menuCredits_btn_Close;
        text_Title.text = langData.menuCredits_text_Title;
        text_SubTitle_daldavex.text = langData.menuCredits_text_SubTitle_daldavex;
        text_SubTitle_additional.text = langData.menuCredits_text_SubTitle_additional;
        text_Hint.text = langData.menuCredits_text_Hint;
    }

    public override void Hide(bool interactable = false)
    {
        rectContentToScroll.localPosition = Vector3.up * startY;
        base.Hide(interactable);
    }

    public override void SetLook()
    {
        text_Title.color = Base.script_Main.UI_color_normal;
        text_SubTitle_daldavex.color = Base.script_Main.UI_color_normal;
    }
}
