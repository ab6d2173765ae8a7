/*
 * A yes/no box that asks before resetting the input settings. It is kept across scene loads and
 * registered in Base, and No is preselected. Unlike the one-button boxes, changeLook here also
 * sets fonts and text colours and resets both button sprites to the normal sprite.
 * setActiveTextElement then places the highlight sprite on the chosen button, so only one button
 * looks selected at a time. Yes calls reset() on the options-input menu before reopening it, and
 * No only reopens it.
 */
using UnityEngine;
using UnityEngine.UI;
using Rewired;
using GameHelper;

public class Script_MsgBox_ResetInput : MonoBehaviour
{
	public Image btn_Yes_Image;
	public Image btn_No_Image;
	
	public Text btn_Yes_Text;
	public Text btn_No_Text;
	
	public Text text_Caption;
	public Text text_Message;
	
	[HideInInspector]
	public Text activeTextElement;
	
	private void Awake()
	{
		DontDestroyOnLoad(gameObject);
		
		Base.script_MsgBox_ResetInput = this;
		
		
		// Subscribing keeps the labels in sync with later language changes. The call two lines
		// down applies the current language now.
		Language.OnLanguageChanged += OnLanguageChanged;
		
		changeLook();
		OnLanguageChanged(Language.getCurrentLanguageIndex());
		
		// No is the safe default, so confirming at once does not reset anything.
		activeTextElement = btn_No_Text;
		
		hide();
	}
	
	void Start()
	{	
	}
	
	void Update()
	{	
	}
	
	public void OnLanguageChanged(int languageIndex)
	{		
		LanguageData languageData = Language.listLanguageData[languageIndex];
		
		btn_Yes_Text.text = languageData.msgboxResetInput_btn_Yes;
		btn_No_Text.text = languageData.msgboxResetInput_btn_No;
		
		text_Caption.text = languageData.msgboxResetInput_text_Caption;
		text_Message.text = languageData.msgboxResetInput_text_Message;
	}
	
	/// <summary>
	/// All shared styling comes from Base.script_Main, so one call restyles every label and button.
	/// Setting both sprites to UI_SpriteNormal clears any earlier highlight.
	/// </summary>
	public void changeLook()
	{
		btn_Yes_Image.color = new Color(1, 1, 1, 1);
		btn_No_Image.color = new Color(1, 1, 1, 1);
		
		btn_Yes_Text.color = Base.script_Main.UI_color_normal;
		btn_No_Text.color = Base.script_Main.UI_color_normal;
		
		btn_Yes_Text.font = Base.script_Main.UI_Font;
		btn_No_Text.font = Base.script_Main.UI_Font;
		
		text_Caption.color = Base.script_Main.UI_color_normal;
		text_Message.color = Base.script_Main.UI_color_normal;
		
		text_Caption.font = Base.script_Main.UI_Font;
		text_Message.font = Base.script_Main.UI_Font;

        btn_Yes_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_No_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
		
		btn_Yes_Image.sprite = Base.script_Main.UI_SpriteNormal;
		btn_No_Image.sprite = Base.script_Main.UI_SpriteNormal;
	}
	
	public void show()
	{
		gameObject.SetActive(true);
		
		changeLook();
		
		// Both sprites are reset before No gets the highlight, so each opening starts with only No
		// marked.
		setActiveTextElement(btn_No_Text, btn_No_Image);
		
		Base.script_Manager_Input.activeTextElement = activeTextElement;
		
		Keybinding.activateActionMap(ActionMap.MsgBox_ResetInput);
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
		// The two buttons toggle. For example, with No active, changeLook resets both sprites,
		// then Yes becomes active and gets UI_SpriteHighlight. The return stops the second check
		// from switching back to No.
		if(activeTextElement == btn_No_Text)
		{
            setActiveTextElement(btn_Yes_Text, btn_Yes_Image);

			return;
        }
		
		
		if(activeTextElement == btn_Yes_Text)
		{
			setActiveTextElement(btn_No_Text, btn_No_Image);

			return;
        }
	}
	
	/// <summary>
	/// This mirrors moveElementLeft, and the return keeps one call to exactly one switch.
	/// </summary>
	public void moveElementRight()
	{
		if(activeTextElement == btn_Yes_Text)
		{
			setActiveTextElement(btn_No_Text, btn_No_Image);

			return;
        }
		
		
		if(activeTextElement == btn_No_Text)
		{
			setActiveTextElement(btn_Yes_Text, btn_Yes_Image);

			return;
        }
	}
	
	public void btn_Yes_PointerEnter()
	{
		setActiveTextElement(btn_Yes_Text, btn_Yes_Image);
	}
	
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
		if(Base.script_InternalConsole.gameObject.activeInHierarchy == true)
		{
			return;
		}
		
		
		// Order matters here: changeLook first puts the normal sprite on both buttons, and only
		// then does the chosen image get the highlight. Done the other way round, changeLook would
		// wipe the new highlight.
		changeLook();
		
		
		activeTextElement = textElement;
		imageElement.sprite = Base.script_Main.UI_SpriteHighlight;
		Base.script_Manager_Input.activeTextElement = activeTextElement;		
	}
	
	public void executeActiveTextElement()
	{
		if(Base.script_InternalConsole.gameObject.activeInHierarchy == true)
		{
			return;
		}
		
		
		if(activeTextElement == btn_Yes_Text)
		{
			// The reset happens before show(false, 0), so the reopened options-input menu is shown
			// after the reset.
			btn_Yes_Click();
			
			Base.script_Menu_Options_Input.show(false, 0);
			
			hide();
        }
		
		
		if(activeTextElement == btn_No_Text)
		{
            goBack();
        }
    }
	
	/// <summary>
	/// Cancelling reopens the options-input menu with the same arguments as the Yes path, but
	/// without calling reset().
	/// </summary>
	public void goBack()
	{
        Base.script_Menu_Options_Input.show(false, 0);
        
        hide();
    }
	
	public void btn_Yes_Click()
	{
        Base.script_Menu_Options_Input.reset();
    }
}
