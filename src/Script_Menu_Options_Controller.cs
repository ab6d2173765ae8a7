#pragma warning disable 649

using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_Menu_Options_Controller : MonoBehaviour
{
	/// <summary>
	/// Container shown for keyboard and gamepad; updateValueDisplay() shows it when the device
	/// slider is 0 or 1 and shows options_Wheel instead when it is 2.
	/// </summary>
	public GameObject options_KeyboardGamepad;
	public GameObject options_Wheel;

	/// <summary>
	/// Button images, used for the Accept/Cancel focus and the tab buttons; changeLook() sets their
	/// Button transition to ColorTint.
	/// </summary>
	public Image btn_Accept_Image;
	public Image btn_Cancel_Image;
	public Image btn_Game_Image;
	public Image btn_Graphics_Image;
	public Image btn_Input_Image;
	public Image btn_Controller_Image;
	public Image btn_Audio_Image;

	/// <summary>
	/// Button texts for each setting row. Their object identity is the key the navigation and
	/// execute methods compare against activeTextElement, so each must be a distinct object.
	/// </summary>
	public Text btn_steerDevice_Text;
	public Text btn_steerRange_Text;
	public Text btn_steeringSpeed_Text;
	public Text btn_steeringReleaseSpeed_Text;
	public Text btn_steerDamping_Text;
	public Text btn_automaticSteerReleaseAtForward_Text;
	public Text btn_automaticSteerReleaseAtReverse_Text;
	public Text btn_ffbEnabled_Text;
	public Text btn_ffbConstantForce_Text;
	public Text btn_ffbEffectStrength_Text;

	/// <summary>
	/// Texts of the tab buttons that switch to the other options pages.
	/// </summary>
	public Text btn_Game_Text;
	public Text btn_Controller_Text;
	public Text btn_Input_Text;
	public Text btn_Audio_Text;
	public Text btn_Graphics_Text;

	public Text btn_Accept_Text;
	public Text btn_Cancel_Text;

	public Text text_Title;
	public Text text_Hint;
	/// <summary>
	/// Name labels, retranslated by OnLanguageChanged() and tinted by Update() while their row is
	/// active.
	/// </summary>
	public Text text_steerDevice_Name;
	public Text text_steerRange_Name;
	public Text text_steeringSpeed_Name;
	public Text text_steeringReleaseSpeed_Name;
	public Text text_steerDamping_Name;
	public Text text_automaticSteerReleaseAtForward_Name;
	public Text text_automaticSteerReleaseAtReverse_Name;
	public Text text_ffbEnabled_Name;
	public Text text_ffbConstantForce_Name;
	public Text text_ffbEffectStrength_Name;
	/// <summary>
	/// Value labels, filled by updateValueDisplay() from the temp_* fields.
	/// </summary>
	public Text text_steerDevice_Value;
	public Text text_steerRange_Value;
	public Text text_steeringSpeed_Value;
	public Text text_steeringReleaseSpeed_Value;
	public Text text_steerDamping_Value;
	public Text text_automaticSteerReleaseAtForward_Value;
	public Text text_automaticSteerReleaseAtReverse_Value;
	public Text text_ffbEnabled_Value;
	public Text text_ffbConstantForce_Value;
	public Text text_ffbEffectStrength_Value;

	/// <summary>
	/// GameObjects that carry a Slider component. It is fetched with GetComponent on every read or
	/// write, and a missing component would throw there.
	/// </summary>
	public GameObject Slider_steerDevice;
	public GameObject Slider_steerRange;
	public GameObject Slider_steeringSpeed;
	public GameObject Slider_steeringReleaseSpeed;
	public GameObject Slider_steerDamping;
	public GameObject Slider_automaticSteerReleaseAtForward;
	public GameObject Slider_automaticSteerReleaseAtReverse;
	public GameObject Slider_ffbEnabled;
	public GameObject Slider_ffbConstantForce;
	public GameObject Slider_ffbEffectStrength;

	/// <summary>
	/// Currently selected element, compared against the btn_*_Text fields to decide what navigation
	/// and execution do.
	/// </summary>
	[HideInInspector]
	public Text activeTextElement;
	/// <summary>
	/// Labels that follow the active element's colour in Update(); null means that label is not
	/// tinted.
	/// </summary>
	[HideInInspector]
	public Text activeTextElement_Name;
	[HideInInspector]
	public Text activeTextElement_Value;

	/// <summary>
	/// Working copy of the controller settings, which lives from show() until accept() or cancel().
	/// Nothing here reaches GameHelper.Controller before getTempValues().
	/// </summary>
	[HideInInspector]
	public GameHelper.SteeringDevice temp_steerDevice;
	[HideInInspector]
	public int temp_steerRange;
	[HideInInspector]
	public float temp_steeringSpeed;
	[HideInInspector]
	public float temp_steeringReleaseSpeed;
	[HideInInspector]
	public float temp_steerDamping;
	[HideInInspector]
	public bool temp_automaticSteerReleaseAtForward;
	[HideInInspector]
	public bool temp_automaticSteerReleaseAtReverse;
	[HideInInspector]
	public bool temp_ffbEnabled;
	[HideInInspector]
	public float temp_ffbConstantForce;
	[HideInInspector]
	public float temp_ffbEffectStrength;


	
	/// <summary>
	/// One-time setup: the object survives scene loads, becomes the shared instance in
	/// GameHelper.Base and receives language changes for its whole lifetime.
	/// </summary>
	private void Awake()
	{
		// Keeps this menu and its registration alive across scene changes, because the static
		// reference and the event handler point at this instance.
		DontDestroyOnLoad(this.gameObject);


		// Set static reference to this script.
		GameHelper.Base.script_Menu_Options_Controller = this;
		// The handler stays subscribed after hide(), so the labels are retranslated even while the
		// menu is hidden.
		GameHelper.Language.OnLanguageChanged += OnLanguageChanged;


		// Update language texts and change look.
		changeLook();
		// Fills the static labels with the current language right away, without waiting for a
		// language change.
		OnLanguageChanged(GameHelper.Language.getCurrentLanguageIndex());

		// Set default values.
		activeTextElement			= btn_steerDevice_Text;
		activeTextElement_Name		= text_steerDevice_Name;
		activeTextElement_Value		= text_steerDevice_Value;
		// Starts hidden. The object has already registered itself, so other menus can call show()
		// later.
		hide();
	}
	

	private void Start()
	{
		
	}
	

	/// <summary>
	/// Each frame, copies the colour of the active button text onto its name and value labels, so
	/// the whole row shares one highlight. A row whose labels were passed as null keeps the normal
	/// colour that changeLook() set.
	/// </summary>
	private void Update()
	{
		if (activeTextElement_Name != null) {
			activeTextElement_Name.color = activeTextElement.color;
		}

		if (activeTextElement_Value != null) {
			activeTextElement_Value.color = activeTextElement.color;
		}
	}
	

	/// <summary>
	/// Updates all the text fields depending on the given language index.
	/// </summary>
	/// <param name="languageIndex">The language that is currently set.</param>
	public void OnLanguageChanged(int languageIndex)
	{
		// Indexes the language table directly; an index outside listLanguageData throws. Value
		// labels are not set here; they take the new language on the next updateValueDisplay()
		// call.
		GameHelper.LanguageData data = GameHelper.Language.listLanguageData[(int)languageIndex];
		
		text_Title.text							= data.menuOptions_Controller_text_Title;
		text_Hint.text							= data.menuOptions_Controller_text_Hint;
		text_steerDevice_Name.text				= data.menuOptions_Controller_text_steeringDevice;
		text_steerRange_Name.text				= data.menuOptions_Controller_text_steerRange;
		text_steeringSpeed_Name.text			= data.menuOptions_Controller_text_steeringSpeed;
		text_steeringReleaseSpeed_Name.text		= data.menuOptions_Controller_text_steeringReleaseSpeed;
		text_steerDamping_Name.text				= data.menuOptions_Controller_text_steerDamping;
		text_automaticSteerReleaseAtForward_Name.text = data.menuOptions_Controller_text_automaticSteerReleaseAtForward;
		text_automaticSteerReleaseAtReverse_Name.text = data.menuOptions_Controller_text_automaticSteerReleaseAtReverse;
		text_ffbEnabled_Name.text				= data.menuOptions_Controller_text_ffbEnabled;
		text_ffbConstantForce_Name.text			= data.menuOptions_Controller_text_ffbConstantForce;
		text_ffbEffectStrength_Name.text		= data.menuOptions_Controller_text_ffbEffectStrength;
		btn_Accept_Text.text					= data.menuOptions_Controller_text_Accept;
		btn_Cancel_Text.text					= data.menuOptions_Controller_text_Cancel;
	}

	
	/// <summary>
	/// Updates the look of every text element, depending on its state.
	/// </summary>
	public void changeLook()
	{
		// Set default color.
		text_Title.color					= GameHelper.Base.script_Main.UI_color_normal;
		// Every label goes back to UI_color_normal. This is how setActiveTextElement() clears the
		// previous row's tint before Update() tints the new one.
		text_steerDevice_Name.color			= GameHelper.Base.script_Main.UI_color_normal;
		text_steerRange_Name.color			= GameHelper.Base.script_Main.UI_color_normal;
		text_steeringSpeed_Name.color		= GameHelper.Base.script_Main.UI_color_normal;
		text_steeringReleaseSpeed_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_steerDamping_Name.color		= GameHelper.Base.script_Main.UI_color_normal;
		text_automaticSteerReleaseAtForward_Name.color	= GameHelper.Base.script_Main.UI_color_normal;
		text_automaticSteerReleaseAtReverse_Name.color	= GameHelper.Base.script_Main.UI_color_normal;
		text_ffbEnabled_Name.color			= GameHelper.Base.script_Main.UI_color_normal;
		text_ffbConstantForce_Name.color	= GameHelper.Base.script_Main.UI_color_normal;
		text_ffbEffectStrength_Name.color	= GameHelper.Base.script_Main.UI_color_normal;
		text_steerDevice_Value.color		= GameHelper.Base.script_Main.UI_color_normal;
		text_steerRange_Value.color			= GameHelper.Base.script_Main.UI_color_normal;
		text_steeringSpeed_Value.color		= GameHelper.Base.script_Main.UI_color_normal;
		text_steeringReleaseSpeed_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_steerDamping_Value.color		= GameHelper.Base.script_Main.UI_color_normal;
		text_automaticSteerReleaseAtForward_Value.color	= GameHelper.Base.script_Main.UI_color_normal;
		text_automaticSteerReleaseAtReverse_Value.color	= GameHelper.Base.script_Main.UI_color_normal;
		text_ffbEnabled_Value.color			= GameHelper.Base.script_Main.UI_color_normal;
		text_ffbConstantForce_Value.color	= GameHelper.Base.script_Main.UI_color_normal;
		text_ffbEffectStrength_Value.color	= GameHelper.Base.script_Main.UI_color_normal;
		
		// Change font.
		text_steerRange_Name.font			= GameHelper.Base.script_Main.UI_Font;
		text_steeringSpeed_Name.font		= GameHelper.Base.script_Main.UI_Font;
		text_steeringReleaseSpeed_Name.font	= GameHelper.Base.script_Main.UI_Font;
		text_steerDamping_Name.font			= GameHelper.Base.script_Main.UI_Font;
		text_automaticSteerReleaseAtForward_Name.font	= GameHelper.Base.script_Main.UI_Font;
		text_automaticSteerReleaseAtReverse_Name.font	= GameHelper.Base.script_Main.UI_Font;
		text_ffbEnabled_Name.font			= GameHelper.Base.script_Main.UI_Font;
		text_ffbConstantForce_Name.font		= GameHelper.Base.script_Main.UI_Font;
		text_ffbEffectStrength_Name.font	= GameHelper.Base.script_Main.UI_Font;



		// Set transition modes for all buttons.
		btn_Accept_Image.gameObject.GetComponent<Button>().transition					= Selectable.Transition.ColorTint;
		// ColorTint lets the Button component itself recolour these images on hover and selection.
		btn_Cancel_Image.gameObject.GetComponent<Button>().transition					= Selectable.Transition.ColorTint;
		btn_Game_Image.gameObject.GetComponent<Button>().transition						= Selectable.Transition.ColorTint;
		btn_Graphics_Image.gameObject.GetComponent<Button>().transition					= Selectable.Transition.ColorTint;
		btn_Input_Image.gameObject.GetComponent<Button>().transition					= Selectable.Transition.ColorTint;
		btn_Controller_Image.gameObject.GetComponent<Button>().transition				= Selectable.Transition.ColorTint;
		btn_Audio_Image.gameObject.GetComponent<Button>().transition					= Selectable.Transition.ColorTint;
		
	}
	

	/// <summary>
	/// Opens the page. Order matters: the temps must be loaded before updateValueDisplay() draws
	/// them, and the object must be active before its labels are restyled.
	/// </summary>
	public void show()
	{
		// Starts every visit from the live settings, so edits left over from a cancelled visit are
		// dropped.
		setTempValues();
		gameObject.SetActive(true);
		// Clears any highlight left over from the previous visit.
		changeLook();
		// Focus starts on the steer range row with both of its labels passed, so Update() tints
		// its name and its value.
		setActiveTextElement(btn_steerRange_Text, null, text_steerRange_Name, text_steerRange_Value);
		// Repeats the handoff setActiveTextElement() makes. That call returns early while the
		// internal console is open, so this line still gives the input manager the current
		// element.
		GameHelper.Base.script_Manager_Input.activeTextElement	= activeTextElement;

		// Switches input to this page's action map, which delivers the move and execute calls.
		GameHelper.Keybinding.activateActionMap(GameHelper.ActionMap.Menu_Options_Controller);


		// Draws the freshly loaded temps and picks which device-specific container is visible.
		updateValueDisplay();
	}


	/// <summary>
	/// Only deactivates the object. Temps, selection and action map are left as they are, and the
	/// caller decides what opens next.
	/// </summary>
	public void hide()
	{
		gameObject.SetActive(false);
	}


	/// <summary>
	/// Changes the active element on key UP.
	/// </summary>
	public void moveElementUp()
	{
		// Vertical order is steer range, steering speed, release speed, damping, release at
		// forward, release at reverse, FFB enabled, FFB constant force, FFB strength, then Accept.
		// Steer range is the top, so up does nothing there. The steer device row appears in
		// neither move method, so up and down leave focus on it once a pointer has selected it.
		if (activeTextElement == btn_steerRange_Text) {

			return;

		} else if (activeTextElement == btn_steeringSpeed_Text) {

			setActiveTextElement(btn_steerRange_Text, null, text_steerRange_Name, null);

		} else if (activeTextElement == btn_steeringReleaseSpeed_Text) {

			setActiveTextElement(btn_steeringSpeed_Text, null, text_steeringSpeed_Name, null);

		} else if (activeTextElement == btn_steerDamping_Text) {

			setActiveTextElement(btn_steeringReleaseSpeed_Text, null, text_steeringReleaseSpeed_Name, null);

		} else if (activeTextElement == btn_automaticSteerReleaseAtForward_Text) {

			setActiveTextElement(btn_steerDamping_Text, null, text_steerDamping_Name, null);

		} else if (activeTextElement == btn_automaticSteerReleaseAtReverse_Text) {

			setActiveTextElement(btn_automaticSteerReleaseAtForward_Text, null, text_automaticSteerReleaseAtForward_Name, null);

		} else if (activeTextElement == btn_ffbEnabled_Text) {

			setActiveTextElement(btn_automaticSteerReleaseAtReverse_Text, null, text_automaticSteerReleaseAtReverse_Name, null);

		} else if (activeTextElement == btn_ffbConstantForce_Text) {

			setActiveTextElement(btn_ffbEnabled_Text, null, text_ffbEnabled_Name, null);

		} else if (activeTextElement == btn_ffbEffectStrength_Text) {

			setActiveTextElement(btn_ffbConstantForce_Text, null, text_ffbConstantForce_Name, null);

		} else if (activeTextElement == btn_Accept_Text) {

			// Up from Accept or from Cancel both land on the last setting row.
			setActiveTextElement(btn_ffbEffectStrength_Text, null, text_ffbEffectStrength_Name, null);

		} else if (activeTextElement == btn_Cancel_Text) {

			setActiveTextElement(btn_ffbEffectStrength_Text, null, text_ffbEffectStrength_Name, null);

		}
	}


	/// <summary>
	/// Changes the active element on key DOWN.
	/// </summary>
	public void moveElementDown()
	{
		// Keyboard moves pass null for the value label, so only the name label follows the
		// highlight. Pointer entry on steer device and steer range passes the value label as well.
		if (activeTextElement == btn_steerRange_Text) {

			setActiveTextElement(btn_steeringSpeed_Text, null, text_steeringSpeed_Name, null);

		} else if (activeTextElement == btn_steeringSpeed_Text) {

			setActiveTextElement(btn_steeringReleaseSpeed_Text, null, text_steeringReleaseSpeed_Name, null);

		} else if (activeTextElement == btn_steeringReleaseSpeed_Text) {

			setActiveTextElement(btn_steerDamping_Text, null, text_steerDamping_Name, null);

		} else if (activeTextElement == btn_steerDamping_Text) {

			setActiveTextElement(btn_automaticSteerReleaseAtForward_Text, null, text_automaticSteerReleaseAtForward_Name, null);

		} else if (activeTextElement == btn_automaticSteerReleaseAtForward_Text) {

			setActiveTextElement(btn_automaticSteerReleaseAtReverse_Text, null, text_automaticSteerReleaseAtReverse_Name, null);

		} else if (activeTextElement == btn_automaticSteerReleaseAtReverse_Text) {

			setActiveTextElement(btn_ffbEnabled_Text, null, text_ffbEnabled_Name, null);

		} else if (activeTextElement == btn_ffbEnabled_Text) {

			setActiveTextElement(btn_ffbConstantForce_Text, null, text_ffbConstantForce_Name, null);

		} else if (activeTextElement == btn_ffbConstantForce_Text) {

			setActiveTextElement(btn_ffbEffectStrength_Text, null, text_ffbEffectStrength_Name, null);

		} else if (activeTextElement == btn_ffbEffectStrength_Text) {

			// Down from the last setting always goes to Accept, never to Cancel; left and right
			// then switch between the two.
			setActiveTextElement(btn_Accept_Text, btn_Accept_Image, null, null);

		} else if (activeTextElement == btn_Accept_Text) {

			// Accept and Cancel are the bottom of the list, so down does nothing.
			return;

		} else if (activeTextElement == btn_Cancel_Text) {

			return;

		}
	}


	/// <summary>
	/// Changes the active element on key LEFT.
	/// </summary>
	public void moveElementLeft()
	{
		// On a setting row, left lowers or toggles the working value; on Accept/Cancel it moves
		// focus sideways. Every value change redraws through updateValueDisplay().
		if (activeTextElement == btn_steerDevice_Text) {

			// Steps the device backwards in the cycle Keyboard → Wheel → Gamepad → Keyboard, the
			// reverse of moveElementRight().
			if (temp_steerDevice == GameHelper.SteeringDevice.Keyboard) {

				temp_steerDevice = GameHelper.SteeringDevice.Wheel;

			} else if (temp_steerDevice == GameHelper.SteeringDevice.Gamepad) {

				temp_steerDevice = GameHelper.SteeringDevice.Keyboard;

			} else if (temp_steerDevice == GameHelper.SteeringDevice.Wheel) {

				temp_steerDevice = GameHelper.SteeringDevice.Gamepad;

			}

			updateValueDisplay();

		} else if (activeTextElement == btn_steerRange_Text) {

			// Steps by 1 and floors at 1, so the range stays within 1 to 100 together with the
			// ceiling in moveElementRight().
			temp_steerRange--;
            if (temp_steerRange < 1)
            {
                temp_steerRange = 1;
            }

			updateValueDisplay();

		} else if (activeTextElement == btn_steeringSpeed_Text) {

			// Steps by 0.02 and floors at 0. For example, 0.01 becomes -0.01 and is set back to
			// 0.0.
			temp_steeringSpeed -= 0.02f;
            if (temp_steeringSpeed < 0.0f)
            {
                temp_steeringSpeed = 0.0f;
            }

			updateValueDisplay();

		} else if (activeTextElement == btn_steeringReleaseSpeed_Text) {

			temp_steeringReleaseSpeed -= 0.02f;
            if (temp_steeringReleaseSpeed < 0.0f)
            {
                temp_steeringReleaseSpeed = 0.0f;
            }

			updateValueDisplay();

		} else if (activeTextElement == btn_steerDamping_Text) {

			temp_steerDamping -= 0.02f;
            if (temp_steerDamping < 0.0f)
            {
                temp_steerDamping = 0.0f;
            }

			updateValueDisplay();

		} else if (activeTextElement == btn_automaticSteerReleaseAtForward_Text) {

            // The boolean rows toggle in either direction, so left and right have the same effect.
            if (temp_automaticSteerReleaseAtForward)
            {
                temp_automaticSteerReleaseAtForward = false;
            } else
            {
                temp_automaticSteerReleaseAtForward = true;
            }

			updateValueDisplay();

		} else if (activeTextElement == btn_automaticSteerReleaseAtReverse_Text) {

            if (temp_automaticSteerReleaseAtReverse)
            {
                temp_automaticSteerReleaseAtReverse = false;
            } else
            {
                temp_automaticSteerReleaseAtReverse = true;
            }
				
			updateValueDisplay();

		} else if (activeTextElement == btn_ffbEnabled_Text) {

            if (temp_ffbEnabled)
            {
                temp_ffbEnabled = false;
            } else
            {
                temp_ffbEnabled = true;
            }
				
			updateValueDisplay();

		} else if (activeTextElement == btn_ffbConstantForce_Text) {

			// Same 0.02 step with a floor of 0. The FFB ceiling in moveElementRight() is 1.0, not
			// 10.0.
			temp_ffbConstantForce -= 0.02f;
            if (temp_ffbConstantForce < 0.0f)
            {
                temp_ffbConstantForce = 0.0f;
            }
				
			updateValueDisplay();

		} else if (activeTextElement == btn_ffbEffectStrength_Text) {

			temp_ffbEffectStrength -= 0.02f;
            if (temp_ffbEffectStrength < 0.0f)
            {
                temp_ffbEffectStrength = 0.0f;
            }
				
			updateValueDisplay();

		} else if (activeTextElement == btn_Accept_Text) {

			// Left and right both swap between Accept and Cancel, so either key works for the
			// pair.
			setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image, null, null);

		} else if (activeTextElement == btn_Cancel_Text) {

			setActiveTextElement(btn_Accept_Text, btn_Accept_Image, null, null);

		}
	}
	

	/// <summary>
	/// Changes the active element on key RIGHT.
	/// </summary>
	public void moveElementRight()
	{
		// Mirror of moveElementLeft(): raises or toggles the working value, or swaps focus between
		// Accept and Cancel.
		if (activeTextElement == btn_steerDevice_Text) {

			// Steps the device forwards through Keyboard → Gamepad → Wheel → Keyboard.
			if (temp_steerDevice == GameHelper.SteeringDevice.Keyboard) {

				temp_steerDevice = GameHelper.SteeringDevice.Gamepad;

			} else if (temp_steerDevice == GameHelper.SteeringDevice.Gamepad) {

				temp_steerDevice = GameHelper.SteeringDevice.Wheel;

			} else if (temp_steerDevice == GameHelper.SteeringDevice.Wheel) {

				temp_steerDevice = GameHelper.SteeringDevice.Keyboard;

			}

			updateValueDisplay();

		} else if (activeTextElement == btn_steerRange_Text) {

			// Ceiling of 100 for the steer range; for example, 100 + 1 becomes 101 and is set back
			// to 100.
			temp_steerRange++;
            if (temp_steerRange > 100)
            {
                temp_steerRange = 100;
            }

			updateValueDisplay();

		} else if (activeTextElement == btn_steeringSpeed_Text) {

			// Steering speed, release speed and damping are capped at 10.0. For example, 9.99 +
			// 0.02 = 10.01, which is clamped to 10.0.
			temp_steeringSpeed += 0.02f;
            if (temp_steeringSpeed > 10.0f)
            {
                temp_steeringSpeed = 10.0f;
            }
				
			updateValueDisplay();

		} else if (activeTextElement == btn_steeringReleaseSpeed_Text) {

			temp_steeringReleaseSpeed += 0.02f;
            if (temp_steeringReleaseSpeed > 10.0f)
            {
                temp_steeringReleaseSpeed = 10.0f;
            }
				
			updateValueDisplay();

		} else if (activeTextElement == btn_steerDamping_Text) {

			temp_steerDamping += 0.02f;
            if (temp_steerDamping > 10.0f)
            {
                temp_steerDamping = 10.0f;
            }
				
			updateValueDisplay();

		} else if (activeTextElement == btn_automaticSteerReleaseAtForward_Text) {

            if (temp_automaticSteerReleaseAtForward)
            {
                temp_automaticSteerReleaseAtForward = false;
            } else
            {
                temp_automaticSteerReleaseAtForward = true;
            }
				
			updateValueDisplay();

		} else if (activeTextElement == btn_automaticSteerReleaseAtReverse_Text) {

            if (temp_automaticSteerReleaseAtReverse)
            {
                temp_automaticSteerReleaseAtReverse = false;
            } else
            {
                temp_automaticSteerReleaseAtReverse = true;
            }
				
			updateValueDisplay();

		} else if (activeTextElement == btn_ffbEnabled_Text) {

            if (temp_ffbEnabled)
            {
                temp_ffbEnabled = false;
            } else
            {
                temp_ffbEnabled = true;
            }
				
			updateValueDisplay();

		} else if (activeTextElement == btn_ffbConstantForce_Text) {

			// The FFB values are capped at 1.0; for example, 0.99 + 0.02 = 1.01 becomes 1.0.
			temp_ffbConstantForce += 0.02f;
            if (temp_ffbConstantForce > 1.0f)
            {
                temp_ffbConstantForce = 1.0f;
            }
				
			updateValueDisplay();

		} else if (activeTextElement == btn_ffbEffectStrength_Text) {

			temp_ffbEffectStrength += 0.02f;
            if (temp_ffbEffectStrength > 1.0f)
            {
                temp_ffbEffectStrength = 1.0f;
            }
				
			updateValueDisplay();

		} else if (activeTextElement == btn_Accept_Text) {

			setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image, null, null);

		} else if (activeTextElement == btn_Cancel_Text) {

			setActiveTextElement(btn_Accept_Text, btn_Accept_Image, null, null);

		}
	}


	/// <summary>
	/// The tab buttons only take focus on hover and act on left click. executeActiveTextElement()
	/// then opens the page that matches the focused text.
	/// </summary>
	public void btn_Game_PointerEnter()
	{
		setActiveTextElement(btn_Game_Text, btn_Game_Image, null, null);
	}


	public void btn_Game_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}


	public void btn_Controller_PointerEnter()
	{
		setActiveTextElement(btn_Controller_Text, btn_Controller_Image, null, null);
	}


	public void btn_Controller_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}


	public void btn_Input_PointerEnter()
	{
		setActiveTextElement(btn_Input_Text, btn_Input_Image, null, null);
	}


	public void btn_Input_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}


	public void btn_Audio_PointerEnter()
	{
		setActiveTextElement(btn_Audio_Text, btn_Audio_Image, null, null);
	}


	public void btn_Audio_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}


	public void btn_Graphics_PointerEnter()
	{
		setActiveTextElement(btn_Graphics_Text, btn_Graphics_Image, null, null);
	}


	public void btn_Graphics_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}



	/// <summary>
	/// The setting rows take focus on hover. A left click acts like right (increase or toggle), and
	/// a right click acts like left (decrease or toggle).
	/// </summary>
	public void btn_steerDevice_PointerEnter()
	{
		setActiveTextElement(btn_steerDevice_Text, null, text_steerDevice_Name, text_steerDevice_Value);
	}
	

	public void btn_steerDevice_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}


	/// <summary>
	/// Right click is the pointer path for lowering a value or cycling the device backwards.
	/// </summary>
	public void btn_steerDevice_PointerRightClick()
	{
		executeActiveTextElement(true);
	}



	public void btn_steerRange_PointerEnter()
	{
		setActiveTextElement(btn_steerRange_Text, null, text_steerRange_Name, text_steerRange_Value);
	}
	

	public void btn_steerRange_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}


	public void btn_steerRange_PointerRightClick()
	{
		executeActiveTextElement(true);
	}


	/// <summary>
	/// From this row on, hover passes no value label, so only the name follows the highlight,
	/// unlike the steer device and steer range rows.
	/// </summary>
	public void btn_steeringSpeed_PointerEnter()
	{
		setActiveTextElement(btn_steeringSpeed_Text, null, text_steeringSpeed_Name, null);
	}
	

	public void btn_steeringSpeed_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}


	public void btn_steeringSpeed_PointerRightClick()
	{
		executeActiveTextElement(true);
	}


	public void btn_steeringReleaseSpeed_PointerEnter()
	{
		setActiveTextElement(btn_steeringReleaseSpeed_Text, null, text_steeringReleaseSpeed_Name, null);
	}
	

	public void btn_steeringReleaseSpeed_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}


	public void btn_steeringReleaseSpeed_PointerRightClick()
	{
		executeActiveTextElement(true);
	}


	public void btn_steerDamping_PointerEnter()
	{
		setActiveTextElement(btn_steerDamping_Text, null, text_steerDamping_Name, null);
	}
	

	public void btn_steerDamping_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}


	public void btn_steerDamping_PointerRightClick()
	{
		executeActiveTextElement(true);
	}


	public void btn_automaticSteerReleaseAtForward_PointerEnter()
	{
		setActiveTextElement(btn_automaticSteerReleaseAtForward_Text, null, text_automaticSteerReleaseAtForward_Name, null);
	}
	

	public void btn_automaticSteerReleaseAtForward_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}


	public void btn_automaticSteerReleaseAtForward_PointerRightClick()
	{
		executeActiveTextElement(true);
	}


	public void btn_automaticSteerReleaseAtReverse_PointerEnter()
	{
		setActiveTextElement(btn_automaticSteerReleaseAtReverse_Text, null, text_automaticSteerReleaseAtReverse_Name, null);
	}
	

	public void btn_automaticSteerReleaseAtReverse_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}


	public void btn_automaticSteerReleaseAtReverse_PointerRightClick()
	{
		executeActiveTextElement(true);
	}


	public void btn_ffbEnabled_PointerEnter()
	{
		setActiveTextElement(btn_ffbEnabled_Text, null, text_ffbEnabled_Name, null);
	}
	

	public void btn_ffbEnabled_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}


	public void btn_ffbEnabled_PointerRightClick()
	{
		executeActiveTextElement(true);
	}


	public void btn_ffbConstantForce_PointerEnter()
	{
		setActiveTextElement(btn_ffbConstantForce_Text, null, text_ffbConstantForce_Name, null);
	}
	

	public void btn_ffbConstantForce_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}


	public void btn_ffbConstantForce_PointerRightClick()
	{
		executeActiveTextElement(true);
	}


	public void btn_ffbEffectStrength_PointerEnter()
	{
		setActiveTextElement(btn_ffbEffectStrength_Text, null, text_ffbEffectStrength_Name, null);
	}
	

	public void btn_ffbEffectStrength_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}


	public void btn_ffbEffectStrength_PointerRightClick()
	{
		executeActiveTextElement(true);
	}



	/// <summary>
	/// Hovering Accept or Cancel moves focus to it, so the following left click runs accept() or
	/// cancel().
	/// </summary>
	public void btn_Accept_PointerEnter()
	{
		setActiveTextElement(btn_Accept_Text, btn_Accept_Image, null, null);
	}


	public void btn_Accept_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}



	public void btn_Cancel_PointerEnter()
	{
		setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image, null, null);
	}


	/// <summary>
	/// The click acts on whatever element is active at that moment, which the preceding pointer
	/// enter has set to Cancel.
	/// </summary>
	public void btn_Cancel_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}



	/// <summary>
	/// Sets the new active element, which is the currently selected UI element.
	/// </summary>
	/// <param name="textElement">The new active Text element.</param>
	/// <param name="imageElement">The new active image element, if the text element has an image objects as parent with "Button" component.</param>
	public void setActiveTextElement(Text textElement, Image imageElement, Text textElementName, Text textElementValue)
	{
		// While the internal console is open, focus changes are ignored, so the menu keeps its
		// selection under the console.
		if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy) {
			return;
		}


		// Clears every highlight first. The new row regains its tint only through Update() copying
		// its colour onto the passed labels.
		changeLook();
		
		// The image argument is not stored; only the three texts define the selection.
		activeTextElement						= textElement;
		activeTextElement_Name					= textElementName;
		activeTextElement_Value					= textElementValue;

		// Set new active element in Script_Manager_Input.
		GameHelper.Base.script_Manager_Input.activeTextElement	= activeTextElement;
	}


	/// <summary>
	/// Executes the current action/event of the active element.
	/// </summary>
	/// <param name="isRightClick">Whether the execution comes from a right mouse click or not.</param>
	public void executeActiveTextElement(bool isRightClick)
	{
		// Dispatches the focused element's action; it does nothing while the internal console is
		// open.
		if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy) {
			return;
		}


		// These are separate ifs, not else-ifs. Only one branch runs per call because no branch
		// changes activeTextElement to a text checked later. A branch that did would run that
		// element's action in the same call.
		if (activeTextElement == btn_steerDevice_Text) {

			if (isRightClick == false) {
				moveElementRight();
			} else {
				moveElementLeft();
			}

		}
		
		if (activeTextElement == btn_steerRange_Text) {

			if (isRightClick == false) {
				moveElementRight();
			} else {
				moveElementLeft();
			}

		}
		
		if (activeTextElement == btn_steeringSpeed_Text) {

			if (isRightClick == false) {
				moveElementRight();
			} else {
				moveElementLeft();
			}
			
		}
		
		if (activeTextElement == btn_steeringReleaseSpeed_Text) {

			if (isRightClick == false) {
				moveElementRight();
			} else {
				moveElementLeft();
			}
			
		}

		if (activeTextElement == btn_steerDamping_Text) {

			if (isRightClick == false) {
				moveElementRight();
			} else {
				moveElementLeft();
			}

		}

		if (activeTextElement == btn_automaticSteerReleaseAtForward_Text) {

			if (isRightClick == false) {
				moveElementRight();
			} else {
				moveElementLeft();
			}

		}

		if (activeTextElement == btn_automaticSteerReleaseAtReverse_Text) {

			if (isRightClick == false) {
				moveElementRight();
			} else {
				moveElementLeft();
			}

		}
		
		if (activeTextElement == btn_ffbEnabled_Text) {
			
			if (isRightClick == false) {
				moveElementRight();
			} else {
				moveElementLeft();
			}

		}
		
		if (activeTextElement == btn_ffbConstantForce_Text) {

			if (isRightClick == false) {
				moveElementRight();
			} else {
				moveElementLeft();
			}

		}
		
		if (activeTextElement == btn_ffbEffectStrength_Text) {

			if (isRightClick == false) {
				moveElementRight();
			} else {
				moveElementLeft();
			}

		}

		// Accept and Cancel ignore isRightClick; any execution on them commits or discards.
		if (activeTextElement == btn_Accept_Text) {

			accept();

		}

		if (activeTextElement == btn_Cancel_Text) {

			cancel();

		}

		// The tab branches open another options page; the controller tab's method is empty.
		if (activeTextElement == btn_Game_Text) {
			
			showOptionsGame();
			
		}
		
		if (activeTextElement == btn_Controller_Text) {

			showOptionsController();

		}
		
		if (activeTextElement == btn_Input_Text) {
			
			showOptionsInput();
			
		}
		
		if (activeTextElement == btn_Audio_Text) {
			
			showOptionsAudio();
			
		}
		
		if (activeTextElement == btn_Graphics_Text) {
			
			showOptionsGraphics();
			
		}
	}


	/// <summary>
	/// Discards the working copy simply by not calling getTempValues(). The game options page's
	/// pause-menu flag chooses the return target.
	/// </summary>
	public void cancel()
	{
		// The flag lives on the game options page, so every options page returns to the same menu.
		if (GameHelper.Base.script_Menu_Options_Game.isExecutedFromPauseMenu) {
			GameHelper.Base.script_Menu_Ingame.show();
		} else {
			GameHelper.Base.script_Menu_Main.show();
		}
		// Hides this page after opening the target, so there is never a moment with no menu
		// active.
		hide();
	}


	/// <summary>
	/// Commits in a fixed order: write the temps into GameHelper.Controller, save the options file,
	/// then notify listeners. Listeners therefore read the new values, which are already on disk.
	/// </summary>
	public void accept()
	{
		// Without this step the save and the callback would still see the old values.
		getTempValues();
		// Persists the settings just written into GameHelper.Controller.
		GameHelper.Optionsfile.save();
		// Lets other systems react to the new controller settings.
		GameHelper.Optionsfile.execCallback_OnOptionsChanged();
		
		// Uses the same return rule as cancel().
		if (GameHelper.Base.script_Menu_Options_Game.isExecutedFromPauseMenu) {
			GameHelper.Base.script_Menu_Ingame.show();
		} else {
			GameHelper.Base.script_Menu_Main.show();
		}
		hide();
	}


	/// <summary>
	/// Displays the game options menu and hides the controller options menu.
	/// </summary>
	public void showOptionsGame()
	{
		// Passes the pause-menu flag through, so the game page keeps the same return target.
		GameHelper.Base.script_Menu_Options_Game.show(GameHelper.Base.script_Menu_Options_Game.isExecutedFromPauseMenu);
		hide();
	}
	

	public void showOptionsController()
	{
		
	}
	

	/// <summary>
	/// Opens the control mapper and hides the controller options menu.
	/// </summary>
	public void showOptionsInput()
	{
		// Preselects the input page's first row, so its highlight is set before the control mapper
		// appears.
		GameHelper.Base.script_Menu_Options_Input.setActiveTextElement(GameHelper.Base.script_Menu_Options_Input.btn_TruckDriverMoveForward_Text, GameHelper.Base.script_Menu_Options_Input.btn_TruckDriverMoveForward_Image, GameHelper.Base.script_Menu_Options_Input.text_TruckDriverMoveForward_Name, GameHelper.Base.script_Menu_Options_Input.text_TruckDriverMoveForward_Value);
		hide();
		// This path opens the control mapper instead of calling a show() on the input page.
		GameHelper.Base.script_controlMapper.Open();
		// Switches input to the control mapper's action map once it is open. This page's show()
		// sets its own map again on return.
		GameHelper.Keybinding.activateActionMap(GameHelper.ActionMap.ControlMapper);
	}
	

	/// <summary>
	/// Displays the audio options menu and hides the controller options menu.
	/// </summary>
	public void showOptionsAudio()
	{
		// Hand-off: the audio page opens itself and this page hides.
		GameHelper.Base.script_Menu_Options_Audio.show();
		hide();
	}


	/// <summary>
	/// Displays the graphics options menu and hides the controller options menu.
	/// </summary>
	public void showOptionsGraphics()
	{
		GameHelper.Base.script_Menu_Options_Graphics.show();
		hide();
	}



	/// <summary>
	/// Updates the value labels of each and every option within this menu, based on the current settings.
	/// </summary>
	private void updateValueDisplay()
	{
		// Reads the current language on every call, so value labels are translated even after a
		// language change while hidden.
		int languageIndex														= GameHelper.Language.getCurrentLanguageIndex();
		GameHelper.LanguageData data											= GameHelper.Language.listLanguageData[(int)languageIndex];


		// Update sliders to reflect the data.
		Slider_steerDevice.GetComponent<Slider>().value							= (int)temp_steerDevice;
		// Keyboard (0) and gamepad (1) both show the keyboard/gamepad container and hide the wheel
		// container.
		if (Slider_steerDevice.GetComponent<Slider>().value == 0) {
			options_KeyboardGamepad.SetActive(true);
			options_Wheel.SetActive(false);
			text_steerDevice_Value.text											= data.menuOptions_Controller_text_steeringDevice_Keyboard;
		}
		if (Slider_steerDevice.GetComponent<Slider>().value == 1) {
			options_KeyboardGamepad.SetActive(true);
			options_Wheel.SetActive(false);
			text_steerDevice_Value.text											= data.menuOptions_Controller_text_steeringDevice_Gamepad;
		}
		// Wheel (2) swaps the containers: the wheel options are shown and the keyboard/gamepad
		// options hidden.
		if (Slider_steerDevice.GetComponent<Slider>().value == 2) {
			options_KeyboardGamepad.SetActive(false);
			options_Wheel.SetActive(true);
			text_steerDevice_Value.text											= data.menuOptions_Controller_text_steeringDevice_Wheel;
		}


		// Each boolean label starts with the "Yes" text and is switched to "No" when the flag is
		// false.
		string value															= data.menuOptions_Controller_text_automaticSteerReleaseAtForward_Yes;
		if (temp_automaticSteerReleaseAtForward == false) {
			value																= data.menuOptions_Controller_text_automaticSteerReleaseAtForward_No;
		}
		text_automaticSteerReleaseAtForward_Value.text							= value;
		

		value																= data.menuOptions_Controller_text_automaticSteerReleaseAtReverse_Yes;
		if (temp_automaticSteerReleaseAtReverse == false) {
			value																= data.menuOptions_Controller_text_automaticSteerReleaseAtReverse_No;
		}
		text_automaticSteerReleaseAtReverse_Value.text							= value;
		

		value																= data.menuOptions_Controller_text_ffbEnabled_Yes;
		if (temp_ffbEnabled == false) {
			value																= data.menuOptions_Controller_text_ffbEnabled_No;
		}
		text_ffbEnabled_Value.text												= value;
		
		
		
		// Update sliders to reflect the data.
		Slider_steerDevice.GetComponent<Slider>().value							= (int)temp_steerDevice;
		// The steer range slider gets the integer value. The label appends a percent sign, so 75
		// shows as "75 %".
		Slider_steerRange.GetComponent<Slider>().value							= temp_steerRange;
		text_steerRange_Value.text												= temp_steerRange.ToString() + " %";
		Slider_steeringSpeed.GetComponent<Slider>().value						= temp_steeringSpeed;
		// Floats are shown with two decimals, so 1.5 shows as "1.50". ToString uses the current
		// culture, so the decimal separator can be a comma.
		text_steeringSpeed_Value.text											= temp_steeringSpeed.ToString("0.00");
		Slider_steeringReleaseSpeed.GetComponent<Slider>().value				= temp_steeringReleaseSpeed;
		text_steeringReleaseSpeed_Value.text									= temp_steeringReleaseSpeed.ToString("0.00");
		Slider_steerDamping.GetComponent<Slider>().value						= temp_steerDamping;
		text_steerDamping_Value.text											= temp_steerDamping.ToString("0.00");
		// Boolean rows use their sliders as 0/1 switches: false is 0 and true is 1.
		if (temp_automaticSteerReleaseAtForward == false) {
			Slider_automaticSteerReleaseAtForward.GetComponent<Slider>().value	= 0;
		} else {
			Slider_automaticSteerReleaseAtForward.GetComponent<Slider>().value	= 1;
		}
		if (temp_automaticSteerReleaseAtReverse == false) {
			Slider_automaticSteerReleaseAtReverse.GetComponent<Slider>().value	= 0;
		} else {
			Slider_automaticSteerReleaseAtReverse.GetComponent<Slider>().value	= 1;
		}
		if (temp_ffbEnabled == false) {
			Slider_ffbEnabled.GetComponent<Slider>().value						= 0;
		} else {
			Slider_ffbEnabled.GetComponent<Slider>().value						= 1;
		}
		Slider_ffbConstantForce.GetComponent<Slider>().value					= temp_ffbConstantForce;
		text_ffbConstantForce_Value.text										= temp_ffbConstantForce.ToString("0.00");
		Slider_ffbEffectStrength.GetComponent<Slider>().value					= temp_ffbEffectStrength;
		text_ffbEffectStrength_Value.text										= temp_ffbEffectStrength.ToString("0.00");
	}


	/// <summary>
	/// Snapshot: loads the working copy from the live controller settings. show() calls it before
	/// drawing.
	/// </summary>
	private void setTempValues()
	{
		temp_steerDevice												= GameHelper.Controller.steeringDevice;
		temp_steerRange													= GameHelper.Controller.steerRange;
		temp_steeringSpeed												= GameHelper.Controller.steeringSpeed;
		temp_steeringReleaseSpeed										= GameHelper.Controller.steeringReleaseSpeed;
		temp_steerDamping												= GameHelper.Controller.steerDamping;
		temp_automaticSteerReleaseAtForward								= GameHelper.Controller.automaticSteerReleaseAtForward;
		temp_automaticSteerReleaseAtReverse								= GameHelper.Controller.automaticSteerReleaseAtReverse;
		temp_ffbEnabled												= GameHelper.Controller.ffbEnabled;
		temp_ffbConstantForce											= GameHelper.Controller.ffbConstantForce;
		temp_ffbEffectStrength											= GameHelper.Controller.ffbEffectStrength;
	}


	/// <summary>
	/// Commit: the reverse of setTempValues(). Only accept() calls it, so cancelled edits never
	/// reach GameHelper.Controller.
	/// </summary>
	private void getTempValues()
	{
		GameHelper.Controller.steeringDevice							= temp_steerDevice;
		GameHelper.Controller.steerRange								= temp_steerRange;
		GameHelper.Controller.steeringSpeed								= temp_steeringSpeed;
		GameHelper.Controller.steeringReleaseSpeed						= temp_steeringReleaseSpeed;
		GameHelper.Controller.steerDamping								= temp_steerDamping;
		GameHelper.Controller.automaticSteerReleaseAtForward			= temp_automaticSteerReleaseAtForward;
		GameHelper.Controller.automaticSteerReleaseAtReverse			= temp_automaticSteerReleaseAtReverse;
		GameHelper.Controller.ffbEnabled								= temp_ffbEnabled;
		GameHelper.Controller.ffbConstantForce							= temp_ffbConstantForce;
		GameHelper.Controller.ffbEffectStrength							= temp_ffbEffectStrength;
	}


	/// <summary>
	/// Slider callbacks write the slider's value into the working copy and redraw. None of them
	/// clamp, so the range comes from the slider's own minimum and maximum.
	/// </summary>
	public void Slider_steerDevice_ValueChanged()
	{
		float value															= Slider_steerDevice.GetComponent<Slider>().value;
		// Truncates the float to int, then casts it to the enum; for example, 1.0 becomes 1, which
		// the display treats as gamepad.
		temp_steerDevice													= (GameHelper.SteeringDevice)((int)value);
		updateValueDisplay();
	}


	public void Slider_steerRange_ValueChanged()
	{
		float value															= Slider_steerRange.GetComponent<Slider>().value;
		// The cast truncates toward zero, so 42.7 becomes 42.
		temp_steerRange														= (int)value;
		updateValueDisplay();
	}


	public void Slider_steeringSpeed_ValueChanged()
	{
		float value															= Slider_steeringSpeed.GetComponent<Slider>().value;
		// Float settings copy the slider value as is, and the label then rounds it to two
		// decimals.
		temp_steeringSpeed													= value;
		updateValueDisplay();
	}


	public void Slider_steeringReleaseSpeed_ValueChanged()
	{
		float value															= Slider_steeringReleaseSpeed.GetComponent<Slider>().value;
		temp_steeringReleaseSpeed											= value;
		updateValueDisplay();
	}


	public void Slider_steerDamping_ValueChanged()
	{
		float value															= Slider_steerDamping.GetComponent<Slider>().value;
		temp_steerDamping													= value;
		updateValueDisplay();
	}


	public void Slider_automaticSteerReleaseAtForward_ValueChanged()
	{
		float value															= Slider_automaticSteerReleaseAtForward.GetComponent<Slider>().value;
		// Only exactly 0 means false; any other slider value, for example 0.5, sets the flag to
		// true.
		if (value == 0) {
			temp_automaticSteerReleaseAtForward								= false;
		} else {
			temp_automaticSteerReleaseAtForward								= true;
		}
		updateValueDisplay();
	}


	public void Slider_automaticSteerReleaseAtReverse_ValueChanged()
	{
		float value															= Slider_automaticSteerReleaseAtReverse.GetComponent<Slider>().value;
		if (value == 0) {
			temp_automaticSteerReleaseAtReverse								= false;
		} else {
			temp_automaticSteerReleaseAtReverse								= true;
		}
		updateValueDisplay();
	}


	public void Slider_ffbEnabled_ValueChanged()
	{
		float value															= Slider_ffbEnabled.GetComponent<Slider>().value;
		if (value == 0) {
			temp_ffbEnabled													= false;
		} else {
			temp_ffbEnabled													= true;
		}
		updateValueDisplay();
	}


	public void Slider_ffbConstantForce_ValueChanged()
	{
		float value															= Slider_ffbConstantForce.GetComponent<Slider>().value;
		// No 0.02 snapping here: a dragged slider can leave any float the slider allows, and later
		// key steps start from that value.
		temp_ffbConstantForce												= value;
		updateValueDisplay();
	}


	public void Slider_ffbEffectStrength_ValueChanged()
	{
		float value															= Slider_ffbEffectStrength.GetComponent<Slider>().value;
		temp_ffbEffectStrength												= value;
		updateValueDisplay();
	}

}
