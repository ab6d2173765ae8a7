/*
 * A one-button notice with the same lifecycle as the other single-OK boxes: it is registered in
 * Base on Awake, survives scene loads and starts hidden. show() makes OK the active element and
 * activates this box's action map. Confirming through executeActiveTextElement returns to the
 * profile-creation menu with show(false) and hides the box.
 */
using UnityEngine;
using UnityEngine.UI;
using Rewired;
using GameHelper;

public class Script_MsgBox_ProfilesCreateTruckBrandNotSelected : MonoBehaviour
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
		
		Base.script_MsgBox_ProfilesCreateTruckBrandNotSelected = this;
		
		
		// The event subscription keeps the texts current on later language changes. The call two
		// lines down sets them once for the current language.
		Language.OnLanguageChanged += OnLanguageChanged;
		
		changeLook();
		OnLanguageChanged(Language.getCurrentLanguageIndex());
		
		// OK is the single choice, so it starts selected.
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
		
		btn_OK_Text.text = languageData.msgboxProfilesCreateTruckBrandNotSelected_btn_OK;
		
		text_Caption.text = languageData.msgboxProfilesCreateTruckBrandNotSelected_text_Caption;
		text_Message.text = languageData.msgboxProfilesCreateTruckBrandNotSelected_text_Message;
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
		
		// The input manager's active element is assigned both inside this call and again on the
		// next line. The second assignment also runs when the internal console is open, because
		// the guard does not cover it.
		setActiveTextElement(btn_OK_Text, btn_OK_Image);
		
		Base.script_Manager_Input.activeTextElement = activeTextElement;
		
		Keybinding.activateActionMap(ActionMap.MsgBox_ProfilesCreateTruckBrandNotSelected);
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
		// An open internal console blocks selection changes, so typing there leaves the box alone.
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
		
		
		// Only this box's OK text triggers the return, and any other active element is ignored.
		if(activeTextElement == btn_OK_Text)
		{
			Base.script_Menu_ProfilesCreate.show(false);
			
			hide();
		}
    }
}
