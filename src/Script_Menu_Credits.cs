/*
 * Runs a credits screen that survives scene loads, registers itself in GameHelper.Base and scrolls
 * its content upward in a loop while active. show() resets the scroll, highlights the close button
 * and activates the credits action map. The close button returns to the main menu, whether it is
 * clicked or its action comes through executeActiveTextElement. Texts are refreshed each time the
 * language-changed event fires.
 */
using UnityEngine;
using UnityEngine.UI;

public class Script_Menu_Credits : MonoBehaviour
{
    public Image btn_Close_Image;
    public Text btn_Close_Text;
    public Text text_Title;
    public Text text_SubTitle_daldavex;
    public Text text_SubTitle_additional;
    public Text text_Hint;

    /// <summary>
    /// currentY starts at startY and jumps back to it once it reaches endY. With a positive
    /// scrollSpeed, an endY at or below startY makes the content snap back on every frame.
    /// </summary>
    public float startY;
    public float endY;
    private float currentY;

    public float scrollSpeed;

    public RectTransform rectContentToScroll;

    [HideInInspector]
    public Text activeTextElement;

    private void Awake()
    {
        DontDestroyOnLoad(gameObject);

        GameHelper.Base.script_Menu_Credits = this;

        GameHelper.Language.OnLanguageChanged += OnLanguageChanged;
        changeLook();
        OnLanguageChanged(GameHelper.Language.getCurrentLanguageIndex());

        activeTextElement = btn_Close_Text;

        // Hidden only after it registers and subscribes, so the menu can still be found and kept
        // translated while inactive.
        hide();
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (gameObject.activeInHierarchy)
        {
            // Example: with scrollSpeed 50, startY -400 and endY 1200, one pass takes 1600 / 50 =
            // 32 seconds at any frame rate, because the step is scaled by Time.deltaTime.
            currentY += scrollSpeed * Time.deltaTime;
            if (currentY >= endY)
            {
                currentY = startY;
            }
            rectContentToScroll.localPosition = new Vector3(0f, currentY, 0f);
        }
    }

    public void OnLanguageChanged(int languageIndex)
    {
        GameHelper.LanguageData data = GameHelper.Language.listLanguageData[languageIndex];
        btn_Close_Text.text = data.menuCredits_btn_Close;
        text_Title.text = data.menuCredits_text_Title;
        text_SubTitle_daldavex.text = data.menuCredits_text_SubTitle_daldavex;
        text_SubTitle_additional.text = data.menuCredits_text_SubTitle_additional;
        text_Hint.text = data.menuCredits_text_Hint;
    }

    public void changeLook()
    {
        text_Title.color = GameHelper.Base.script_Main.UI_color_normal;
        text_SubTitle_daldavex.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_Close_Text.color = GameHelper.Core.color_normal;

        // button
        btn_Close_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;

        // UI image
        btn_Close_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
    }

    public void show()
    {
        gameObject.SetActive(true);
        changeLook();

        // activate element
        setActiveTextElement(btn_Close_Text, btn_Close_Image);

        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;

        GameHelper.Keybinding.activateActionMap(GameHelper.ActionMap.Menu_Credits);

        // reset Highlighting
        setActiveTextElement(btn_Close_Text, btn_Close_Image);

        // Resetting both the position and the counter makes each opening start from startY rather
        // than where the last scroll stopped.
        rectContentToScroll.localPosition = new Vector3(0f, startY, 0f);
        currentY = startY;
    }

    public void hide()
    {
        gameObject.SetActive(false);
    }

    public void moveElementUp()
    {
    }

    public void moveElementDown()
    {
    }

    public void moveElementLeft()
    {
    }

    public void moveElementRight()
    {
    }

    public void btn_Close_PointerEnter()
    {
        setActiveTextElement(btn_Close_Text, btn_Close_Image);
    }

    public void btn_Close_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    /// <summary>
    /// changeLook first puts the button back to its normal sprite, so only the element passed in
    /// ends up with the highlight sprite.
    /// </summary>
    public void setActiveTextElement(Text textElement, Image imageElement)
    {
        // Don't do anything if console is open
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy)
        {
            return;
        }

        // change Looks of last Element
        changeLook();

        activeTextElement = textElement;
        imageElement.sprite = GameHelper.Base.script_Main.UI_SpriteHighlight;

        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;
    }

    public void executeActiveTextElement()
    {
        // Don't do anything if console is open
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy)
        {
            return;
        }

        // execute Action
        if (activeTextElement == btn_Close_Text)
        {
            goBack();
        }
    }

    public void goBack()
    {
        GameHelper.Base.script_Menu_Main.show();
        hide();
    }
}
