/*
 * A yes/no box that confirms switching the driven truck. Its styling and selection work like the
 * other yes/no boxes: changeLook resets both buttons, setActiveTextElement highlights the chosen
 * one, and No is preselected. Choosing Yes tears down the current streamed scene objects, stores
 * the truck and trailer picked in the company-vehicles menu into the profile, saves it, loads
 * scene 4 and hides the box. Choosing No returns to the company-vehicles menu.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Rewired;
using GameHelper;

public class Script_MsgBox_SwitchTruck : MonoBehaviour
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
		
		Base.script_MsgBox_SwitchTruck = this;
		
		
		// The subscription keeps the labels current, and the direct call fills them for the
		// current language.
		Language.OnLanguageChanged += OnLanguageChanged;
		
		changeLook();
		OnLanguageChanged(Language.getCurrentLanguageIndex());
		
		// No is the default, so an accidental confirm keeps the current truck.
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
		
		btn_Yes_Text.text = languageData.msgboxSwitchTruck_btn_Yes;
		btn_No_Text.text = languageData.msgboxSwitchTruck_btn_No;
		
		text_Caption.text = languageData.msgboxSwitchTruck_text_Caption;
		text_Message.text = languageData.msgboxSwitchTruck_text_Message;
	}
	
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
		
		// Each opening resets the selection and highlight to No.
		setActiveTextElement(btn_No_Text, btn_No_Image);
		
		Base.script_Manager_Input.activeTextElement = activeTextElement;
		
		Keybinding.activateActionMap(ActionMap.MsgBox_SwitchTruck);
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
		// The two buttons toggle. The return stops the following check from flipping the selection
		// straight back.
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
	
	public void moveElementRight()
	{
		// This mirrors moveElementLeft, with one switch per call.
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
		
		
		// changeLook must run first: it puts the normal sprite back on both buttons, and then the
		// chosen one gets UI_SpriteHighlight.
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
			// Game time is set back to normal speed before the scene change.
			Time.timeScale = 1f;
			
            Script_StreamingHandler script_StreamingHandler;
            script_StreamingHandler = Base.script_StreamingHandler;

            // The control object and its transform are cleared before the objects in
            // dynamicObjList are destroyed.
            script_StreamingHandler.controlObject = null;
            script_StreamingHandler.controlObjectTrans = null;

            int listLength = script_StreamingHandler.dynamicObjList.Count;

            // Each entry is destroyed and its slot set to null, but the list is not shrunk, so
            // Count stays the same. Unity's Destroy takes effect at the end of the frame, not
            // immediately.
            for (int i = 0; i < listLength; i++)
            {
                Destroy(script_StreamingHandler.dynamicObjList[i]);
                script_StreamingHandler.dynamicObjList[i] = null;
            }

            Base.script_Hint_GasStation.hide();
            
            // A negative index means no truck was picked, and the profile's current truck is then
            // kept. For example, with selectedOwnTruckIndex 2, driver 0's currentBoughtTruckIndex
            // becomes 2.
            if(Base.script_Menu_Company_Vehicles.selectedOwnTruckIndex >= 0)
            {
                Base.Profiles.listDrivers[0].currentBoughtTruckIndex = Base.script_Menu_Company_Vehicles.selectedOwnTruckIndex;
            }

            if(Base.script_Menu_Company_Vehicles.selectedOwnTrailerIndex >= 0)
            {
                // The trailer is stored on whichever truck driver 0 now uses, which is why the
                // truck assignment comes first. For example, with truck index 2 and
                // selectedOwnTrailerIndex 1, listBoughtTrucks[2].currentBoughtTrailerIndex becomes
                // 1.
                Base.Profiles.listBoughtTrucks[Base.Profiles.listDrivers[0].currentBoughtTruckIndex].currentBoughtTrailerIndex = Base.script_Menu_Company_Vehicles.selectedOwnTrailerIndex;
            }

            // Saving happens before the scene load.
            Base.Profiles.save();
            
            // The scene is loaded by build index. With SceneManager.LoadScene, the load completes
            // in the next frame, so the load() and hide() calls below still run in the current
            // one.
            SceneManager.LoadScene(4);
            
            Base.Profiles.load();
            
            // The box itself is marked DontDestroyOnLoad, so it survives the scene change and is
            // hidden here.
            hide();
        }
		
		
		if(activeTextElement == btn_No_Text)
		{
            goBack();
        }
    }
	
	/// <summary>
	/// The company-vehicles menu is shown first, and then this box is hidden.
	/// </summary>
	public void goBack()
	{
		Base.script_Menu_Company_Vehicles.show();

        hide();
    }
}
