using UnityEngine;
using UnityEngine.UI;
using GameHelper;
using Rewired;
using FMODUnity;
using FMOD.Studio;

public class Script_Menu_Options_Audio : MonoBehaviour {

	public Image btn_Accept_Image;
	public Image btn_Cancel_Image;
	public Image btn_Game_Image;
	public Image btn_Graphics_Image;
	public Image btn_Controller_Image;
	public Image btn_Audio_Image;

	public Text btn_MasterVolume_Text;
	public Text btn_Volume_VCA_Ambient_Text;
	public Text btn_Volume_VCA_AI_Text;
	public Text btn_Volume_VCA_Truck_Text;

	public Text btn_Game_Text;
	public Text btn_Controller_Text;
	public Text btn_Audio_Text;
	public Text btn_Graphics_Text;

	public Text btn_Accept_Text;
	public Text btn_Cancel_Text;
	public Text text_Title;
	public Text text_Hint;

	public Text text_MasterVolume_Name;
	public Text text_Volume_VCA_Ambient_Name;
	public Text text_Volume_VCA_AI_Name;
	public Text text_Volume_VCA_Truck_Name;

	public Text text_MasterVolume_Value;
	public Text text_Volume_VCA_Ambient_Value;
	public Text text_Volume_VCA_AI_Value;
	public Text text_Volume_VCA_Truck_Value;

	public GameObject Slider_MasterVolume;
	public GameObject Slider_Volume_VCA_Ambient;
	public GameObject Slider_Volume_VCA_AI;
	public GameObject Slider_Volume_VCA_Truck;

	[HideInInspector] public Text activeTextElement;
	[HideInInspector] public Text activeTextElement_Name;
	[HideInInspector] public Text activeTextElement_Value;

	//these are temp variables that hold the data for pressing the "cancel" button and not change the actual game (only preview the changes)
	[HideInInspector] public int temp_masterVolume;
	[HideInInspector] public int temp_Volume_VCA_Ambient;
	[HideInInspector] public int temp_Volume_VCA_AI;
	[HideInInspector] public int temp_Volume_VCA_Truck;

	void Awake () {

		// The screen survives scene loads and registers itself in Base, so there must be only one
		// instance.
		DontDestroyOnLoad(gameObject);
		Base.script_Menu_Options_Audio = this;

		// Subscribes to language changes for the lifetime of the object. The handler is never
		// removed here.
		Language.OnLanguageChanged += OnLanguageChanged;
		
		changeLook();
		
		// Applies the current language once, because the event only fires on later changes.
		OnLanguageChanged(Language.getCurrentLanguageIndex());

		// Master volume is the default focus. The name and value labels are set with it so Update
		// can colour the row.
		activeTextElement = btn_MasterVolume_Text;
		activeTextElement_Name = text_MasterVolume_Name;
		activeTextElement_Value = text_MasterVolume_Value;

		// Starts hidden. show() is the only way in and it loads the temp values first.
		hide();
	}

	void Start () {

	}

	void Update () {
		
		if (activeTextElement_Name != null) {

			// Row name and value labels copy the colour of the focused button text every frame, so
			// the whole row shows the highlight. They are null when a plain button has focus.
			activeTextElement_Name.color = activeTextElement.color;

		}

		if (activeTextElement_Value != null) {

			activeTextElement_Value.color = activeTextElement.color;

		}

	}

	public void OnLanguageChanged (int languageIndex) {

		// The index must be valid for listLanguageData or this throws.
		LanguageData languageData = Language.listLanguageData[languageIndex];

		text_Title.text = languageData.menuOptions_Audio_text_Title;
		text_Hint.text = languageData.menuOptions_Audio_text_Hint;
		text_MasterVolume_Name.text = languageData.menuOptions_Audio_text_MasterVolume;
		text_Volume_VCA_Ambient_Name.text = languageData.menuOptions_Audio_text_Volume_VCA_Ambient ;
		text_Volume_VCA_AI_Name.text = languageData.menuOptions_Audio_text_Volume_VCA_AI;
		text_Volume_VCA_Truck_Name.text = languageData.menuOptions_Audio_text_Volume_VCA_Truck;
		btn_Accept_Text.text = languageData.menuOptions_Audio_text_Accept;
		btn_Cancel_Text.text = languageData.menuOptions_Audio_text_Cancel;

	}

	public void changeLook () {

		text_Title.color = Base.script_Main.UI_color_normal;
		text_MasterVolume_Name.color = Base.script_Main.UI_color_normal;
		text_Volume_VCA_Ambient_Name.color = Base.script_Main.UI_color_normal;
		text_Volume_VCA_AI_Name.color = Base.script_Main.UI_color_normal;
		text_Volume_VCA_Truck_Name.color = Base.script_Main.UI_color_normal;
		text_MasterVolume_Value.color = Base.script_Main.UI_color_normal;
		text_Volume_VCA_Ambient_Value.color = Base.script_Main.UI_color_normal;
		text_Volume_VCA_AI_Value.color = Base.script_Main.UI_color_normal;
		text_Volume_VCA_Truck_Value.color = Base.script_Main.UI_color_normal;

		// Sets all screen buttons to colour tint transitions so they match the label highlight.
		btn_Accept_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
		btn_Cancel_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
		btn_Game_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
		btn_Graphics_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
		btn_Controller_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
		btn_Audio_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;

	}

	public void show () {

		gameObject.SetActive(true);
		// Loads the stored volumes into the temp fields before anything is displayed, so the
		// screen starts from the saved state.
		setTempValues();

		changeLook();
		setActiveTextElement(btn_MasterVolume_Text, null, text_MasterVolume_Name, text_MasterVolume_Value);
		
		Base.script_Manager_Input.activeTextElement = activeTextElement;
		
		// Switches Rewired input to this screen's action map so keyboard and controller moves
		// reach this screen.
		Keybinding.activateActionMap(ActionMap.Menu_Options_Audio);
		
		updateValueDisplay();

	}

	public void hide () {

		gameObject.SetActive(false);

	}

	/// <summary>
	/// Vertical order is master, ambient, AI, truck, accept, then back to master. Cancel has no row
	/// of its own and moves up to master.
	/// </summary>
	public void moveElementUp () {

		if (activeTextElement == btn_MasterVolume_Text) {

			// Moving up from the top row wraps to the accept button.
			setActiveTextElement(btn_Accept_Text, btn_Accept_Image, null, null);

		} else if (activeTextElement == btn_Volume_VCA_Ambient_Text) {

			setActiveTextElement(btn_MasterVolume_Text, null, text_MasterVolume_Name, text_MasterVolume_Value);

		} else if (activeTextElement == btn_Volume_VCA_AI_Text) {

			setActiveTextElement(btn_Volume_VCA_Ambient_Text, null, text_Volume_VCA_Ambient_Name, text_Volume_VCA_Ambient_Value);

		} else if (activeTextElement == btn_Volume_VCA_Truck_Text) {

			setActiveTextElement(btn_Volume_VCA_AI_Text, null, text_Volume_VCA_AI_Name, text_Volume_VCA_AI_Value);

		} else if (activeTextElement == btn_Accept_Text) {

			setActiveTextElement(btn_Volume_VCA_Truck_Text, null, text_Volume_VCA_Truck_Name, text_Volume_VCA_Truck_Value);

		} else if (activeTextElement == btn_Cancel_Text) {

			setActiveTextElement(btn_MasterVolume_Text, null, text_MasterVolume_Name, text_MasterVolume_Value);

		}

	}

	public void moveElementDown () {

		if (activeTextElement == btn_MasterVolume_Text) {

			setActiveTextElement(btn_Volume_VCA_Ambient_Text, null, text_Volume_VCA_Ambient_Name, text_Volume_VCA_Ambient_Value);

		} else if (activeTextElement == btn_Volume_VCA_Ambient_Text) {

			setActiveTextElement(btn_Volume_VCA_AI_Text, null, text_Volume_VCA_AI_Name, text_Volume_VCA_AI_Value);

		} else if (activeTextElement == btn_Volume_VCA_AI_Text) {

			setActiveTextElement(btn_Volume_VCA_Truck_Text, null, text_Volume_VCA_Truck_Name, text_Volume_VCA_Truck_Value);

		} else if (activeTextElement == btn_Volume_VCA_Truck_Text) {

			setActiveTextElement(btn_Accept_Text, btn_Accept_Image, null, null);

		} else if (activeTextElement == btn_Accept_Text) {

			// Moving down from accept or cancel wraps to master volume.
			setActiveTextElement(btn_MasterVolume_Text, null, text_MasterVolume_Name, text_MasterVolume_Value);

		} else if (activeTextElement == btn_Cancel_Text) {

			setActiveTextElement(btn_MasterVolume_Text, null, text_MasterVolume_Name, text_MasterVolume_Value);

		}

	}

	public void moveElementLeft () {

		if (activeTextElement == btn_MasterVolume_Text) {

			temp_masterVolume -= 1;

			// Stepping below 0 wraps round to 100, so holding left cycles through the whole range
			// instead of stopping at silence.
			if (temp_masterVolume < 0) {

				temp_masterVolume = 100;

			}

			// Each VCA gets its own level times the master level, both as 0 to 100 fractions, so
			// master scales all three buses. With ambient 50 and master 80 the ambient VCA gets
			// 0.5 * 0.8 = 0.4. All three are set again because a master change affects every bus.
			RuntimeManager.GetVCA("vca:/AmbientVolume").setVolume((temp_Volume_VCA_Ambient / 100f) * (temp_masterVolume / 100f));
			RuntimeManager.GetVCA("vca:/AIVolume").setVolume((temp_Volume_VCA_AI / 100f) * (temp_masterVolume / 100f));
			RuntimeManager.GetVCA("vca:/TruckVolume").setVolume((temp_Volume_VCA_Truck / 100f) * (temp_masterVolume / 100f));

			updateValueDisplay();

		} else if (activeTextElement == btn_Volume_VCA_Ambient_Text) {

			temp_Volume_VCA_Ambient -= 1;

			if (temp_Volume_VCA_Ambient < 0) {

				temp_Volume_VCA_Ambient = 100;

			}

			// All three VCAs are set even though only ambient changed, which keeps this branch the
			// same as the master branch.
			RuntimeManager.GetVCA("vca:/AmbientVolume").setVolume((temp_Volume_VCA_Ambient / 100f) * (temp_masterVolume / 100f));
			RuntimeManager.GetVCA("vca:/AIVolume").setVolume((temp_Volume_VCA_AI / 100f) * (temp_masterVolume / 100f));
			RuntimeManager.GetVCA("vca:/TruckVolume").setVolume((temp_Volume_VCA_Truck / 100f) * (temp_masterVolume / 100f));

			updateValueDisplay();


		} else if (activeTextElement == btn_Volume_VCA_AI_Text) {

			temp_Volume_VCA_AI -= 1;

			if (temp_Volume_VCA_AI < 0) {

				temp_Volume_VCA_AI = 100;

			}

			RuntimeManager.GetVCA("vca:/AmbientVolume").setVolume((temp_Volume_VCA_Ambient / 100f) * (temp_masterVolume / 100f));
			RuntimeManager.GetVCA("vca:/AIVolume").setVolume((temp_Volume_VCA_AI / 100f) * (temp_masterVolume / 100f));
			RuntimeManager.GetVCA("vca:/TruckVolume").setVolume((temp_Volume_VCA_Truck / 100f) * (temp_masterVolume / 100f));

			updateValueDisplay();

		} else if (activeTextElement == btn_Volume_VCA_Truck_Text) {

			temp_Volume_VCA_Truck -= 1;

			if (temp_Volume_VCA_Truck < 0) {

				temp_Volume_VCA_Truck = 100;

			}

			RuntimeManager.GetVCA("vca:/AmbientVolume").setVolume((temp_Volume_VCA_Ambient / 100f) * (temp_masterVolume / 100f));
			RuntimeManager.GetVCA("vca:/AIVolume").setVolume((temp_Volume_VCA_AI / 100f) * (temp_masterVolume / 100f));
			RuntimeManager.GetVCA("vca:/TruckVolume").setVolume((temp_Volume_VCA_Truck / 100f) * (temp_masterVolume / 100f));

			updateValueDisplay();

		} else if (activeTextElement == btn_Accept_Text) {

			// On the bottom row left and right toggle between accept and cancel.
			setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image, null, null);

		} else if (activeTextElement == btn_Cancel_Text) {

			setActiveTextElement(btn_Accept_Text, btn_Accept_Image, null, null);

		}

	}

	public void moveElementRight () {

		if (activeTextElement == btn_MasterVolume_Text) {

			temp_masterVolume += 1;

			// Stepping above 100 wraps round to 0, so 100 plus one step gives silence.
			if (temp_masterVolume > 100) {

				temp_masterVolume = 0;

			}

			RuntimeManager.GetVCA("vca:/AmbientVolume").setVolume((temp_Volume_VCA_Ambient / 100f) * (temp_masterVolume / 100f));
			RuntimeManager.GetVCA("vca:/AIVolume").setVolume((temp_Volume_VCA_AI / 100f) * (temp_masterVolume / 100f));
			RuntimeManager.GetVCA("vca:/TruckVolume").setVolume((temp_Volume_VCA_Truck / 100f) * (temp_masterVolume / 100f));

			updateValueDisplay();

		} else if (activeTextElement == btn_Volume_VCA_Ambient_Text) {

			temp_Volume_VCA_Ambient += 1;

			if (temp_Volume_VCA_Ambient > 100) {

				temp_Volume_VCA_Ambient = 0;

			}

			RuntimeManager.GetVCA("vca:/AmbientVolume").setVolume((temp_Volume_VCA_Ambient / 100f) * (temp_masterVolume / 100f));
			RuntimeManager.GetVCA("vca:/AIVolume").setVolume((temp_Volume_VCA_AI / 100f) * (temp_masterVolume / 100f));
			RuntimeManager.GetVCA("vca:/TruckVolume").setVolume((temp_Volume_VCA_Truck / 100f) * (temp_masterVolume / 100f));

			updateValueDisplay();

		} else if (activeTextElement == btn_Volume_VCA_AI_Text) {

			temp_Volume_VCA_AI += 1;

			if (temp_Volume_VCA_AI > 100) {

				temp_Volume_VCA_AI = 0;

			}

			RuntimeManager.GetVCA("vca:/AmbientVolume").setVolume((temp_Volume_VCA_Ambient / 100f) * (temp_masterVolume / 100f));
			RuntimeManager.GetVCA("vca:/AIVolume").setVolume((temp_Volume_VCA_AI / 100f) * (temp_masterVolume / 100f));
			RuntimeManager.GetVCA("vca:/TruckVolume").setVolume((temp_Volume_VCA_Truck / 100f) * (temp_masterVolume / 100f));

			updateValueDisplay();

		} else if (activeTextElement == btn_Volume_VCA_Truck_Text) {



			temp_Volume_VCA_Truck += 1;

			if (temp_Volume_VCA_Truck > 100) {

				temp_Volume_VCA_Truck = 0;

			}

			RuntimeManager.GetVCA("vca:/AmbientVolume").setVolume((temp_Volume_VCA_Ambient / 100f) * (temp_masterVolume / 100f));
			RuntimeManager.GetVCA("vca:/AIVolume").setVolume((temp_Volume_VCA_AI / 100f) * (temp_masterVolume / 100f));
			RuntimeManager.GetVCA("vca:/TruckVolume").setVolume((temp_Volume_VCA_Truck / 100f) * (temp_masterVolume / 100f));

			updateValueDisplay();

		} else if (activeTextElement == btn_Accept_Text) {

			setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image, null, null);

		} else if (activeTextElement == btn_Cancel_Text) {

			setActiveTextElement(btn_Accept_Text, btn_Accept_Image, null, null);

		}

	}

	// called from each UI element's event trigger when the mouse or joystick moves the element
	public void btn_Game_PointerEnter () {

		setActiveTextElement(btn_Game_Text, btn_Game_Image, null, null);

	}

	// called from each UI element's event trigger whenever the mouse or joystick is clicked on one element
	public void btn_Game_PointerLeftClick () {

		executeActiveTextElement(false);

	}

	// called from each UI element's event trigger when the mouse or joystick moves the element
	public void btn_Controller_PointerEnter () {

		setActiveTextElement(btn_Controller_Text, btn_Controller_Image, null, null);

	}

	// called from each UI element's event trigger whenever the mouse or joystick is clicked on one element
	public void btn_Controller_PointerLeftClick () {

		executeActiveTextElement(false);

	}

	// called from each UI element's event trigger when the mouse or joystick moves the element
	public void btn_Audio_PointerEnter () {

		setActiveTextElement(btn_Audio_Text, btn_Audio_Image, null, null);

	}

	// called from each UI element's event trigger whenever the mouse or joystick is clicked on one element
	public void btn_Audio_PointerLeftClick () {

		executeActiveTextElement(false);

	}

	// called from each UI element's event trigger when the mouse or joystick moves the element
	public void btn_Graphics_PointerEnter () {

		setActiveTextElement(btn_Graphics_Text, btn_Graphics_Image, null, null);

	}

	// called from each UI element's event trigger whenever the mouse or joystick is clicked on one element
	public void btn_Graphics_PointerLeftClick () {

		executeActiveTextElement(false);

	}

	// called from each UI element's event trigger when the mouse or joystick moves the element
	public void btn_MasterVolume_PointerEnter () {

		setActiveTextElement(btn_MasterVolume_Text, null, text_MasterVolume_Name, text_MasterVolume_Value);

	}

	// called from each UI element's event trigger whenever the mouse or joystick is clicked on one element
	public void btn_MasterVolume_PointerLeftClick () {

		executeActiveTextElement(false);

	}

	// called from each UI element's event trigger whenever the mouse or joystick is clicked on one element
	public void btn_MasterVolume_PointerRightClick () {

		// A right click on a volume row lowers it, and a left click raises it.
		executeActiveTextElement(true);

	}

	// called from each UI element's event trigger when the mouse or joystick moves the element
	public void btn_Volume_VCA_Ambient_PointerEnter () {

		setActiveTextElement(btn_Volume_VCA_Ambient_Text, null, text_Volume_VCA_Ambient_Name, text_Volume_VCA_Ambient_Value);

	}

	// called from each UI element's event trigger whenever the mouse or joystick is clicked on one element
	public void btn_Volume_VCA_Ambient_PointerLeftClick () {

		executeActiveTextElement(false);

	}

	// called from each UI element's event trigger whenever the mouse or joystick is clicked on one element
	public void btn_Volume_VCA_Ambient_PointerRightClick () {

		executeActiveTextElement(true);

	}

	// called from each UI element's event trigger when the mouse or joystick moves the element
	public void btn_Volume_VCA_AI_PointerEnter () {

		setActiveTextElement(btn_Volume_VCA_AI_Text, null, text_Volume_VCA_AI_Name, text_Volume_VCA_AI_Value);

	}

	// called from each UI element's event trigger whenever the mouse or joystick is clicked on one element
	public void btn_Volume_VCA_AI_PointerLeftClick () {

		executeActiveTextElement(false);

	}

	// called from each UI element's event trigger whenever the mouse or joystick is clicked on one element
	public void btn_Volume_VCA_AI_PointerRightClick () {

		executeActiveTextElement(true);

	}

	// called from each UI element's event trigger when the mouse or joystick moves the element
	public void btn_Volume_VCA_Truck_PointerEnter () {

		setActiveTextElement(btn_Volume_VCA_Truck_Text, null, text_Volume_VCA_Truck_Name, text_Volume_VCA_Truck_Value);

	}

	// called from each UI element's event trigger whenever the mouse or joystick is clicked on one element
	public void btn_Volume_VCA_Truck_PointerLeftClick () {

		executeActiveTextElement(false);

	}

	// called from each UI element's event trigger whenever the mouse or joystick is clicked on one element
	public void btn_Volume_VCA_Truck_PointerRightClick () {

		executeActiveTextElement(true);

	}

	// called from each UI element's event trigger when the mouse or joystick moves the element
	public void btn_Accept_PointerEnter () {

		setActiveTextElement(btn_Accept_Text, btn_Accept_Image, null, null);

	}

	// called from each UI element's event trigger whenever the mouse or joystick is clicked on one element
	public void btn_Accept_PointerLeftClick () {

		executeActiveTextElement(false);

	}

	// called from each UI element's event trigger whenever the mouse or joystick is clicked on one element
	public void btn_Accept_PointerRightClick () {

		executeActiveTextElement(true);

	}

	// called from each UI element's event trigger when the mouse or joystick moves the element
	public void btn_Cancel_PointerEnter () {

		setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image, null, null);

	}

	// called from each UI element's event trigger whenever the mouse or joystick is clicked on one element
	public void btn_Cancel_PointerLeftClick () {

		executeActiveTextElement(false);

	}

	// called from each UI element's event trigger whenever the mouse or joystick is clicked on one element
	public void btn_Cancel_PointerRightClick () {

		executeActiveTextElement(true);

	}

	// called from different functions whenever a UI element is selected (hovered upon) to update the focus
	// (does nothing while the internal console is open)
	public void setActiveTextElement (Text textElement, Image imageElement, Text textElementName, Text textElementValue) {

		// Ignores focus changes while the internal console is open, so typing in the console does
		// not move the menu selection.
		if (Base.script_InternalConsole.gameObject.activeInHierarchy) {

			return;

		}

		// Resets every label to the normal colour before switching focus, so the previously
		// focused row does not keep its highlight.
		changeLook();

		activeTextElement = textElement;
		activeTextElement_Name = textElementName;
		activeTextElement_Value = textElementValue;
		// The input manager holds its own reference to the focused element and must be kept in
		// step with this one.
		Base.script_Manager_Input.activeTextElement = activeTextElement;
		
	}

	// called from different functions whilst one UI element is selected
	// called when the selected UI element action is executed (e.g. pressing down the right mouse button
	// on a volume entry or pressing the "A" button of a game controller)
	public void executeActiveTextElement (bool isRightClick) {

		// Ignores activation while the internal console is open, like setActiveTextElement.
		if (Base.script_InternalConsole.gameObject.activeInHierarchy) {

			return;

		}

		// A left click or confirm raises a volume and a right click lowers it, both by one step
		// through moveElementRight and moveElementLeft. These are separate ifs rather than else
		// ifs, so the order matters if a call changes activeTextElement.
		if (activeTextElement == btn_MasterVolume_Text) {

			if (!isRightClick) {

				moveElementRight();

			} else {

				moveElementLeft();

			}

		}

		if (activeTextElement == btn_Volume_VCA_Ambient_Text) {

			if (!isRightClick) {

				moveElementRight();

			} else {

				moveElementLeft();

			}

		}

		if (activeTextElement == btn_Volume_VCA_AI_Text) {

			if (!isRightClick) {

				moveElementRight();

			} else {

				moveElementLeft();

			}

		}

		if (activeTextElement == btn_Volume_VCA_Truck_Text) {

			if (!isRightClick) {

				moveElementRight();

			} else {

				moveElementLeft();

			}

		}

		// Accept and cancel act the same for either mouse button.
		if (activeTextElement == btn_Accept_Text) {

			accept();

		}

		if (activeTextElement == btn_Cancel_Text) {

			cancel();

		}

		if (activeTextElement == btn_Game_Text) {

			showOptionsGame();

		}

		if (activeTextElement == btn_Controller_Text) {

			showOptionsController();

		}

		if (activeTextElement == btn_Audio_Text) {

			showOptionsAudio();

		}

		if (activeTextElement == btn_Graphics_Text) {

			showOptionsGraphics();

		}


	}

	public void cancel () {

		// Restores the VCAs from the stored Audio values, which the temp values never overwrite
		// until accept, so the preview is undone. The temp fields keep the unsaved numbers but are
		// reloaded by setTempValues on the next show.
		RuntimeManager.GetVCA("vca:/AmbientVolume").setVolume((Audio.volume_vca_Ambient / 100f) * (Audio.masterVolume / 100f));
		RuntimeManager.GetVCA("vca:/AIVolume").setVolume((Audio.volume_vca_AI / 100f) * (Audio.masterVolume / 100f));
		RuntimeManager.GetVCA("vca:/TruckVolume").setVolume((Audio.volume_vca_Truck / 100f) * (Audio.masterVolume / 100f));

		// Returns to the pause menu or the main menu, depending on where the game options screen
		// was opened from. That flag is read from the game options screen, so this screen relies
		// on it having been set there.
		if (Base.script_Menu_Options_Game.isExecutedFromPauseMenu) {

			Base.script_Menu_Ingame.show();

		} else {

			Base.script_Menu_Main.show();

		}

		// Hides this screen after showing the next one, so a menu is always active between the two
		// calls.
		hide();

	}

	public void accept () {

		// Copies the temp values into Audio and applies them to FMOD before saving, so the options
		// file holds the confirmed numbers.
		getTempValues();

		Optionsfile.save();
		// Runs after the save so listeners see the values that were just written.
		Optionsfile.execCallback_OnOptionsChanged();

		if (Base.script_Menu_Options_Game.isExecutedFromPauseMenu) {

			Base.script_Menu_Ingame.show();

		} else {

			Base.script_Menu_Main.show();

		}

		hide();

	}

	public void showOptionsGame () {

		Base.script_Menu_Options_Game.show(Base.script_Menu_Options_Game.isExecutedFromPauseMenu);
		hide();

	}

	public void showOptionsController () {

		Base.script_Menu_Options_Controller.show();
		hide();

	}

	public void showOptionsAudio () {

	}

	public void showOptionsGraphics () {

		Base.script_Menu_Options_Graphics.show();
		hide();

	}

	private void updateValueDisplay () {

		// Values are shown as whole numbers from 0 to 100, the same scale the sliders use.
		text_MasterVolume_Value.text = temp_masterVolume.ToString();
		text_Volume_VCA_Ambient_Value.text = temp_Volume_VCA_Ambient.ToString();
		text_Volume_VCA_AI_Value.text = temp_Volume_VCA_AI.ToString();
		text_Volume_VCA_Truck_Value.text = temp_Volume_VCA_Truck.ToString();

		// Writing the slider value can raise its ValueChanged event, which calls back into
		// updateValueDisplay with the same numbers.
		Slider_MasterVolume.GetComponent<Slider>().value = (float) temp_masterVolume;
		Slider_Volume_VCA_Ambient.GetComponent<Slider>().value = (float) temp_Volume_VCA_Ambient;
		Slider_Volume_VCA_AI.GetComponent<Slider>().value = (float) temp_Volume_VCA_AI;
		Slider_Volume_VCA_Truck.GetComponent<Slider>().value = (float) temp_Volume_VCA_Truck;

	}

	/// <summary>
	/// Copies the stored volumes into the temp fields. Edits change only these until accept.
	/// </summary>
	private void setTempValues () {

		temp_masterVolume = Audio.masterVolume;
		temp_Volume_VCA_Ambient = Audio.volume_vca_Ambient;
		temp_Volume_VCA_AI = Audio.volume_vca_AI;
		temp_Volume_VCA_Truck = Audio.volume_vca_Truck;

	}

	private void getTempValues () {


		Audio.masterVolume = temp_masterVolume;
		Audio.volume_vca_Ambient = temp_Volume_VCA_Ambient;
		Audio.volume_vca_AI = temp_Volume_VCA_AI;
		Audio.volume_vca_Truck = temp_Volume_VCA_Truck;

		RuntimeManager.GetVCA("vca:/AmbientVolume").setVolume((Audio.volume_vca_Ambient / 100f) * (Audio.masterVolume / 100f));
		RuntimeManager.GetVCA("vca:/AIVolume").setVolume((Audio.volume_vca_AI / 100f) * (Audio.masterVolume / 100f));
		RuntimeManager.GetVCA("vca:/TruckVolume").setVolume((Audio.volume_vca_Truck / 100f) * (Audio.masterVolume / 100f));


	}


	// called from the ValueChanged event trigger of Slider_MasterVolume
	public void Slider_MasterVolume_ValueChanged () {

		float value = Slider_MasterVolume.GetComponent<Slider>().value;
		// The cast truncates toward zero, so a slider value of 42.9 is stored as 42. Only the temp
		// value and the display are updated here; the VCAs are not touched.
		temp_masterVolume = (int) value;
		updateValueDisplay();

	}

	// called from the ValueChanged event trigger of Slider_Volume_VCA_Ambient
	public void Slider_Volume_VCA_Ambient_ValueChanged () {

		float value = Slider_Volume_VCA_Ambient.GetComponent<Slider>().value;
		temp_Volume_VCA_Ambient = (int) value;
		updateValueDisplay();

	}

	// called from the ValueChanged event trigger of Slider_Volume_VCA_AI
	public void Slider_Volume_VCA_AI_ValueChanged () {

		float value = Slider_Volume_VCA_AI.GetComponent<Slider>().value;
		temp_Volume_VCA_AI = (int) value;
		updateValueDisplay();

	}

	// called from the ValueChanged event trigger of Slider_Volume_VCA_Truck
	public void Slider_Volume_VCA_Truck_ValueChanged () {

		float value = Slider_Volume_VCA_Truck.GetComponent<Slider>().value;
		temp_Volume_VCA_Truck = (int) value;
		updateValueDisplay();

	}

}
