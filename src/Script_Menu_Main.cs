using UnityEngine;
using UnityEngine.UI;
using GameHelper;

public class Script_Menu_Main : MonoBehaviour
{
	/// <summary>
	/// Change-log panel, opened from show and closed by the close branch in
	/// executeActiveTextElement.
	/// </summary>
	public GameObject panel_changeLog;
	/// <summary>
	/// Read when the change log is closed: if ticked, the current version is stored as seen.
	/// </summary>
	public Toggle toggle_DoNotShowAgain;
	
	//images
	public Image btn_NewGame_Image;
	public Image btn_LoadGame_Image;
	public Image btn_Options_Image;
	public Image btn_Credits_Image;
	public Image btn_Roadmap_Image;
	public Image btn_SteamWorkshop_Overview_Image;
	public Image btn_Quit_Image;
	public Image btn_ChangeLog_Close_Image;
	
	//texts
	public Text btn_NewGame_Text;
	public Text btn_LoadGame_Text;
	public Text btn_Options_Text;
	public Text btn_Credits_Text;
	public Text btn_Roadmap_Text;
	public Text btn_SteamWorkshop_Overview_Text;
	public Text btn_Quit_Text;
	
	public Text text_ChangeLog_Caption_Text;
	public Text text_ChangeLog_Message_Text;
	public Text checkbox_ChangeLog_DoNotShowAgain_Text;
	public Text btn_ChangeLog_Close_Text;
	
	//internal
	public Text text_VersionInfo;
	/// <summary>
	/// Set once the change log has been opened and never cleared, so later show calls skip the
	/// version check.
	/// </summary>
	private bool changeLogAlreadyShown;

	/// <summary>
	/// The highlighted label; executeActiveTextElement picks its action by this reference, and
	/// moveElementUp/Down pick its neighbour by it, never by its text.
	/// </summary>
	[HideInInspector]
	public Text activeTextElement;

	//called before the scene is run
	void Awake()
	{
		//do not destroy
		DontDestroyOnLoad(this.gameObject);
		
		//set reference in Base script
		Base.script_Menu_Main = this;
		
		//subscribe the OnLanguageChanged method to languagechanged events
		Language.OnLanguageChanged += OnLanguageChanged;
		
		//change looks
		changeLook();
		
		//Initialize
		OnLanguageChanged(Language.getCurrentLanguageIndex());

		// Set after language and colours are applied; Awake then ends with hide, so the menu stays
		// invisible until show runs.
		activeTextElement = btn_NewGame_Text;
		
		//version info
		text_VersionInfo.text = "On The Road Ver." + 0 + "." + 8 + "." + 3 +  "." + 5 +  " " + "\n" + "Win x86_64  (" + Core.str_graphicsDeviceType + ")";
		
		//hide gameobject
		hide ();
	}
		
	//called before first frame update
	void Start()
	{
	}
	
	//called once per frame
	void Update()
	{

	}
	
	/// <summary>
	/// Indexes Language.listLanguageData directly, so languageIndex must be a valid index. Runs
	/// from Awake with the current index and again on each language-change event, even while the
	/// menu is hidden.
	/// </summary>
	public void OnLanguageChanged(int languageIndex)
	{
		LanguageData data = Language.listLanguageData[languageIndex];
		
		btn_NewGame_Text.text = data.menuMain_btn_NewGame;
		btn_LoadGame_Text.text = data.menuMain_btn_LoadGame;
		btn_Options_Text.text = data.menuMain_btn_Options;
		btn_Credits_Text.text = data.menuMain_btn_Credits;
		btn_Roadmap_Text.text = data.menuMain_btn_Roadmap;
		btn_SteamWorkshop_Overview_Text.text = data.menuMain_btn_SteamWorkshop_Overview;
		btn_Quit_Text.text = data.menuMain_btn_Quit;
		
		btn_ChangeLog_Close_Text.text = data.menuMain_btn_ChangeLog_Close;
		text_ChangeLog_Caption_Text.text = data.menuMain_text_ChangeLog_Caption;
		text_ChangeLog_Message_Text.text = data.menuMain_text_ChangeLog_Message;
		checkbox_ChangeLog_DoNotShowAgain_Text.text = data.menuMain_text_ChangeLog_DoNotShowAgain;
	}
	
	/// <summary>
	/// Resets every button label, the close button included, to the main-menu normal colour, and
	/// the version text to the general UI colour. Base.script_Main must already be assigned, since
	/// Awake calls this.
	/// </summary>
	public void changeLook()
	{
		text_VersionInfo.color = Base.script_Main.UI_color_normal;
		btn_NewGame_Text.color = Base.script_Main.UI_color_normal_MainMenu;
		btn_LoadGame_Text.color = Base.script_Main.UI_color_normal_MainMenu;
		btn_Options_Text.color = Base.script_Main.UI_color_normal_MainMenu;
		btn_Credits_Text.color = Base.script_Main.UI_color_normal_MainMenu;
		btn_Roadmap_Text.color = Base.script_Main.UI_color_normal_MainMenu;
		btn_SteamWorkshop_Overview_Text.color = Base.script_Main.UI_color_normal_MainMenu;
		btn_Quit_Text.color = Base.script_Main.UI_color_normal_MainMenu;

		btn_ChangeLog_Close_Text.color = Base.script_Main.UI_color_normal_MainMenu;
	}
	
	/// <summary>
	/// Activates the menu, highlights New Game, hands that label to the input manager and switches
	/// input to the Menu_Main action map before the change-log check.
	/// </summary>
	public void show()
	{
		//show gameobject
		this.gameObject.SetActive(true);
		
		//change looks
		changeLook();
		
		//set standard element
		setActiveTextElement (btn_NewGame_Text, btn_NewGame_Image);
		
		//set activetextelement
		Base.script_Manager_Input.activeTextElement = activeTextElement;
		
		//activate actionmap
		GameHelper.Keybinding.activateActionMap(ActionMap.Menu_Main);
		
		//goto start screen	
		setActiveTextElement(btn_NewGame_Text, btn_NewGame_Image);
		
		
		//ChangeLog check
		if (!changeLogAlreadyShown)
		{
			// Unticked each time the log may be offered, so an earlier tick is not carried into
			// this decision.
			toggle_DoNotShowAgain.isOn = false;
			
			if ((Core.changeLog_PreviousVersion_Major != 0) ||
			    (Core.changeLog_PreviousVersion_Minor != 8) ||
			    (Core.changeLog_PreviousVersion_Bugfix != 3) ||
			    (Core.changeLog_PreviousVersion_Build != 5))
			{
				panel_changeLog.SetActive(true);
				changeLogAlreadyShown = true;
				Core.changeLog_DoNotShowAgain = false;
				
				// Persists the cleared flag; the stored version is only updated when the log is
				// closed with the tick set.
				Optionsfile.save();
			}
			else
			{
				// Same version: open only if the user has not chosen to hide the log.
				if(!Core.changeLog_DoNotShowAgain)
				{
					panel_changeLog.SetActive(true);
					changeLogAlreadyShown = true;
					Optionsfile.save();
				}
			}
		}
		
	}
	
	public void hide()
	{
		//hide gameobject
		this.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Cycles upward through New Game, Load Game, Options, Roadmap, Credits, Workshop, Quit,
	/// wrapping from New Game to Quit. Any other highlighted label, such as the change-log close
	/// button, leaves the highlight unchanged.
	/// </summary>
	public void moveElementUp()
	{
		if (activeTextElement == btn_NewGame_Text)
		{
			setActiveTextElement(btn_Quit_Text, btn_Quit_Image);
		}
		else
		{
			if (activeTextElement == btn_LoadGame_Text)
			{
				setActiveTextElement(btn_NewGame_Text, btn_NewGame_Image);
			}
			else
			{
				if (activeTextElement == btn_Options_Text)
				{
					setActiveTextElement(btn_LoadGame_Text, btn_LoadGame_Image);
				}
				else
				{
					if (activeTextElement == btn_Roadmap_Text)
					{
						setActiveTextElement(btn_Options_Text, btn_Options_Image);
					}
					else
					{
						if (activeTextElement == btn_Credits_Text)
						{
							setActiveTextElement(btn_Roadmap_Text, btn_Roadmap_Image);
						}
						else
						{
							if (activeTextElement == btn_SteamWorkshop_Overview_Text)
							{
								setActiveTextElement(btn_Credits_Text, btn_Credits_Image);
							}
							else
							{
								if (activeTextElement == btn_Quit_Text)
								{
									setActiveTextElement(btn_SteamWorkshop_Overview_Text, btn_SteamWorkshop_Overview_Image);
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Same order downward, wrapping from Quit back to New Game.
	/// </summary>
	public void moveElementDown()
	{
		if (activeTextElement == btn_NewGame_Text)
		{
			setActiveTextElement(btn_LoadGame_Text, btn_LoadGame_Image);
		}
		else
		{
			if (activeTextElement == btn_LoadGame_Text)
			{
				setActiveTextElement(btn_Options_Text, btn_Options_Image);
			}
			else
			{
				if (activeTextElement == btn_Options_Text)
				{
					setActiveTextElement(btn_Roadmap_Text, btn_Roadmap_Image);
				}
				else
				{
					if (activeTextElement == btn_Roadmap_Text)
					{
						setActiveTextElement(btn_Credits_Text, btn_Credits_Image);
					}
					else
					{
						if (activeTextElement == btn_Credits_Text)
						{
							setActiveTextElement(btn_SteamWorkshop_Overview_Text, btn_SteamWorkshop_Overview_Image);
						}
						else
						{
							if (activeTextElement == btn_SteamWorkshop_Overview_Text)
							{
								setActiveTextElement(btn_Quit_Text, btn_Quit_Image);
							}
							else
							{
								if (activeTextElement == btn_Quit_Text)
								{
									setActiveTextElement(btn_NewGame_Text, btn_NewGame_Image);
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Left and right do nothing in this single-column menu.
	/// </summary>
	public void moveElementLeft()
	{
	
	}

	public void moveElementRight()
	{
	
	}
	
	
	//button btn_NewGame
	public void btn_NewGame_PointerEnter()
	{
		// Hovering moves the highlight, so the next click acts on this button.
		setActiveTextElement(btn_NewGame_Text, btn_NewGame_Image);
	}
	
	public void btn_NewGame_PointerLeftClick()
	{
		// Acts on whatever is highlighted, relying on PointerEnter having set it to this button
		// first.
		executeActiveTextElement();
	}
	
	//button btn_LoadGame
	public void btn_LoadGame_PointerEnter()
	{
		setActiveTextElement(btn_LoadGame_Text, btn_LoadGame_Image);
	}
	
	public void btn_LoadGame_PointerLeftClick()
	{
		executeActiveTextElement();
	}
	
	//button btn_Options
	public void btn_Options_PointerEnter()
	{
		setActiveTextElement(btn_Options_Text, btn_Options_Image);
	}
	
	public void btn_Options_PointerLeftClick()
	{
		executeActiveTextElement();
	}
	
	//button btn_Credits
	public void btn_Credits_PointerEnter()
	{
		setActiveTextElement(btn_Credits_Text, btn_Credits_Image);
	}
	
	public void btn_Credits_PointerLeftClick()
	{
		executeActiveTextElement();
	}
	
	//button btn_Roadmap
	public void btn_Roadmap_PointerEnter()
	{
		setActiveTextElement(btn_Roadmap_Text, btn_Roadmap_Image);
	}
	
	public void btn_Roadmap_PointerLeftClick()
	{
		executeActiveTextElement();
	}
	
	//button btn_SteamWorkshop_Overview
	public void btn_SteamWorkshop_Overview_PointerEnter()
	{
		setActiveTextElement(btn_SteamWorkshop_Overview_Text, btn_SteamWorkshop_Overview_Image);
	}
	
	public void btn_SteamWorkshop_Overview_PointerLeftClick()
	{
		executeActiveTextElement();
	}
	
	//button btn_Quit
	public void btn_Quit_PointerEnter()
	{
		setActiveTextElement(btn_Quit_Text, btn_Quit_Image);
	}
	
	public void btn_Quit_PointerLeftClick()
	{
		executeActiveTextElement();
	}
	
	//button btn_ChangeLog_Close
	public void btn_ChangeLog_Close_PointerEnter()
	{
		// The close button is reached only by hovering, since the up/down cycle does not include
		// it.
		setActiveTextElement(btn_ChangeLog_Close_Text, btn_ChangeLog_Close_Image);
	}
	
	public void btn_ChangeLog_Close_PointerLeftClick()
	{
		executeActiveTextElement();
	}
	
	
	//sets the actual element
	public void setActiveTextElement(Text textElement, Image imageElement)
	{
		//if internalConsole is active
		if (Base.script_InternalConsole.gameObject.activeInHierarchy)
		{
			// Highlight changes are ignored while the internal console is active in the hierarchy.
			return;
		}
		
		// Recolours all labels, then stores the new highlight here and in the input manager so
		// both refer to the same element.
		changeLook ();
		
		activeTextElement = textElement;
		Base.script_Manager_Input.activeTextElement = activeTextElement;
	}
	
	//executes the click-event of the active element
	public void executeActiveTextElement()
	{
		//if internalConsole is active
		if (Base.script_InternalConsole.gameObject.activeInHierarchy)
		{
			return;
		}
		
		// Each check compares the highlighted label by reference against one button.
		if (activeTextElement == btn_NewGame_Text)
		{
			// The profile menus are opened with true and the options menu with false; each branch
			// then hides this menu.
			Base.script_Menu_ProfilesCreate.show(true);
			hide ();
		}
		
		if (activeTextElement == btn_LoadGame_Text)
		{
			Base.script_Menu_ProfilesLoad.show(true);
			hide ();
		}
		
		if (activeTextElement == btn_Options_Text)
		{			
			Base.script_Menu_Options_Game.show(false);
			hide ();
		}
		
		if (activeTextElement == btn_Credits_Text)
		{
			Base.script_Menu_Credits.show();
			hide ();
		}
		
		if (activeTextElement == btn_Roadmap_Text)
		{
			Base.script_Menu_Roadmap.show();
			hide ();
		}
		
		if (activeTextElement == btn_SteamWorkshop_Overview_Text)
		{
			// The workshop menu opens only when Steam is initialised; otherwise a message box
			// appears and the main menu stays visible.
			if (SteamManager.Initialized)
			{
				Base.script_Menu_SteamWorkshop_Overview.show(true);
				hide ();
			}
			else
			{
				Base.script_MsgBox_SteamNotInitialized.show();
			}
		}
		
		if (activeTextElement == btn_Quit_Text)
		{
			//show msgbox
			GameHelper.Base.script_MsgBox_QuitApplication.show ();
			
			//hide main menu
			hide ();
		}
		
		if (activeTextElement == btn_ChangeLog_Close_Text)
		{
			if(toggle_DoNotShowAgain.isOn)
			{
				Core.changeLog_DoNotShowAgain = true;
				Core.changeLog_PreviousVersion_Major = 0;
				Core.changeLog_PreviousVersion_Minor = 8;
				Core.changeLog_PreviousVersion_Bugfix = 3;
				Core.changeLog_PreviousVersion_Build = 5;
			}
			else
			{
				Core.changeLog_DoNotShowAgain = false;
			}
			
			panel_changeLog.SetActive(false);
			
			// Saves the choice whichever way the toggle was set.
			Optionsfile.save();
		}
	}
	
	/// <summary>
	/// Draws an immediate-mode button on every GUI pass; pressing it prints the name of each active
	/// GameObject that has a Camera component.
	/// </summary>
	void OnGUI()
	{
		if (GUI.Button (new Rect (10, 600, 300, 30), "all go's with camera-component"))
		{
			GameObject[] gos = GameObject.FindObjectsOfType<GameObject> ();
			
			foreach(GameObject go in gos)
			{
				if (go.GetComponent<Camera>() != null)
				{
					print (go.name + " has a camera");
				}
			}
		}
	}
}
