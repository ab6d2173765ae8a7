/*
 * A one-button notice, kept across scene loads and registered in Base so other scripts can reach
 * it; it starts hidden. show() activates it, restyles the button, makes OK the active element in
 * both this box and the input manager, and then switches the key bindings to this box's action
 * map. Hovering the button goes through setActiveTextElement, and clicking it goes through
 * executeActiveTextElement. That second method reopens the profile-creation menu with show(false)
 * and hides the box.
 */
using UnityEngine;
using UnityEngine.UI;
using Rewired;
using GameHelper;

public class Script_MsgBox_ProfilesCreatePlayernameIsEmpty : MonoBehaviour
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
		
		Base.script_MsgBox_ProfilesCreatePlayernameIsEmpty = this;
		
		
		// The handler is subscribed here so later language switches relabel the box. The direct
		// call two lines down fills the labels for the language already active at startup.
		Language.OnLanguageChanged += OnLanguageChanged;
		
		changeLook();
		OnLanguageChanged(Language.getCurrentLanguageIndex());
		
		// OK is the only selectable element, so it is also the starting selection.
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
		
		btn_OK_Text.text = languageData.msgboxProfilesCreatePlayernameIsEmpty_btn_OK;
		
		text_Caption.text = languageData.msgboxProfilesCreatePlayernameIsEmpty_text_Caption;
		text_Message.text = languageData.msgboxProfilesCreatePlayernameIsEmpty_text_Message;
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
		
		// This call already copies the selection into the input manager, unless the internal
		// console is open. The assignment below repeats it without that check, so the manager
		// always points at this box's element after show().
		setActiveTextElement(btn_OK_Text, btn_OK_Image);
		
		Base.script_Manager_Input.activeTextElement = activeTextElement;
		
		Keybinding.activateActionMap(ActionMap.MsgBox_ProfilesCreatePlayernameIsEmpty);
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
		// While the internal console is active, hover and confirm do nothing, so console input
		// cannot move or trigger the box.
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
		
		
		// The check passes only when the element is this box's own OK text, so a selection left
		// over from elsewhere does nothing.
		if(activeTextElement == btn_OK_Text)
		{
			Base.script_Menu_ProfilesCreate.show(false);
			
			hide();
		}
    }
}
