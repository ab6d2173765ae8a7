/*
 * A one-button notice, kept across scene loads and registered in Base. It starts hidden, and
 * show() selects OK and activates this box's action map. Hovering and clicking feed
 * setActiveTextElement and executeActiveTextElement. Confirming goes through goBack.
 */
using UnityEngine;
using UnityEngine.UI;
using Rewired;
using GameHelper;

/// <summary>
/// Notice shown when the store client failed to start; OK hides the box and returns to the main
/// menu.
/// </summary>
public class Script_MsgBox_SteamNotInitialized : MonoBehaviour
{
	public Image btn_OK_Image;
	
	public Text btn_OK_Text;
	
	public Text text_Caption;
	public Text text_Message;
	
	[HideInInspector]
	public Text activeTextElement;
	
	private void Awake()
	{
		DontDestroyOnLoad(gameObject);
		
		Base.script_MsgBox_SteamNotInitialized = this;
		
		
		// The handler is registered for later language changes. The direct call two lines down
		// sets the texts for the language active now.
		Language.OnLanguageChanged += OnLanguageChanged;
		
		changeLook();
		OnLanguageChanged(Language.getCurrentLanguageIndex());
		
		// OK is the only element, so it is the initial selection.
		activeTextElement = btn_OK_Text;
		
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
		
		btn_OK_Text.text = languageData.msgboxSteamNotInitialized_btn_OK;
		
		text_Caption.text = languageData.msgboxSteamNotInitialized_text_Caption;
		text_Message.text = languageData.msgboxSteamNotInitialized_text_Message;
	}
	
	public void changeLook()
	{
		btn_OK_Image.color = new Color(1, 1, 1, 1);
		btn_OK_Text.color = Base.script_Main.UI_color_normal;

        btn_OK_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
	}
	
	public void show()
	{
		gameObject.SetActive(true);
		
		changeLook();
		
		// The input manager receives the selection here, unless the internal console is open. The
		// next line assigns it again without that check.
		setActiveTextElement(btn_OK_Text, btn_OK_Image);
		
		Base.script_Manager_Input.activeTextElement = activeTextElement;
		
		Keybinding.activateActionMap(ActionMap.MsgBox_SteamNotInitialized);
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
		// If the internal console is active, the call returns before changing the look or the
		// selection.
		if(Base.script_InternalConsole.gameObject.activeInHierarchy == true)
		{
			return;
		}
		
		
		changeLook();
		
		
		activeTextElement = textElement;
		Base.script_Manager_Input.activeTextElement = activeTextElement;		
	}
	
	public void executeActiveTextElement()
	{
		if(Base.script_InternalConsole.gameObject.activeInHierarchy == true)
		{
			return;
		}
		
		
		// Only the box's own OK text leads to goBack. Any other active element does nothing.
		if(activeTextElement == btn_OK_Text)
		{
            goBack();
        }
    }
	
	/// <summary>
	/// The main menu stays visible behind the box; show() gives it back its input map.
	/// </summary>
	public void goBack()
	{	
		Base.script_Menu_Main.show();
		
		hide();
    }
}
