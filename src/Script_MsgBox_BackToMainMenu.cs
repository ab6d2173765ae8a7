/*
 * Drives a two-button box that confirms a return to the main menu. Awake registers it in Base,
 * localises it and hides it. show selects Cancel and switches input to this box's action map,
 * leaving time scale and cursor untouched. Left and right both toggle between the buttons; Accept
 * hides the box and calls the in-game menu's quit handler, while Cancel shows the in-game menu
 * again.
 */
using GameHelper;
using System;
using UnityEngine;
using UnityEngine.UI;

public class Script_MsgBox_BackToMainMenu : MonoBehaviour
{
    public Image btn_Accept_Image;

    public Image btn_Cancel_Image;

    public Text btn_Accept_Text;

    public Text btn_Cancel_Text;

    public Text text_Caption;

    public Text text_Message;

    /// <summary>
    /// Currently selected button text; it is set to Cancel in Awake and again on each show.
    /// </summary>
    [HideInInspector]
    public Text activeTextElement;

    public Script_MsgBox_BackToMainMenu()
    {
    }

    private void Awake()
    {
        UnityEngine.Object.DontDestroyOnLoad(base.gameObject);
        Base.script_MsgBox_BackToMainMenu = this;
        Language.OnLanguageChanged += new delegate_OnLanguageChanged(this.OnLanguageChanged);
        this.changeLook();
        this.OnLanguageChanged(Language.getCurrentLanguageIndex());
        this.activeTextElement = this.btn_Cancel_Text;
        this.hide();
    }

    private void Start()
    {
    }

    private void Update()
    {
    }

    public void OnLanguageChanged(int languageIndex)
    {
        LanguageData item = Language.listLanguageData[languageIndex];
        this.btn_Accept_Text.text = item.msgboxBackToMainMenu_btn_Accept;
        this.btn_Cancel_Text.text = item.msgboxBackToMainMenu_btn_Cancel;
        this.text_Caption.text = item.msgboxBackToMainMenu_text_Caption;
        this.text_Message.text = item.msgboxBackToMainMenu_text_Message;
    }

    public void changeLook()
    {
        this.btn_Accept_Text.color = Base.script_Main.UI_color_normal;
        this.btn_Cancel_Text.color = Base.script_Main.UI_color_normal;
        this.btn_Accept_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        this.btn_Cancel_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
    }

    public void show()
    {
        base.gameObject.SetActive(true);
        this.changeLook();
        this.setActiveTextElement(this.btn_Cancel_Text);
        Base.script_Manager_Input.activeTextElement = this.activeTextElement;
        Keybinding.activateActionMap(ActionMap.MsgBox_BackToMainMenu);
    }

    public void hide()
    {
        base.gameObject.SetActive(false);
    }

    public void moveElementUp()
    {
    }

    public void moveElementDown()
    {
    }

    /// <summary>
    /// With only two buttons, left and right both swap the selection, Cancel to Accept and Accept
    /// to Cancel; any other element is left as it is.
    /// </summary>
    public void moveElementLeft()
    {
        if (this.activeTextElement == this.btn_Cancel_Text)
        {
            this.setActiveTextElement(this.btn_Accept_Text);
            return;
        }
        if (this.activeTextElement == this.btn_Accept_Text)
        {
            this.setActiveTextElement(this.btn_Cancel_Text);
            return;
        }
    }

    public void moveElementRight()
    {
        if (this.activeTextElement == this.btn_Accept_Text)
        {
            this.setActiveTextElement(this.btn_Cancel_Text);
            return;
        }
        if (this.activeTextElement == this.btn_Cancel_Text)
        {
            this.setActiveTextElement(this.btn_Accept_Text);
            return;
        }
    }

    public void btn_Accept_PointerEnter()
    {
        this.setActiveTextElement(this.btn_Accept_Text);
    }

    public void btn_Accept_PointerLeftClick()
    {
        this.executeActiveTextElement();
    }

    public void btn_Cancel_PointerEnter()
    {
        this.setActiveTextElement(this.btn_Cancel_Text);
    }

    public void btn_Cancel_PointerLeftClick()
    {
        this.executeActiveTextElement();
    }

    /// <summary>
    /// Ignored while the internal console is open. Otherwise changeLook resets both button colours,
    /// and the choice is stored here and in the input manager.
    /// </summary>
    public void setActiveTextElement(Text textElement)
    {
        if (Base.script_InternalConsole.gameObject.activeInHierarchy)
        {
            return;
        }
        this.changeLook();
        this.activeTextElement = textElement;
        Base.script_Manager_Input.activeTextElement = this.activeTextElement;
    }

    /// <summary>
    /// Accept hides this box before calling btn_Quit_Click; Cancel goes through goBack.
    /// </summary>
    public void executeActiveTextElement()
    {
        if (Base.script_InternalConsole.gameObject.activeInHierarchy)
        {
            return;
        }
        if (this.activeTextElement == this.btn_Accept_Text)
        {
            this.hide();
            Base.script_Menu_Ingame.btn_Quit_Click();
        }
        if (this.activeTextElement == this.btn_Cancel_Text)
        {
            this.goBack();
        }
    }

    /// <summary>
    /// Shows the in-game menu first, then hides this box.
    /// </summary>
    public void goBack()
    {
        Base.script_Menu_Ingame.show();
        this.hide();
    }
}
