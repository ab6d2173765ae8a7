/*
 * An Accept/Cancel dialog that persists across scene loads and deletes a profile file whose path
 * is passed to show. show preselects Cancel and activates this dialog's action map. Accept deletes
 * the file if it exists and reopens the profiles-load menu with show(true); Cancel reopens it with
 * show(false). Unlike the similar dialogs, this one marks the selected button by swapping its
 * sprite to script_Main.UI_SpriteHighlight, restoring both buttons' saved sprites first.
 */
using UnityEngine;
using UnityEngine.UI;
using GamePlay;
using System.IO;
using Assets.VirtualKeyboard;

public class Script_MsgBox_ProfileDelete : MonoBehaviour {

    public Image btn_Accept_Image;
    public Image btn_Cancel_Image;

    public Text btn_Accept_Text;
    public Text btn_Cancel_Text;

    public Text text_Caption;
    public Text text_Message;

    /// <summary>
    /// Path given to the last show call and used only by btn_Yes_Click; it is not cleared on hide.
    /// </summary>
    private string fileToDelete;

    /// <summary>
    /// Sprites as configured on the buttons, captured in Awake before any highlight is applied, and
    /// used to restore the unselected look.
    /// </summary>
    private Sprite btn_Accept_Sprite;
    private Sprite btn_Cancel_Sprite;

    [HideInInspector]
    public Text activeTextElement;
    
    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        btn_Accept_Sprite = btn_Accept_Image.sprite;
        btn_Cancel_Sprite = btn_Cancel_Image.sprite;
        GameHelper.Base.script_MsgBox_ProfileDelete = this;

        GameHelper.Language.OnLanguageChanged += OnLanguageChanged;
        changeLook();
        OnLanguageChanged(GameHelper.Language.getCurrentLanguageIndex());

        // Assigned directly rather than through setActiveTextElement, so no highlight sprite is
        // set until show runs.
        activeTextElement = btn_Cancel_Text;
        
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

        btn_Accept_Text.text = language_Data.msgboxProfileDelete_btn_Accept;
        btn_Cancel_Text.text = language_Data.msgboxProfileDelete_btn_Cancel;

        text_Caption.text = language_Data.msgboxProfileDelete_text_Caption;
        text_Message.text = language_Data.msgboxProfileDelete_text_Message;
    }

    public void changeLook()
    {
        btn_Accept_Image.color = new Color(1, 1, 1, 1);
        btn_Cancel_Image.color = new Color(1, 1, 1, 1);

        btn_Accept_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_Cancel_Text.color = GameHelper.Base.script_Main.UI_color_normal;

        btn_Accept_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.Animation;
        btn_Cancel_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.Animation;
    }

    public void show(string filename)
    {
        gameObject.SetActive(true);

        changeLook();

        // set active text element to 'cancel' action - since this seems to be the 'safer' choice
        setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image);

        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;

        GameHelper.Keybinding.activateActionMap(GameHelper.ActionMap.MsgBox_ProfileDelete);

        // Stored after the selection step, so the path is updated even when the console is open
        // and the selection was not changed.
        fileToDelete = filename;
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
    /// Two buttons, so left toggles the selection; the return prevents the second check from
    /// flipping it back.
    /// </summary>
    public void moveElementLeft()
    {
        if (activeTextElement == btn_Cancel_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
            return;
        }

        if (activeTextElement == btn_Accept_Text)
        {
            setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image);
            return;
        }
    }

    public void moveElementRight()
    {
        if (activeTextElement == btn_Accept_Text)
        {
            setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image);
            return;
        }

        if (activeTextElement == btn_Cancel_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
            return;
        }
    }

    public void btn_Accept_PointerEnter()
    {
        setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
    }

    public void btn_Accept_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_Cancel_PointerEnter()
    {
        setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image);
    }

    public void btn_Cancel_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    /// <summary>
    /// Unlike the other dialogs, this one also swaps the button sprite to the highlight sprite;
    /// changeLook only resets colours, so both buttons first get back the sprites they had at Awake.
    /// </summary>
    public void setActiveTextElement(Text textElement, Image imageElement)
    {
        // When the console is open, the sprites are also left untouched, so the old highlight
        // stays.
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy) return;

        changeLook();

        btn_Accept_Image.sprite = btn_Accept_Sprite;
        btn_Cancel_Image.sprite = btn_Cancel_Sprite;

        activeTextElement = textElement;
        // The highlight is applied after both sprites are restored, so only one button shows it.
        // For example, moving from Cancel to Accept puts Cancel's saved sprite back and then
        // highlights Accept.
        imageElement.sprite = GameHelper.Base.script_Main.UI_SpriteHighlight;
        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;
    }

    public void executeActiveTextElement()
    {
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy) return;

        // The file is removed before the profile list is shown. If File.Delete throws, the
        // exception leaves this method before the list is shown and the dialog is hidden.
        if (activeTextElement == btn_Accept_Text)
        {
            btn_Yes_Click();
            GameHelper.Base.script_Menu_ProfilesLoad.show(true);
            hide();
        }

        if (activeTextElement == btn_Cancel_Text)
        {
            goBack();
        }
    }

    public void goBack()
    {
        GameHelper.Base.script_Menu_ProfilesLoad.show(false);
        hide();
    }

    /// <summary>
    /// File.Exists returns false for a missing file or a null path; in that case nothing is
    /// deleted, and Accept still proceeds to the profile list.
    /// </summary>
    public void btn_Yes_Click()
    {
        if (File.Exists(fileToDelete))
        {
            File.Delete(fileToDelete);
        }
    }

}
