/*
 * A one-button notice that persists across scene loads and registers itself on GameHelper.Base. It
 * shows a localized caption and message during profile creation. show selects OK and activates
 * this dialog's action map, and the move methods are empty because there is nothing else to
 * select. Executing OK, by click or by mapped input, reopens the profile-creation menu with
 * show(false) and hides the notice.
 */
using UnityEngine;
using UnityEngine.UI;
using GamePlay;
using Assets.VirtualKeyboard;

public class Script_MsgBox_ProfilesCreateCompanyimageNotSelected : MonoBehaviour
{

    public Image btn_OK_Image;

    public Text btn_OK_Text;

    public Text text_Caption;
    public Text text_Message;

    [HideInInspector]
    public Text activeTextElement;
    
    /// <summary>
    /// Language text is applied at once and OK is preselected; hide keeps the notice inactive until
    /// show is called.
    /// </summary>
    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        GameHelper.Base.script_MsgBox_ProfilesCreateCompanyimageNotSelected = this;

        GameHelper.Language.OnLanguageChanged += OnLanguageChanged;
        changeLook();
        OnLanguageChanged(GameHelper.Language.getCurrentLanguageIndex());

        activeTextElement = btn_OK_Text;

        hide();
    }
	
	void Start ()
    {
	}
	
	void Update ()
    {
	
	}

    public void OnLanguageChanged(int languageIndex)
    {
        GameHelper.LanguageData language_Data = GameHelper.Language.listLanguageData[languageIndex];

        btn_OK_Text.text = language_Data.msgboxProfilesCreateCompanyimageNotSelected_btn_OK;

        text_Caption.text = language_Data.msgboxProfilesCreateCompanyimageNotSelected_text_Caption;
        text_Message.text = language_Data.msgboxProfilesCreateCompanyimageNotSelected_text_Message;
    }

    public void changeLook()
    {
        btn_OK_Image.color = new Color(1, 1, 1, 1);

        btn_OK_Text.color = GameHelper.Base.script_Main.UI_color_normal;

        btn_OK_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.Animation;
    }

    public void show()
    {
        gameObject.SetActive(true);

        changeLook();

        setActiveTextElement(btn_OK_Text, btn_OK_Image);

        // Also covers the case where the console is open and setActiveTextElement returned without
        // updating the input manager.
        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;

        GameHelper.Keybinding.activateActionMap(GameHelper.ActionMap.MsgBox_ProfilesCreateCompanyimageNotSelected);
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

    /// <summary>
    /// Empty: with a single button, directional input leaves OK selected.
    /// </summary>
    public void moveElementLeft()
    {
    }

    public void moveElementRight()
    {
    }

    public void btn_OK_PointerEnter()
    {
        setActiveTextElement(btn_OK_Text, btn_OK_Image);
    }

    public void btn_OK_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void setActiveTextElement(Text textElement, Image imageElement)
    {
        // Ignored while the internal console is visible.
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy) return;

        changeLook();

        activeTextElement = textElement;
        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;
    }

    public void executeActiveTextElement()
    {
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy) return;
        
        // Awake and every call in this class set activeTextElement to btn_OK_Text, so this passes
        // whenever the console is closed.
        if (activeTextElement == btn_OK_Text)
        {
            GameHelper.Base.script_Menu_ProfilesCreate.show(false);
            hide();
        }
    }

}
