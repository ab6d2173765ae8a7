/*
 * A Yes/No dialog that persists across scene loads and registers itself on GameHelper.Base; it
 * confirms deleting a mail from the company overview menu. show preselects No and activates this
 * dialog's action map, and left/right input or pointer hover moves the selection between the two
 * buttons. On execute, Yes calls deleteMail on the overview menu. That call takes no argument, so
 * the mail that is deleted is decided by that menu's own state. Both answers then show the
 * overview again and hide the dialog.
 */
using UnityEngine;
using UnityEngine.UI;
using GamePlay;
using Assets.VirtualKeyboard;

public class Script_MsgBox_MailDelete : MonoBehaviour
{
    public Image btn_Yes_Image;
    public Image btn_No_Image;

    public Text btn_Yes_Text;
    public Text btn_No_Text;

    public Text text_Caption;
    public Text text_Message;

    /// <summary>
    /// Selected button's Text, compared by reference in executeActiveTextElement. It starts as No
    /// in Awake and is reset to No by every show.
    /// </summary>
    [HideInInspector]
    public Text activeTextElement;
    
    /// <summary>
    /// Language text is applied immediately and No is preselected; hide leaves the dialog inactive
    /// until show is called.
    /// </summary>
    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        GameHelper.Base.script_MsgBox_MailDelete = this;

        GameHelper.Language.OnLanguageChanged += OnLanguageChanged;
        changeLook();
        OnLanguageChanged(GameHelper.Language.getCurrentLanguageIndex());

        activeTextElement = btn_No_Text;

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

        btn_Yes_Text.text = language_Data.msgboxMailDelete_btn_Yes;
        btn_No_Text.text = language_Data.msgboxMailDelete_btn_No;

        text_Caption.text = language_Data.msgboxMailDelete_text_Caption;
        text_Message.text = language_Data.msgboxMailDelete_text_Message;
    }

    public void changeLook()
    {
        btn_Yes_Image.color = new Color(1, 1, 1, 1);
        btn_No_Image.color = new Color(1, 1, 1, 1);

        btn_Yes_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_No_Text.color = GameHelper.Base.script_Main.UI_color_normal;

        btn_Yes_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.Animation;
        btn_No_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.Animation;
    }

    public void show()
    {
        gameObject.SetActive(true);

        changeLook();

        // No is preselected, so confirming straight away keeps the mail.
        setActiveTextElement(btn_No_Text, btn_No_Image);

        // Also covers the case where the console is open and setActiveTextElement returned without
        // updating the input manager.
        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;

        GameHelper.Keybinding.activateActionMap(GameHelper.ActionMap.MsgBox_MailDelete);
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
    /// Left and right both toggle between the two buttons; the early return keeps the second check
    /// from undoing the first.
    /// </summary>
    public void moveElementLeft()
    {
        if (activeTextElement == btn_No_Text)
        {
            setActiveTextElement(btn_Yes_Text, btn_Yes_Image);
            return;
        }

        if (activeTextElement == btn_Yes_Text)
        {
            setActiveTextElement(btn_No_Text, btn_No_Image);
            return;
        }
    }

    public void moveElementRight()
    {
        if (activeTextElement == btn_Yes_Text)
        {
            setActiveTextElement(btn_No_Text, btn_No_Image);
            return;
        }

        if (activeTextElement == btn_No_Text)
        {
            setActiveTextElement(btn_Yes_Text , btn_Yes_Image);
            return;
        }
    }

    public void btn_Yes_PointerEnter()
    {
        setActiveTextElement(btn_Yes_Text, btn_Yes_Image);
    }

    /// <summary>
    /// Runs the current selection, which the pointer-enter handler has normally set to this button.
    /// </summary>
    public void btn_Yes_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_No_PointerEnter()
    {
        setActiveTextElement(btn_No_Text, btn_No_Image);
    }

    public void btn_No_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void setActiveTextElement(Text textElement, Image imageElement)
    {
        // Selection is frozen while the internal console is visible.
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy) return;

        changeLook();

        activeTextElement = textElement;
        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;
    }

    public void executeActiveTextElement()
    {
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy) return;

        // deleteMail runs before the overview is shown again. No reaches the same overview through
        // goBack without deleting anything.
        if (activeTextElement == btn_Yes_Text)
        {
            GameHelper.Base.script_Menu_Company_Overview.deleteMail();
            GameHelper.Base.script_Menu_Company_Overview.show();
            hide();
        }

        if (activeTextElement == btn_No_Text)
        {
            goBack();
        }
    }

    /// <summary>
    /// Leaves the dialog with no deletion; it is also the path taken by No.
    /// </summary>
    public void goBack()
    {
        GameHelper.Base.script_Menu_Company_Overview.show();
        hide();
    }

}
