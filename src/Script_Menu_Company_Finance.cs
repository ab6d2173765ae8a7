/*
 * Runs the company finance menu screen and routes its navigation to the sibling company menus.
 * Awake registers the instance in Base, subscribes to language changes, applies the look and
 * labels, and hides the screen. show pauses game time, frees the cursor, resets the selection to
 * Close, switches the input action map and fills in the capital and program labels. Hover handlers
 * store the highlighted Text in activeTextElement, and both clicks and the input manager act on
 * that shared field through executeActiveTextElement. Update writes the in-game clock from the sky
 * component every frame while the screen is active.
 */
using GameHelper;
using UnityEngine;
using UnityEngine.UI;

public class Script_Menu_Company_Finance : MonoBehaviour
{
	public Text text_time;
	public Text text_capital;

	public Text text_programNameAndVersion;

	public Image btn_Close_Image;
	public Image btn_Overview_Image;
	public Image btn_Logistics_Image;
	public Image btn_Employee_Image;
	public Image btn_Vehicles_Image;
	public Image btn_Finance_Image;

	public Text btn_Close_Text;
	public Text btn_Overview_Text;
	public Text btn_Logistics_Text;
	public Text btn_Employee_Text;
	public Text btn_Vehicles_Text;
	public Text btn_Finance_Text;

	[HideInInspector]
	public Text activeTextElement;

	void Awake()
	{
		// Keeps the menu alive across scene loads, and the Base reference below lets other menus
		// call show and hide on it.
		DontDestroyOnLoad(this.gameObject);

		Base.script_Menu_Company_Finance = this;

		Language.OnLanguageChanged += OnLanguageChanged;

		changeLook();
		OnLanguageChanged(Language.getCurrentLanguageIndex());

		setActiveTextElement(btn_Close_Text, btn_Close_Image);

		// Setup runs before hiding, so the labels are already translated and the look applied
		// before the first show.
		this.hide();
	}

	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
		//Time
		if (Base.SkyDome != null)
		{
			TOD_Sky script_TOD_Sky = Base.SkyDome.GetComponent<TOD_Sky>();
			if (script_TOD_Sky != null)
			{
				var hour = script_TOD_Sky.Cycle.Hour;

				// Splits the decimal hour into whole hours and a fraction, e.g. 9.25 gives 9 and
				// 0.25, which becomes 15 minutes and shows "09:15".
				var hour_int = (int)hour;
				var hour_float = hour - hour_int;

				var minute_int = (int)Mathf.Round(60 * hour_float);
				// Rounding can reach 60 when the fraction is close to 1, e.g. 14.9999 gives
				// 59.994, rounded to 60. Clamping it to 59 shows "14:59" rather than "14:60".
				if (minute_int == 60) minute_int = 59;


				text_time.text = (System.String.Format("{0:00}", hour_int)) + ":" + (System.String.Format("{0:00}", minute_int));
			}
		}
	}


	public void OnLanguageChanged(int languageIndex)
	{
		// Only the five navigation labels are localized here, and the Close label keeps its
		// current text.
		var LanguageData = Language.listLanguageData[languageIndex];

		btn_Overview_Text.text = LanguageData.menuCompanyFinance_btn_Overview;
		btn_Logistics_Text.text = LanguageData.menuCompanyFinance_btn_Logistics;
		btn_Employee_Text.text = LanguageData.menuCompanyFinance_btn_Employee;
		btn_Vehicles_Text.text = LanguageData.menuCompanyFinance_btn_Vehicles;
		btn_Finance_Text.text = LanguageData.menuCompanyFinance_btn_Finances;
	}


	/// <summary>
	/// Resets every button text to the normal UI colour, and it runs on every selection change and
	/// on each show.
	/// </summary>
	public void changeLook()
	{
		//Konfiguration der Texte
		btn_Close_Image.color = new Color(1f, 1f, 1f);

		btn_Close_Text.color = Base.script_Main.UI_color_normal;
		btn_Overview_Text.color = Base.script_Main.UI_color_normal;
		btn_Logistics_Text.color = Base.script_Main.UI_color_normal;
		btn_Vehicles_Text.color = Base.script_Main.UI_color_normal;
		btn_Employee_Text.color = Base.script_Main.UI_color_normal;
		btn_Finance_Text.color = Base.script_Main.UI_color_normal;

		btn_Overview_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
		btn_Logistics_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
		btn_Vehicles_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
		btn_Employee_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
		btn_Finance_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;

		btn_Close_Text.font = Base.script_Main.UI_Font;
	}


	public void show()
	{
		// Pauses the game while the menu is open. hide does not undo this, only goBack sets the
		// time scale back to 1.
		Time.timeScale = 0f;
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;

		this.gameObject.SetActive(true);

		changeLook();

		setActiveTextElement(btn_Close_Text, btn_Close_Image);

		// Gives the input manager the same element as this menu, so keyboard or controller confirm
		// acts on the Close button until the pointer hovers another one.
		Base.script_Manager_Input.activeTextElement = activeTextElement;
		Keybinding.activateActionMap(ActionMap.Menu_Company_Finance);


		updateValueDisplay();


		// The cast to int discards any fractional part of the capital before it is shown.
		text_capital.text = ((int)Base.Profiles.Capital).ToString();

		text_programNameAndVersion.text = "SPEDITION ADMINISTRATOR " + 0 +
			"." + 8 +
			"." + 3 +
			"." + 5;

	}

	public void hide()
	{
		this.gameObject.SetActive(false);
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



	public void btn_Overview_PointerEnter()
	{
		setActiveTextElement(btn_Overview_Text, btn_Overview_Image);
	}
	/// <summary>
	/// Every click handler ignores which button was clicked and acts on whatever the last
	/// PointerEnter stored, so it depends on the hover having fired first.
	/// </summary>
	public void btn_Overview_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}
	public void btn_Logistics_PointerEnter()
	{
		setActiveTextElement(btn_Logistics_Text, btn_Logistics_Image);
	}
	public void btn_Logistics_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}
	public void btn_Employee_PointerEnter()
	{
		setActiveTextElement(btn_Employee_Text, btn_Employee_Image);
	}
	public void btn_Employee_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}
	public void btn_Vehicles_PointerEnter()
	{
		setActiveTextElement(btn_Vehicles_Text, btn_Vehicles_Image);
	}
	public void btn_Vehicles_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}
	public void btn_Finance_PointerEnter()
	{
		setActiveTextElement(btn_Finance_Text, btn_Finance_Image);
	}
	public void btn_Finance_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}
	public void btn_Close_PointerEnter()
	{
		setActiveTextElement(btn_Close_Text, btn_Close_Image);
	}
	public void btn_Close_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}


	public void setActiveTextElement(Text textElement, Image imageElement)
	{
		// While the internal console is active, hovering changes nothing, and
		// executeActiveTextElement has the same guard for clicks.
		if (Base.script_InternalConsole.gameObject.activeInHierarchy) return;

		changeLook();

		activeTextElement = textElement;

		Base.script_Manager_Input.activeTextElement = activeTextElement;
	}
	public void executeActiveTextElement(bool isRightClick)
	{
		if (Base.script_InternalConsole.gameObject.activeInHierarchy) return;

		// These are separate ifs, not else-ifs. If the button fields point to distinct Text
		// objects, at most one branch runs, and a null or unmatched element does nothing.
		if (activeTextElement == btn_Overview_Text)
		{
			btn_Overview_Click();
		}

		if (activeTextElement == btn_Logistics_Text)
		{
			btn_Logistics_Click();
		}

		if (activeTextElement == btn_Employee_Text)
		{
			btn_Employee_Click();
		}

		if (activeTextElement == btn_Vehicles_Text)
		{
			btn_Vehicles_Click();
		}

		if (activeTextElement == btn_Finance_Text)
		{
			btn_Finance_Click();
		}

		if (activeTextElement == btn_Close_Text)
		{
			goBack();
		}
	}



	//Aktionen der Buttons
	public void btn_Overview_Click()
	{
		// Shows the target menu and hides every other one, including this menu through its Base
		// reference. The time scale stays at 0 because hide does not restore it.
		Base.script_Menu_Company_Overview.show();

		Base.script_Menu_Company_Logistics.hide();
		Base.script_Menu_Company_Employee.hide();
		Base.script_Menu_Company_Vehicles.hide();
		Base.script_Menu_Company_Finance.hide();
	}

	public void btn_Logistics_Click()
	{
		Base.script_Menu_Company_Overview.hide();

		Base.script_Menu_Company_Logistics.show(false);
		Base.script_Menu_Company_Employee.hide();
		Base.script_Menu_Company_Vehicles.hide();
		Base.script_Menu_Company_Finance.hide();
	}

	public void btn_Employee_Click()
	{
		Base.script_Menu_Company_Overview.hide();

		Base.script_Menu_Company_Logistics.hide();
		Base.script_Menu_Company_Employee.show();
		Base.script_Menu_Company_Vehicles.hide();
		Base.script_Menu_Company_Finance.hide();
	}

	public void btn_Vehicles_Click()
	{
		Base.script_Menu_Company_Overview.hide();

		Base.script_Menu_Company_Logistics.hide();
		Base.script_Menu_Company_Employee.hide();
		Base.script_Menu_Company_Vehicles.show();
		Base.script_Menu_Company_Finance.hide();
	}

	public void btn_Finance_Click()
	{
	}

	public void goBack()
	{
		// Resumes through the in-game menu, then sets the time scale to 1 after that call, so the
		// game ends up unpaused whatever the resume call left behind.
		Base.script_Menu_Ingame.btn_Resume_Click();
		Time.timeScale = 1f;

		this.hide();
	}



	public void updateValueDisplay()
	{

	}



}
