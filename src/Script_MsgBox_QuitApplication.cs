/*
 * A two-button confirmation for quitting, kept across scene loads and registered in Base. Awake
 * and show() both preselect Cancel. Left and right keys flip the selection between the two
 * buttons, and hovering selects a button directly. executeActiveTextElement acts on the selected
 * element. Accept calls Application.Quit and hides the box. Cancel goes back to the main menu
 * through goBack.
 */
using UnityEngine;
using UnityEngine.UI;
using Rewired;
using GameHelper;

public class Script_MsgBox_QuitApplication : MonoBehaviour
{
	public Image btn_Accept_Image;
	public Image btn_Cancel_Image;
	
	public Text btn_Accept_Text;
	public Text btn_Cancel_Text;
	
	public Text text_Caption;
	public Text text_Message;
	
	[HideInInspector]
	public Text activeTextElement;
	
	private void Awake()
	{
		DontDestroyOnLoad(gameObject);
		
		Base.script_MsgBox_QuitApplication = this;
		
		
		// The subscription covers later language changes, and the direct call covers the current
		// one.
		Language.OnLanguageChanged += OnLanguageChanged;
		
		changeLook();
		OnLanguageChanged(Language.getCurrentLanguageIndex());
		
		// Cancel is the default, so confirming straight away does not end the application.
		activeTextElement = btn_Cancel_Text;
		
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
		
		btn_Accept_Text.text = languageData.msgboxQuitApplication_btn_Accept;
		btn_Cancel_Text.text = languageData.msgboxQuitApplication_btn_Cancel;
		
		text_Caption.text = languageData.msgboxQuitApplication_text_Caption;
		text_Message.text = languageData.msgboxQuitApplication_text_Message;
	}
	
	public void changeLook()
	{
		btn_Accept_Image.color = new Color(1, 1, 1, 1);
		btn_Cancel_Image.color = new Color(1, 1, 1, 1);
		
		btn_Accept_Text.color = Base.script_Main.UI_color_normal;
		btn_Cancel_Text.color = Base.script_Main.UI_color_normal;

        btn_Accept_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_Cancel_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
	}
	
	public void show()
	{
		gameObject.SetActive(true);
		
		changeLook();
		
		// Each time the box opens, the selection resets to Cancel, whatever was chosen last time.
		setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image);
		
		Base.script_Manager_Input.activeTextElement = activeTextElement;
		
		Keybinding.activateActionMap(ActionMap.MsgBox_QuitApplication);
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
		// With two buttons, left and right both toggle the selection. The early return matters: if
		// Cancel is active and this branch selects Accept, then without the return the next check
		// would see Accept and switch straight back to Cancel.
		if(activeTextElement == btn_Cancel_Text)
		{
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);

            return;
        }
		
		
		if(activeTextElement == btn_Accept_Text)
		{
            setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image);

            return;
        }
	}
	
	public void moveElementRight()
	{
		// This mirrors moveElementLeft. The return again stops the second check from undoing the
		// first change.
		if(activeTextElement == btn_Accept_Text)
		{
            setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image);

            return;
        }
		
		
		if(activeTextElement == btn_Cancel_Text)
		{
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);

            return;
        }
	}
	
	public void btn_Accept_PointerEnter()
	{
		setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
	}
	
	/// <summary>
	/// Both click handlers run whatever element is selected. Hovering over a button has already
	/// selected it, so a click acts on the button under the pointer.
	/// </summary>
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
	
	public void setActiveTextElement(Text textElement, Image imageElement)
	{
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
		
		
		if(activeTextElement == btn_Accept_Text)
		{
			// Application.Quit has no effect inside the editor. In that case the box is simply
			// hidden.
			Application.Quit();
            
            hide();
        }
		
		
		if(activeTextElement == btn_Cancel_Text)
		{
            goBack();
        }
    }
	
	/// <summary>
	/// The main menu is shown first, and then this box is hidden.
	/// </summary>
	public void goBack()
	{
		Base.script_Menu_Main.show();
		
		hide();
    }
}
