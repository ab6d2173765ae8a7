/*
 * Runs the new-profile menu: it gathers a player name, company name, portrait, company logo,
 * headquarter, truck brand and a base colour, then builds and saves a fresh profile. Focus is a
 * reference to one of the btn_*_Text labels, held in activeTextElement and shared with
 * Base.script_Manager_Input. Pointer-enter handlers and the keyboard move methods change that
 * focus, and clicks or the input manager call executeActiveTextElement, which picks its action by
 * comparing that reference. Selections live in four index fields where -1 means nothing chosen,
 * and btn_Apply_Click checks them before it fills Base.Profiles. Awake needs Base.script_Main and
 * Economy.EcoSystem already set up, because it reads their fonts, colours, image arrays and
 * headquarter list.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using GameHelper;
using Economy = GameHelper.Economy;

/// <summary>
/// Awake calls DontDestroyOnLoad, so the instance outlives scene loads; other scripts reach it
/// through Base.script_Menu_ProfilesCreate.
/// </summary>
public class Script_Menu_ProfilesCreate : MonoBehaviour
{
	//
	public GameObject Panel_BasecolorPreview;

	//
	public Texture logoEmpty;

	//
	public RawImage rawImage_TruckBrand_MAN;
	/// <summary>
	/// setTruckBrand copies this texture for brand index 1, and rawImage_TruckBrand_MAN's texture
	/// for index 0; this class reads nothing else from either component.
	/// </summary>
	public RawImage rawImage_TruckBrand_Scania;
	// 
	// Public (Buttons)
	//
	public Image btn_Playername_Image;
	public Image btn_Companyname_Image;
	/// <summary>
	/// Shows the selected headquarter's logo, or logoEmpty while SelectedHeadquarterIndex is
	/// negative.
	/// </summary>
	public RawImage btn_Headquarter_Image;
	public RawImage btn_TruckBrand_Image;
	public RawImage btn_PlayerImage_Image;
	public RawImage btn_CompanyImage_Image;
	public Image btn_Accept_Image;
	public Image btn_Cancel_Image;
	public Image btn_PortraitScrollLeft_Image;
	public Image btn_PortraitScrollRight_Image;
	public Image btn_CompanyScrollLeft_Image;
	public Image btn_CompanyScrollRight_Image;
	public Image btn_HeadquarterScrollLeft_Image;
	public Image btn_HeadquarterScrollRight_Image;
	
	/// <summary>
	/// These labels serve as focus keys: executeActiveTextElement and the move methods compare
	/// activeTextElement against them by reference, so each must be a distinct object.
	/// </summary>
	public Text btn_Playername_Text;
	public Text btn_Companyname_Text;
	public Text btn_Headquarter_Text;
	/// <summary>
	/// Holds the selected headquarter's name; setHeadquarter clears it to an empty string when the
	/// selection is negative.
	/// </summary>
	public Text btn_Headquarter_Text_HQName;
	public Text btn_TruckBrand_Text;
	public Text btn_PlayerImage_Text;
	public Text btn_CompanyImage_Text;
	/// <summary>
	/// The base-colour labels are only focus keys; the colour values themselves are kept in the
	/// Slider components on the Slider_Basecolor* objects.
	/// </summary>
	public Text btn_BasecolorR_Text;
	public Text btn_BasecolorG_Text;
	public Text btn_BasecolorB_Text;
	public Text btn_BasecolorH_Text;
	public Text btn_Accept_Text;
	public Text btn_Cancel_Text;
	public Text btn_PortraitScrollLeft_Text;
	public Text btn_PortraitScrollRight_Text;
	public Text btn_CompanyScrollLeft_Text;
	public Text btn_CompanyScrollRight_Text;
	public Text btn_HeadquarterScrollLeft_Text;
	public Text btn_HeadquarterScrollRight_Text;

	public Text text_Title;
	public Text text_Hint;

	/// <summary>
	/// These row labels get localized text in OnLanguageChanged, and Update makes the focused row's
	/// label take the focused button text's colour.
	/// </summary>
	public Text text_Playername_Name;
	public Text text_Companyname_Name;
	public Text text_Headquarter_Name;
	public Text text_TruckBrand_Name;
	public Text text_PlayerImage_Name;
	public Text text_CompanyImage_Name;
	public Text text_BasecolorR_Name;
	public Text text_BasecolorG_Name;
	public Text text_BasecolorB_Name;
	public Text text_BasecolorH_Name;

	/// <summary>
	/// The raw entered name; it goes to the virtual keyboard as the starting text and is read again
	/// by btn_Apply_Click.
	/// </summary>
	public Text text_Playername_Value;
	public Text text_Companyname_Value;

	/// <summary>
	/// updateValueDisplay reads the Slider component of each object; H scales R, G and B together
	/// in the preview.
	/// </summary>
	public GameObject Slider_BasecolorR;
	public GameObject Slider_BasecolorG;
	public GameObject Slider_BasecolorB;
	public GameObject Slider_BasecolorH;

	/// <summary>
	/// executeActiveTextElement opens at most one of these pickers at a time, and the grid builders
	/// keep the first three children of each panel.
	/// </summary>
	public GameObject subPanel_Portrait;
	public GameObject subPanel_CompanyLogo;
	public GameObject subPanel_TruckBrand;
	public GameObject subPanel_Headquarter;

	//
	// Public (Others)
	//
	public List<PlayerImageItem> listPlayerImages;
	/// <summary>
	/// Filled by createListCompanyImages; CompanyimageIndex and the company grid button indices
	/// point into this list.
	/// </summary>
	public List<CompanyImageItem> listCompanyImages;
	
	//
	// Private	
	//
	private int startColIndex_playerImages;
	/// <summary>
	/// First visible column of each picker grid, stored after clamping so the scroll buttons step
	/// by one from the page that is actually shown.
	/// </summary>
	private int startColIndex_companyImages;
	private int startColIndex_headquarterImages;


	/********************************************************************/

	[HideInInspector]
	public int SelectedHeadquarterIndex = -1;
	/// <summary>
	/// Index into Economy.EcoSystem.listHeadquarter; -1 means no headquarter picked, and
	/// btn_Apply_Click refuses to continue in that case.
	/// </summary>
	[HideInInspector]
	public int SelectedTruckBrandIndex = -1;
	/// <summary>
	/// -1 means none, 0 and 1 pick the two brands; keyboard and click cycling wrap between 0 and 1.
	/// </summary>
	[HideInInspector]
	public int PlayerimageIndex = -1;
	/// <summary>
	/// Index into listCompanyImages, or negative when no logo is picked; the player counterpart
	/// just above indexes listPlayerImages the same way.
	/// </summary>
	[HideInInspector]
	public int CompanyimageIndex = -1;

	/// <summary>
	/// The focused element, identified by its Text object; every change is also copied to
	/// Base.script_Manager_Input.activeTextElement.
	/// </summary>
	[HideInInspector]
	public Text activeTextElement;
	/// <summary>
	/// Row label and value text that follow the focus colour; both are null for elements without
	/// such a row, for example the Accept and Cancel buttons.
	/// </summary>
	[HideInInspector]
	public Text activeTextElement_Name;
	[HideInInspector]
	public Text activeTextElement_Value;
	
	/// <summary>
	/// The order matters: registering in Base comes first, changeLook needs Base.script_Main, and
	/// the image lists must exist before the grids read their counts.
	/// </summary>
	void Awake()
	{
		DontDestroyOnLoad(gameObject);
		
		Base.script_Menu_ProfilesCreate = this;
		
		Language.OnLanguageChanged += this.OnLanguageChanged;

		changeLook();
		// Applies the current language right away rather than waiting for a change event.
		OnLanguageChanged(Language.getCurrentLanguageIndex());

		// Default focus is the player name row, matching what show sets later.
		activeTextElement = btn_Playername_Text;
		activeTextElement_Name = text_Playername_Name;
		activeTextElement_Value = text_Playername_Value;

		createListPlayerImages();
		createListCompanyImages();
		// The start column fields are still 0 here, so each grid opens on its first page.
		createPortraitImagesInSubPanel_Portrait (startColIndex_playerImages);
		createCompanyImagesInSubPanel_Company (startColIndex_companyImages);
		createHeadquarterImagesInSubPanel_Headquarter (startColIndex_headquarterImages);

		// Hidden at the end, so the panel stays inactive until show is called.
		hide();
	}
	
	void Start()
	{}
	
	/// <summary>
	/// Each frame the focused button text's colour is copied to its row label and value, so the
	/// whole row shares one highlight; the null checks cover elements that have no such row.
	/// </summary>
	void Update()
	{
		if (activeTextElement_Name != null)
			activeTextElement_Name.color = activeTextElement.color;

		if (activeTextElement_Value != null)
			activeTextElement_Value.color = activeTextElement.color;
	}

	// 
	// Language
	//
	public void OnLanguageChanged(int languageIndex)
	{
		LanguageData ld = Language.listLanguageData[languageIndex];

		text_Title.text = ld.menuProfilesCreate_text_Title;
		text_Hint.text = ld.menuProfilesCreate_text_Hint;

		text_Playername_Name.text = ld.menuProfilesCreate_text_Playername;
		text_Companyname_Name.text = ld.menuProfilesCreate_text_Companyname;
		text_Headquarter_Name.text = ld.menuProfilesCreate_text_Headquarter;
		text_TruckBrand_Name.text = ld.menuProfilesCreate_text_TruckBrand;
		text_PlayerImage_Name.text = ld.menuProfilesCreate_text_PlayerImage;
		text_CompanyImage_Name.text = ld.menuProfilesCreate_text_CompanyImage;
		text_BasecolorR_Name.text = ld.menuProfilesCreate_text_BasecolorR;
		text_BasecolorG_Name.text = ld.menuProfilesCreate_text_BasecolorG;
		text_BasecolorB_Name.text = ld.menuProfilesCreate_text_BasecolorB;
		text_BasecolorH_Name.text = ld.menuProfilesCreate_text_BasecolorH;

		btn_Accept_Text.text = ld.menuProfilesCreate_text_Accept;  
		btn_Cancel_Text.text = ld.menuProfilesCreate_text_Cancel;
	}

	// 
	// Look
	//
	public void changeLook()
	{
		btn_Playername_Image.color = new Color (1.0f, 1.0f, 1.0f, 1.0f);
		btn_Companyname_Image.color = new Color (1.0f, 1.0f, 1.0f, 1.0f);

		text_Title.color = Base.script_Main.UI_color_normal;
		text_Title.font = Base.script_Main.UI_Font;

		text_Playername_Name.color = Base.script_Main.UI_color_normal;
		text_Companyname_Name.color = Base.script_Main.UI_color_normal;
		text_Headquarter_Name.color = Base.script_Main.UI_color_normal;
		text_TruckBrand_Name.color = Base.script_Main.UI_color_normal;
		text_PlayerImage_Name.color = Base.script_Main.UI_color_normal;
		text_CompanyImage_Name.color = Base.script_Main.UI_color_normal;
		text_BasecolorR_Name.color = Base.script_Main.UI_color_normal;
		text_BasecolorG_Name.color = Base.script_Main.UI_color_normal;
		text_BasecolorB_Name.color = Base.script_Main.UI_color_normal;
		text_BasecolorH_Name.color = Base.script_Main.UI_color_normal;

		text_Playername_Value.color = Base.script_Main.UI_color_normal;
		text_Companyname_Value.color = Base.script_Main.UI_color_normal;

		btn_Playername_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
		btn_Companyname_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;

		btn_Accept_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
		btn_Cancel_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
	}

	// 
	// Behaviour
	//
	public void show(bool resetValuesToDefault)
	{
		gameObject.SetActive (true);

		changeLook ();

		// Focus returns to the player name row each time the panel opens, and the input manager is
		// told of it.
		setActiveTextElement (btn_Playername_Text, btn_Playername_Image, text_Playername_Name, text_Playername_Value);
		Base.script_Manager_Input.activeTextElement = activeTextElement;

		// Switches key handling to this menu's action map.
		Keybinding.activateActionMap (ActionMap.Menu_ProfilesCreate);
		
		if (resetValuesToDefault)
		{
			// Reset all values to Default
			text_Playername_Value.text = "";
			text_Companyname_Value.text = "";
			setPlayerTexture (-1);
			setCompanyTexture (-1);
			setHeadquarter (-1);
			setTruckBrand (-1);
		}
		
		// The sliders are not reset above, so the preview is recomputed from whatever values they
		// still hold.
		updateValueDisplay();
	}

	public void hide()
	{
		gameObject.SetActive (false);
	}

	// 
	// Keyboard control
	//
	public void moveElementUp()
	{
		if (activeTextElement == btn_Playername_Text)
		{
			setActiveTextElement(btn_Accept_Text,btn_Accept_Image,null,null);
			return;
		}

		if (activeTextElement == btn_Companyname_Text)
		{
			setActiveTextElement(btn_Playername_Text,btn_Playername_Image,text_Playername_Name,text_Playername_Value);
			return;
		}

		if (activeTextElement == btn_Headquarter_Text)
		{
			setActiveTextElement(btn_Companyname_Text,btn_Companyname_Image,text_Companyname_Name,text_Companyname_Value);
			return;
		}
	}

	/// <summary>
	/// The player name row is the only one handled going down, moving focus to the company row.
	/// </summary>
	public void moveElementDown()
	{
		if (activeTextElement == btn_Playername_Text)
		{
			setActiveTextElement(btn_Companyname_Text,btn_Companyname_Image,text_Companyname_Name,text_Companyname_Value);
			return;
		}
	}

	/// <summary>
	/// The checks are separate ifs, not an else chain. The truck brand wraps downward: 1 becomes 0,
	/// 0 becomes -1 and then 1, and the unset -1 becomes -2 and then 1.
	/// </summary>
	public void moveElementLeft()
	{
		if (activeTextElement == btn_TruckBrand_Text)
		{
			SelectedTruckBrandIndex -= 1;
			if (SelectedTruckBrandIndex < 0) SelectedTruckBrandIndex = 1;
			setTruckBrand(SelectedTruckBrandIndex);
			updateValueDisplay();
		}
		if (activeTextElement == btn_BasecolorR_Text)
		{
			// A step of 0.02 on the slider value, which the Unity Slider clamps to its own minimum
			// and maximum.
			Slider_BasecolorR.GetComponent<Slider>().value -= 0.02f;
			Slider_BasecolorR_ValueChanged();
		}
		if (activeTextElement == btn_BasecolorG_Text)
		{
			Slider_BasecolorG.GetComponent<Slider>().value -= 0.02f;
			Slider_BasecolorG_ValueChanged();
		}
		if (activeTextElement == btn_BasecolorB_Text)
		{
			Slider_BasecolorB.GetComponent<Slider>().value -= 0.02f;
			Slider_BasecolorB_ValueChanged();
		}
		if (activeTextElement == btn_BasecolorH_Text)
		{
			Slider_BasecolorH.GetComponent<Slider>().value -= 0.02f;
			Slider_BasecolorH_ValueChanged();
		}

		// Accept and Cancel swap with each other; the return keeps the Cancel check below from
		// swapping focus straight back.
		if (activeTextElement == btn_Accept_Text)
		{
			setActiveTextElement(btn_Cancel_Text,btn_Cancel_Image,null,null);
			return;
		}

		if (activeTextElement == btn_Cancel_Text)
		{
			setActiveTextElement(btn_Accept_Text,btn_Accept_Image,null,null);
			return;
		}
	}

	/// <summary>
	/// Upward wrap for the truck brand: 0 becomes 1, 1 becomes 2 and then 0, and the unset -1
	/// becomes 0.
	/// </summary>
	public void moveElementRight()
	{
		if (activeTextElement == btn_TruckBrand_Text)
		{
			SelectedTruckBrandIndex += 1;
			if (SelectedTruckBrandIndex > 1) SelectedTruckBrandIndex = 0;
			setTruckBrand(SelectedTruckBrandIndex);
			updateValueDisplay();
		}
		if (activeTextElement == btn_BasecolorR_Text)
		{
			Slider_BasecolorR.GetComponent<Slider>().value += 0.02f;
			Slider_BasecolorR_ValueChanged();
		}
		if (activeTextElement == btn_BasecolorG_Text)
		{
			Slider_BasecolorG.GetComponent<Slider>().value += 0.02f;
			Slider_BasecolorG_ValueChanged();
		}
		if (activeTextElement == btn_BasecolorB_Text)
		{
			Slider_BasecolorB.GetComponent<Slider>().value += 0.02f;
			Slider_BasecolorB_ValueChanged();
		}
		if (activeTextElement == btn_BasecolorH_Text)
		{
			Slider_BasecolorH.GetComponent<Slider>().value += 0.02f;
			Slider_BasecolorH_ValueChanged();
		}

		// As in moveElementLeft, a single press toggles between Accept and Cancel, and the returns
		// stop the second check from undoing the first.
		if (activeTextElement == btn_Accept_Text)
		{
			setActiveTextElement(btn_Cancel_Text,btn_Cancel_Image,null,null);
			return;
		}

		if (activeTextElement == btn_Cancel_Text)
		{
			setActiveTextElement(btn_Accept_Text,btn_Accept_Image,null,null);
			return;
		}
	}

	// 
	// Mouse/Joystick control
	//
	public void btn_Playername_PointerEnter()
	{
		setActiveTextElement(btn_Playername_Text,btn_Playername_Image,text_Playername_Name,text_Playername_Value);
	}
	public void btn_Playername_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}



	public void btn_Companyname_PointerEnter()
	{
		setActiveTextElement(btn_Companyname_Text,btn_Companyname_Image,text_Companyname_Name,text_Companyname_Value);
	}
	public void btn_Companyname_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}



	/// <summary>
	/// The headquarter row passes no image and no value text, so only its label follows the focus
	/// colour.
	/// </summary>
	public void btn_Headquarter_PointerEnter()
	{
		setActiveTextElement(btn_Headquarter_Text,null,text_Headquarter_Name,null);
	}
	public void btn_Headquarter_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}



	public void btn_TruckBrand_PointerEnter()
	{
		setActiveTextElement(btn_TruckBrand_Text,null,text_TruckBrand_Name,null);
	}
	public void btn_TruckBrand_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}
	/// <summary>
	/// A right click passes true, which steps the truck brand and the sliders in the opposite
	/// direction from a left click.
	/// </summary>
	public void btn_TruckBrand_PointerRightClick()
	{
		executeActiveTextElement(true);
	}



	public void btn_PlayerImage_PointerEnter()
	{
		setActiveTextElement(btn_PlayerImage_Text,null,text_PlayerImage_Name,null);
	}
	public void btn_PlayerImage_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}
	public void btn_PlayerImage_PointerRightClick()
	{
		executeActiveTextElement(true);
	}



	public void btn_CompanyImage_PointerEnter()
	{
		setActiveTextElement(btn_CompanyImage_Text,null,text_CompanyImage_Name,null);
	}
	public void btn_CompanyImage_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}
	public void btn_CompanyImage_PointerRightClick()
	{
		executeActiveTextElement(true);
	}



	public void btn_BasecolorR_PointerEnter()
	{
		setActiveTextElement(btn_BasecolorR_Text,null,text_BasecolorR_Name,null);
	}
	public void btn_BasecolorR_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}
	public void btn_BasecolorR_PointerRightClick()
	{
		executeActiveTextElement(true);
	}



	public void btn_BasecolorG_PointerEnter()
	{
		setActiveTextElement(btn_BasecolorG_Text,null,text_BasecolorG_Name,null);
	}
	public void btn_BasecolorG_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}
	public void btn_BasecolorG_PointerRightClick()
	{
		executeActiveTextElement(true);
	}



	public void btn_BasecolorB_PointerEnter()
	{
		setActiveTextElement(btn_BasecolorB_Text,null,text_BasecolorB_Name,null);
	}
	public void btn_BasecolorB_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}
	public void btn_BasecolorB_PointerRightClick()
	{
		executeActiveTextElement(true);
	}



	public void btn_BasecolorH_PointerEnter()
	{
		setActiveTextElement(btn_BasecolorH_Text,null,text_BasecolorH_Name,null);
	}
	public void btn_BasecolorH_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}
	public void btn_BasecolorH_PointerRightClick()
	{
		executeActiveTextElement(true);
	}



	public void btn_Accept_PointerEnter()
	{
		setActiveTextElement(btn_Accept_Text,btn_Accept_Image,null,null);
	}
	public void btn_Accept_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}



	public void btn_Cancel_PointerEnter()
	{
		setActiveTextElement(btn_Cancel_Text,btn_Cancel_Image,null,null);
	}
	public void btn_Cancel_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}



	/// <summary>
	/// The scroll arrows take focus like the other buttons; their clicks page the picker grids
	/// through executeActiveTextElement.
	/// </summary>
	public void btn_PortraitScrollLeft_PointerEnter()
	{
		setActiveTextElement(btn_PortraitScrollLeft_Text,btn_PortraitScrollLeft_Image,null,null);
	}
	public void btn_PortraitScrollLeft_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}

	public void btn_PortraitScrollRight_PointerEnter()
	{
		setActiveTextElement(btn_PortraitScrollRight_Text,btn_PortraitScrollRight_Image,null,null);
	}
	public void btn_PortraitScrollRight_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}

	public void btn_CompanyScrollLeft_PointerEnter()
	{
		setActiveTextElement(btn_CompanyScrollLeft_Text,btn_CompanyScrollLeft_Image,null,null);
	}
	public void btn_CompanyScrollLeft_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}

	public void btn_CompanyScrollRight_PointerEnter()
	{
		setActiveTextElement(btn_CompanyScrollRight_Text,btn_CompanyScrollRight_Image,null,null);
	}
	public void btn_CompanyScrollRight_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}

	public void btn_HeadquarterScrollLeft_PointerEnter()
	{
		setActiveTextElement(btn_HeadquarterScrollLeft_Text,btn_HeadquarterScrollLeft_Image,null,null);
	}
	public void btn_HeadquarterScrollLeft_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}

	public void btn_HeadquarterScrollRight_PointerEnter()
	{
		setActiveTextElement(btn_HeadquarterScrollRight_Text,btn_HeadquarterScrollRight_Image,null,null);
	}
	public void btn_HeadquarterScrollRight_PointerLeftClick()
	{
		executeActiveTextElement(false);
	}

	// 
	// Buttons
	//
	public void btn_Selection_PlayerImage_PointerEnter(int buttonIndex)
	{
	}
	/// <summary>
	/// buttonIndex is the absolute position in listPlayerImages that was given to the tile when the
	/// grid was built, so it stays right whatever page is shown; the picker closes after the
	/// choice.
	/// </summary>
	public void btn_Selection_PlayerImage_PointerLeftClick(int buttonIndex)
	{
		setPlayerTexture (buttonIndex);
		subPanel_Portrait.SetActive(false);
	}

	public void btn_Selection_CompanyImage_PointerEnter(int buttonIndex)
	{
	}
	/// <summary>
	/// Same pattern for company logos: the absolute index goes to setCompanyTexture and the logo
	/// picker closes.
	/// </summary>
	public void btn_Selection_CompanyImage_PointerLeftClick(int buttonIndex)
	{
		setCompanyTexture (buttonIndex);
		subPanel_CompanyLogo.SetActive(false);
	}

	public void btn_Selection_TruckBrand_PointerEnter(int buttonIndex)
	{
	}
	/// <summary>
	/// Any index is passed to setTruckBrand, which stores it but sets a texture only for 0 and 1.
	/// </summary>
	public void btn_Selection_TruckBrand_PointerLeftClick(int buttonIndex)
	{
		setTruckBrand (buttonIndex);
		subPanel_TruckBrand.SetActive(false);
	}

	public void btn_Selection_Headquarter_PointerEnter(int buttonIndex)
	{
	}
	/// <summary>
	/// The index goes to setHeadquarter, which wraps values at or past the list count back to 0.
	/// </summary>
	public void btn_Selection_Headquarter_PointerLeftClick(int buttonIndex)
	{
		setHeadquarter (buttonIndex);
		subPanel_Headquarter.SetActive(false);
	}

	// 
	// Active element management
	//
	public void setActiveTextElement(Text textElement, Image imageElement, Text textElementName, Text textElementValue)
	{
		if (Base.script_InternalConsole.gameObject.activeInHierarchy)
			return;

		changeLook();

		activeTextElement = textElement;
		activeTextElement_Name = textElementName;
		activeTextElement_Value = textElementValue;
		Base.script_Manager_Input.activeTextElement = activeTextElement;
	}
	
	/// <summary>
	/// Each branch compares the focus against one button text; the console check blocks any action
	/// while the console is active.
	/// </summary>
	public void executeActiveTextElement(bool isRightClick)
	{
		if (Base.script_InternalConsole.gameObject.activeInHierarchy)
			return;

		if (activeTextElement == btn_Playername_Text)
		{
			// Field 0 and the current player name go to the virtual keyboard, and this panel hides
			// while the keyboard is open; the company branch below uses field 1.
			Base.script_Menu_VirtualKeyboard.show(0, text_Playername_Value.text);
			hide();
		}
		
		if (activeTextElement == btn_Companyname_Text)
		{
			Base.script_Menu_VirtualKeyboard.show(1, text_Companyname_Value.text);
			hide();
		}
		
		if (activeTextElement == btn_Headquarter_Text)
		{
			subPanel_Portrait.SetActive(false);
			subPanel_CompanyLogo.SetActive(false);
			subPanel_TruckBrand.SetActive(false);
			subPanel_Headquarter.SetActive(true);
		}
		
		// Left click moves the brand forward and right click moves it back, then the brand picker
		// opens and the other three pickers close.
		if (activeTextElement == btn_TruckBrand_Text)
		{
			if (!isRightClick) moveElementRight();
			if (isRightClick) moveElementLeft();

			subPanel_Portrait.SetActive(false);
			subPanel_CompanyLogo.SetActive(false);
			subPanel_TruckBrand.SetActive(true);
			subPanel_Headquarter.SetActive(false);
		}
		
		if (activeTextElement == btn_PlayerImage_Text)
		{
			subPanel_Portrait.SetActive(true);
			subPanel_CompanyLogo.SetActive(false);
			subPanel_TruckBrand.SetActive(false);
			subPanel_Headquarter.SetActive(false);
		}
		
		if (activeTextElement == btn_CompanyImage_Text)
		{
			subPanel_Portrait.SetActive(false);
			subPanel_CompanyLogo.SetActive(true);
			subPanel_TruckBrand.SetActive(false);
			subPanel_Headquarter.SetActive(false);
		}

		if (activeTextElement == btn_BasecolorR_Text)
		{
			if (!isRightClick) Slider_BasecolorR.GetComponent<Slider>().value += 0.02f;
			if (isRightClick) Slider_BasecolorR.GetComponent<Slider>().value -= 0.02f;
			Slider_BasecolorR_ValueChanged();
		}

		if (activeTextElement == btn_BasecolorG_Text)
		{
			if (!isRightClick) Slider_BasecolorG.GetComponent<Slider>().value += 0.02f;
			if (isRightClick) Slider_BasecolorG.GetComponent<Slider>().value -= 0.02f;
			Slider_BasecolorG_ValueChanged();
		}

		if (activeTextElement == btn_BasecolorB_Text)
		{
			if (!isRightClick) Slider_BasecolorB.GetComponent<Slider>().value += 0.02f;
			if (isRightClick) Slider_BasecolorB.GetComponent<Slider>().value -= 0.02f;
			Slider_BasecolorB_ValueChanged();
		}

		if (activeTextElement == btn_BasecolorH_Text)
		{
			if (!isRightClick) Slider_BasecolorH.GetComponent<Slider>().value += 0.02f;
			if (isRightClick) Slider_BasecolorH.GetComponent<Slider>().value -= 0.02f;
			Slider_BasecolorH_ValueChanged();
		}
		
		// The panel hides before btn_Apply_Click runs its checks, so a failed check shows its
		// message box with this panel hidden.
		if (activeTextElement == btn_Accept_Text)
		{
			hide();
			btn_Apply_Click();
		}
		
		if (activeTextElement == btn_Cancel_Text)
			goBack();

		// The start column goes down or up by one; the grid builder clamps it, so scrolling past
		// either end redraws the same first or last page.
		if (activeTextElement == btn_PortraitScrollLeft_Text)
		{
			createPortraitImagesInSubPanel_Portrait(startColIndex_playerImages-1);
		}
		
		if (activeTextElement == btn_PortraitScrollRight_Text)
		{
			createPortraitImagesInSubPanel_Portrait(startColIndex_playerImages+1);
		}

		if (activeTextElement == btn_CompanyScrollLeft_Text)
		{
			createCompanyImagesInSubPanel_Company(startColIndex_companyImages-1);
		}
		
		if (activeTextElement == btn_CompanyScrollRight_Text)
		{
			createCompanyImagesInSubPanel_Company(startColIndex_companyImages+1);
		}

		if (activeTextElement == btn_HeadquarterScrollLeft_Text)
		{
			createHeadquarterImagesInSubPanel_Headquarter(startColIndex_headquarterImages-1);
		}
		
		if (activeTextElement == btn_HeadquarterScrollRight_Text)
		{
			createHeadquarterImagesInSubPanel_Headquarter(startColIndex_headquarterImages+1);
		}
	}

	/* Button: Create profile ***********************************************/

	public void btn_Apply_Click()
	{
		if (text_Playername_Value.text.Trim()==string.Empty)
		{
			// MsgBox
			Base.script_MsgBox_ProfilesCreatePlayernameIsEmpty.show();
			return;
		}
		if (text_Companyname_Value.text.Trim()==string.Empty)
		{
			// MsgBox
			Base.script_MsgBox_ProfilesCreateCompanynameIsEmpty.show();
			return;
		}
		if (PlayerimageIndex < 0)
		{
			// MsgBox
			Base.script_MsgBox_ProfilesCreatePlayerimageNotSelected.show();
			return;
		}
		if (CompanyimageIndex < 0)
		{
			// MsgBox
			Base.script_MsgBox_ProfilesCreateCompanyimageNotSelected.show();
			return;
		}
		if (SelectedTruckBrandIndex < 0)
		{
			// MsgBox
			Base.script_MsgBox_ProfilesCreateTruckBrandNotSelected.show();
			return;
		}
		if (SelectedHeadquarterIndex < 0)
		{
			// MsgBox
			Base.script_MsgBox_ProfilesCreateHeadquarterNotSelected.show();
			return;
		}
		
		Script_Main s = Base.script_Main;
		// A new Profiles object replaces Base.Profiles, so any profile loaded before is dropped
		// from Base.
		Base.Profiles = new GamePlay.Profiles();
		
		Base.Profiles.PlayerName = text_Playername_Value.text;
		Base.Profiles.CompanyName = text_Companyname_Value.text;
		Base.Profiles.PlayerImageIndex = PlayerimageIndex;
		// usePlayerTexturePath is the negation of isInternal; the entries built in
		// createListPlayerImages are all internal with empty filenames, so for them this is false.
		Base.Profiles.usePlayerTexturePath = ((listPlayerImages[PlayerimageIndex].isInternal) ? false : true);
		Base.Profiles.PlayerTexturePath = listPlayerImages[PlayerimageIndex].filename;
		Base.Profiles.CompanyImageIndex = CompanyimageIndex;
		Base.Profiles.useCompanyTexturePath = ((listCompanyImages[CompanyimageIndex].isInternal) ? false : true);
		Base.Profiles.CompanyTexturePath = listCompanyImages[CompanyimageIndex].filename;
		// The headquarter object itself is stored from listHeadquarter, and the first truck's
		// spawn data below is read from it.
		Base.Profiles.headquarter = Economy.EcoSystem.listHeadquarter[SelectedHeadquarterIndex];
		Base.Profiles.truckBrandImageIndex = SelectedTruckBrandIndex;
		// The stored base colour is the preview colour, which already holds R*H, G*H and B*H.
		Base.Profiles.BaseColor_R = Panel_BasecolorPreview.GetComponent<Image>().color.r;
		Base.Profiles.BaseColor_G = Panel_BasecolorPreview.GetComponent<Image>().color.g;
		Base.Profiles.BaseColor_B = Panel_BasecolorPreview.GetComponent<Image>().color.b;
		Base.Profiles.Reputation = s.GameplaySettings_General.ReputationAtStart;
		Base.Profiles.Capital = s.GameplaySettings_General.CapitalAtStart;
		// A new profile already uses multiple vehicles: the conversion of older savegames is not for it.
		Base.Profiles.fromNowWeUseMultipleVehicles = true;

		// These lines overwrite the names set above with versions passed through
		// deleteForbiddenChars; the save file name below is built from these cleaned names.
		Base.Profiles.PlayerName = Base.Profiles.deleteForbiddenChars(text_Playername_Value.text);
		Base.Profiles.CompanyName = Base.Profiles.deleteForbiddenChars(text_Companyname_Value.text);
		
		// Fresh empty lists; the first truck and driver are added to them below.
		Base.Profiles.listBoughtTrucks = new List<GamePlay.BoughtTruck>();
		Base.Profiles.listBoughtTrailer = new List<GamePlay.BoughtTrailer>();
		Base.Profiles.listDrivers = new List<GamePlay.Driver>();
		Base.Profiles.listReceivedMails = new List<GamePlay.ReceivedMail>();

		Economy.EcoSystem.sendMail(0, false, 0, 0, 0, 0, 0);

		// Brand 0 adds the truck with ID 0 and brand 1 the truck with ID 3. The next line takes
		// the last truck in the list, so one of these branches must have added it.
		if (SelectedTruckBrandIndex == 0)
			Base.Profiles.listBoughtTrucks.Add (new GamePlay.BoughtTruck(Economy.EcoSystem.getTruckByID(0)));

		if (SelectedTruckBrandIndex == 1)
			Base.Profiles.listBoughtTrucks.Add (new GamePlay.BoughtTruck(Economy.EcoSystem.getTruckByID(3)));
		
		GamePlay.BoughtTruck boughtTruck = Base.Profiles.listBoughtTrucks[Base.Profiles.listBoughtTrucks.Count-1];

		// The spawn spot is the headquarter's truck position moved by -600 on X and Z; for example
		// truckPosX 1000 gives posX 400, while Y and the rotation are copied unchanged.
		int TruckPosDiffX = -600;
		int TruckPosDiffZ = -600;
		
		boughtTruck.fuel = 50.0f;
		boughtTruck.damageInPercent = 0.0f;
		boughtTruck.maxAllowedSpeed = 50.0f;
		boughtTruck.quadX = Base.Profiles.headquarter.quadX;
		boughtTruck.quadZ = Base.Profiles.headquarter.quadZ;
		boughtTruck.posX = Base.Profiles.headquarter.truckPosX + TruckPosDiffX;
		boughtTruck.posY = Base.Profiles.headquarter.truckPosY;
		boughtTruck.posZ = Base.Profiles.headquarter.truckPosZ + TruckPosDiffZ;
		boughtTruck.rotX = Base.Profiles.headquarter.truckRotX;
		boughtTruck.rotY = Base.Profiles.headquarter.truckRotY;
		boughtTruck.rotZ = Base.Profiles.headquarter.truckRotZ;

		// Driver 0 uses the chosen portrait index; employee 0 then gets the trimmed raw player
		// name, which is not passed through deleteForbiddenChars.
		Base.Profiles.AddDriver(0,PlayerimageIndex,true);
		Economy.EcoSystem.listEmployees[0].name = text_Playername_Value.text.Trim();
		// Driver 0 is put on bought truck 0, the truck set up above.
		Base.Profiles.listDrivers[0].currentBoughtTruckIndex = 0;

		// For brand 1 the truck's currentBoughtTrailerIndex is set to -1.
		if (SelectedTruckBrandIndex == 1)
			Base.Profiles.listBoughtTrucks[Base.Profiles.listDrivers[0].currentBoughtTruckIndex].currentBoughtTrailerIndex = -1;
		
		// Builds persistentDataPath/savegames/<player>_<company>.sav from the cleaned, trimmed
		// names; for example player "P1" and company "C1" give savegames/P1_C1.sav, so two
		// profiles with the same names map to the same path.
		string profileFilename = Application.persistentDataPath + Path.DirectorySeparatorChar + "savegames" + Path.DirectorySeparatorChar + Base.Profiles.PlayerName.Trim() + "_" + Base.Profiles.CompanyName.Trim() + ".sav";
		Base.profileFilename = profileFilename;
		// Directory.CreateDirectory makes the savegames folder if it is missing and does nothing
		// if it already exists.
		Directory.CreateDirectory(Path.GetDirectoryName(profileFilename));

		// Base.profileFilename is assigned above, before save and load are called in this order.
		Base.Profiles.save(false);
		Base.Profiles.load();
	}

	/* Button: Return to Menu ***********************************************/

	public void goBack()
	{
		Base.script_Menu_Main.show();
		hide();
	}


	/// <summary>
	/// A negative index is stored as it is and shows logoEmpty, which is how show clears the
	/// portrait. An index at or past the list count wraps to 0; with 12 images, 12 becomes 0.
	/// </summary>
	public void setPlayerTexture(int imageIndex)
	{
		if (imageIndex < 0)
		{
			PlayerimageIndex = imageIndex;
			btn_PlayerImage_Image.texture = logoEmpty;
			return;
		}

		int count = listPlayerImages.Count;
		
		if (imageIndex >= count)
			imageIndex = 0;
		
		if (imageIndex < 0)
			imageIndex = listPlayerImages.Count-1;

		btn_PlayerImage_Image.texture = listPlayerImages[imageIndex].texture;
		PlayerimageIndex = imageIndex;
	}

	/// <summary>
	/// Same rules as setPlayerTexture, applied to listCompanyImages and CompanyimageIndex.
	/// </summary>
	public void setCompanyTexture(int imageIndex)
	{

		if (imageIndex < 0)
		{
			CompanyimageIndex = imageIndex;
			btn_CompanyImage_Image.texture = logoEmpty;
			return;
		}

		int count = listCompanyImages.Count;
		
		if (imageIndex >= count)
			imageIndex = 0;
		
		if (imageIndex < 0)
			imageIndex = listCompanyImages.Count-1;

		btn_CompanyImage_Image.texture = listCompanyImages[imageIndex].texture;
		CompanyimageIndex = imageIndex;
	}

	/// <summary>
	/// The raw index is stored first, so a negative value stays recorded while the logo and name
	/// are cleared. Values at or past the headquarter count wrap to 0 before the logo and name are
	/// shown.
	/// </summary>
	public void setHeadquarter(int headquarterIndex)
	{
		SelectedHeadquarterIndex = headquarterIndex;
		
		if (SelectedHeadquarterIndex < 0)
		{
			btn_Headquarter_Image.texture = logoEmpty;
			btn_Headquarter_Text_HQName.text = string.Empty;
			return;
		}
		
		int count = Economy.EcoSystem.listHeadquarter.Count;

		if (headquarterIndex >= count)
			headquarterIndex = 0;
		
		if (headquarterIndex < 0)
			headquarterIndex = Economy.EcoSystem.listHeadquarter.Count-1;

		SelectedHeadquarterIndex = headquarterIndex;
		btn_Headquarter_Image.texture = Economy.EcoSystem.listHeadquarter[SelectedHeadquarterIndex].spriteLogo.texture;
		btn_Headquarter_Text_HQName.text = Economy.EcoSystem.listHeadquarter[SelectedHeadquarterIndex].name;
	}

	/// <summary>
	/// Any index is stored. A negative one shows logoEmpty, 0 and 1 show their brand textures, and
	/// any other value leaves the previous texture in place.
	/// </summary>
	public void setTruckBrand(int truckBrandIndex)
	{
		SelectedTruckBrandIndex = truckBrandIndex;
		
		if (SelectedTruckBrandIndex < 0)
		{
			btn_TruckBrand_Image.texture = logoEmpty;
			return;
		}
		
		if (SelectedTruckBrandIndex == 0) btn_TruckBrand_Image.texture = rawImage_TruckBrand_MAN.texture;
		if (SelectedTruckBrandIndex == 1) btn_TruckBrand_Image.texture = rawImage_TruckBrand_Scania.texture;
	}

	/// <summary>
	/// All four handlers just recompute the preview; the keyboard and click paths call them
	/// directly after they change a slider.
	/// </summary>
	public void Slider_BasecolorR_ValueChanged()
	{
		updateValueDisplay();
	}
	public void Slider_BasecolorG_ValueChanged()
	{
		updateValueDisplay();
	}
	public void Slider_BasecolorB_ValueChanged()
	{
		updateValueDisplay();
	}
	public void Slider_BasecolorH_ValueChanged()
	{
		updateValueDisplay();
	}

	/// <summary>
	/// The preview is (R·H, G·H, B·H, 1); for example R 0.8, G 0.4, B 0.2 and H 0.5 give (0.4, 0.2,
	/// 0.1). btn_Apply_Click reads the stored colour from this preview.
	/// </summary>
	private void updateValueDisplay()
	{
		int languageIndex = Language.getCurrentLanguageIndex();
		LanguageData ld = Language.listLanguageData[languageIndex];
		
		float BasecolorR = Slider_BasecolorR.GetComponent<Slider>().value;
		float BasecolorG = Slider_BasecolorG.GetComponent<Slider>().value;
		float BasecolorB = Slider_BasecolorB.GetComponent<Slider>().value;
		float BasecolorH = Slider_BasecolorH.GetComponent<Slider>().value;

		Panel_BasecolorPreview.GetComponent<Image>().color = new Color(
			BasecolorR*BasecolorH,
			BasecolorG*BasecolorH,
			BasecolorB*BasecolorH, 
			1.0f);
	}

	/***************************************/

	public void createListPlayerImages()
	{
		listPlayerImages = new List<PlayerImageItem>();
		
		int count = Base.script_Main.Playerimages.Length;
		for (int i = 0; i < count; i++)
		{
			PlayerImageItem pii = new PlayerImageItem();
			pii.filename = string.Empty;
			pii.isInternal = true;
			pii.texture = Base.script_Main.Playerimages[i];
			
			listPlayerImages.Add(pii);
		}
	}
	
	/// <summary>
	/// Same construction from Base.script_Main.Companyimages, so logo indices match that array.
	/// </summary>
	public void createListCompanyImages()
	{
		listCompanyImages = new List<CompanyImageItem>();
		
		int count = Base.script_Main.Companyimages.Length;
		for (int i = 0; i < count; i++)
		{
			CompanyImageItem cii = new CompanyImageItem();
			cii.filename = string.Empty;
			cii.isInternal = true;
			cii.texture = Base.script_Main.Companyimages[i];
			
			listCompanyImages.Add(cii);
		}
	}

	/// <summary>
	/// The start column is clamped to the range 0 to maxStartIndex, the old tiles are removed, and
	/// up to two rows of eight columns are rebuilt. Destroy takes effect at the end of the frame,
	/// and the child count is read before the new tiles are appended, so the loop removes only old
	/// tiles.
	/// </summary>
	private void createPortraitImagesInSubPanel_Portrait(int startColIndex)
	{
		if (startColIndex < 0)
			startColIndex = 0;

		// remove childs, except backgrounds and scrollbar
		int count = subPanel_Portrait.transform.childCount;
		for (int i = 3; i < count; i++)
			Destroy(subPanel_Portrait.transform.GetChild(i).gameObject);
		
		int imageCount = listPlayerImages.Count;
		
		// mediaPerPage counts columns, so a page holds rowCount × mediaPerPage = 16 tiles.
		int rowCount = 2;
		int mediaPerPage = 8;
		
		float elements = (float) imageCount / (float) rowCount;
		int cols = 0;
		int maxStartIndex = 0;
		
		// Both branches compute cols as the rounded-up half of imageCount: 20 images give 10
		// columns and 21 give 11.
		if (imageCount % rowCount == 0)
		{
			cols = (int) ( (float) imageCount / (float) rowCount );
			// The last start column shows the last column at the right edge of the page. For
			// example, 20 images give 10 columns and a maxStartIndex of 2, and 21 images give 11
			// columns and a maxStartIndex of 3.
			maxStartIndex = cols - mediaPerPage;
		}else{
			cols = (int) ( (float) imageCount / (float) rowCount ) + 1;
			maxStartIndex = cols - mediaPerPage;
		}

		if (maxStartIndex < 0)
			maxStartIndex = 0;
		
		if (startColIndex > maxStartIndex)
			startColIndex = maxStartIndex;
		
		// c is the column on the page, and the absolute index adds startColIndex × rowCount. With
		// start 1 and 20 images, c 0 and r 0 give index 2, and tiles stop at index 17 because of
		// the (start+8)×2 = 18 limit.
		for (int c=0; c<cols; c++)
		{
			for (int r=0; r<rowCount; r++)
			{
				int mediaIndexAbsolute = c*rowCount + r + startColIndex*rowCount;
				
				if ( (mediaIndexAbsolute < imageCount) && (mediaIndexAbsolute < (startColIndex+mediaPerPage)*rowCount) )
				{
					GameObject go = new GameObject();
					go.transform.parent = subPanel_Portrait.transform;
					go.AddComponent<CanvasRenderer>();
					
					RawImage ri = go.AddComponent<RawImage>();
					Button b = go.AddComponent<Button>();
					Outline o = go.AddComponent<Outline>();
					
					/**************************************************************************/
					/* Script
					/**************************************************************************/
					
					Script_UIEventHandler_Menu_ProfilesCreate_btn_Selection_PlayerImage script = go.AddComponent<Script_UIEventHandler_Menu_ProfilesCreate_btn_Selection_PlayerImage>();
					// The tile carries its absolute list index, and
					// btn_Selection_PlayerImage_PointerLeftClick receives it back as buttonIndex.
					script.buttonIndex = mediaIndexAbsolute;
					
					/**************************************************************************/
					/* Cosmetic
					/**************************************************************************/
					
					ColorBlock cb = new ColorBlock();
					cb.normalColor = new Color(0.745f,0.745f,0.745f,0.0f);
					cb.highlightedColor = new Color(1.0f,1.0f,1.0f,1.0f);
					cb.pressedColor = new Color(0.78f,0.78f,0.78f,1.0f);
					
					o.effectColor = new Color(0.2f,0.2f,0.2f,0.43f);
					o.effectDistance = new Vector2(1.0f,-1.0f);
					o.useGraphicAlpha = true;
					
					float gap = 20f;
					RectTransform go_rectTransform = go.GetComponent<RectTransform>();
					go_rectTransform.sizeDelta = new Vector2(100,100);
					// Tiles are 100 units wide and tall with a gap of 20: x = c·120 − 417 and y =
					// 57.9 − r·120, so column 7 sits at x 423 and row 1 at y −62.1.
					go_rectTransform.localPosition = new Vector3 (c*100 + c*gap + -417, (-57.9f + r*100 + r*gap) * -1, 0f);
					
					ri.texture = listPlayerImages[mediaIndexAbsolute].texture;
				}
			}
		}
		
		// The clamped value is saved, so the next scroll steps from the page that is actually
		// shown.
		startColIndex_playerImages = startColIndex;
	}

	/// <summary>
	/// Same paging and layout as the portrait grid, built over listCompanyImages with company-image
	/// selection handlers.
	/// </summary>
	private void createCompanyImagesInSubPanel_Company(int startColIndex)
	{
		if (startColIndex < 0)
			startColIndex = 0;

		int count = subPanel_CompanyLogo.transform.childCount;
		for (int i = 3; i < count; i++)
			Destroy(subPanel_CompanyLogo.transform.GetChild(i).gameObject);
		
		int imageCount = listCompanyImages.Count;
		
		int rowCount = 2;
		int mediaPerPage = 8;
		
		float elements = (float) imageCount / (float) rowCount;
		int cols = 0;
		int maxStartIndex = 0;
		
		if (imageCount % rowCount == 0)
		{
			cols = (int) ( (float) imageCount / (float) rowCount );
			maxStartIndex = cols - mediaPerPage;
		}else{
			cols = (int) ( (float) imageCount / (float) rowCount ) + 1;
			maxStartIndex = cols - mediaPerPage;
		}
		
		if (maxStartIndex < 0)
			maxStartIndex = 0;
		
		if (startColIndex > maxStartIndex)
			startColIndex = maxStartIndex;
		
		for (int c=0; c<cols; c++)
		{
			for (int r=0; r<rowCount; r++)
			{
				int mediaIndexAbsolute = c*rowCount + r + startColIndex*rowCount;
				
				if ( (mediaIndexAbsolute < imageCount) && (mediaIndexAbsolute < (startColIndex+mediaPerPage)*rowCount) )
				{
					GameObject go = new GameObject();
					go.transform.parent = subPanel_CompanyLogo.transform;
					go.AddComponent<CanvasRenderer>();
					
					RawImage ri = go.AddComponent<RawImage>();
					Button b = go.AddComponent<Button>();
					Outline o = go.AddComponent<Outline>();
					
					/**************************************************************************/
					/* Script
					/**************************************************************************/
					
					Script_UIEventHandler_Menu_ProfilesCreate_btn_Selection_CompanyImage script = go.AddComponent<Script_UIEventHandler_Menu_ProfilesCreate_btn_Selection_CompanyImage>();
					script.buttonIndex = mediaIndexAbsolute;
					
					/**************************************************************************/
					/* Cosmetic
					/**************************************************************************/
					
					ColorBlock cb = new ColorBlock();
					cb.normalColor = new Color(0.745f,0.745f,0.745f,0.0f);
					cb.highlightedColor = new Color(1.0f,1.0f,1.0f,1.0f);
					cb.pressedColor = new Color(0.78f,0.78f,0.78f,1.0f);
					
					o.effectColor = new Color(0.2f,0.2f,0.2f,0.43f);
					o.effectDistance = new Vector2(1.0f,-1.0f);
					o.useGraphicAlpha = true;
					
					float gap = 20f;
					RectTransform go_rectTransform = go.GetComponent<RectTransform>();
					go_rectTransform.sizeDelta = new Vector2(100,100);
					go_rectTransform.localPosition = new Vector3 (c*100 + c*gap + -417, (-57.9f + r*100 + r*gap) * -1, 0f);
					
					ri.texture = listCompanyImages[mediaIndexAbsolute].texture;
				}
			}
		}
		
		startColIndex_companyImages = startColIndex;
	}

	/// <summary>
	/// Same paging and layout as the portrait grid, but the tiles show headquarter logos from
	/// Economy.EcoSystem.listHeadquarter, and each tile gets a name caption.
	/// </summary>
	private void createHeadquarterImagesInSubPanel_Headquarter(int startColIndex)
	{
		if (startColIndex < 0)
			startColIndex = 0;

		int count = subPanel_Headquarter.transform.childCount;
		for (int i = 3; i < count; i++)
			Destroy(subPanel_Headquarter.transform.GetChild(i).gameObject);

		// The grid follows the headquarter list as it is each time this method runs, and tile
		// indices match setHeadquarter's indices into that list.
		int imageCount = Economy.EcoSystem.listHeadquarter.Count;

		int rowCount = 2;
		int mediaPerPage = 8;

		float elements = (float) imageCount / (float) rowCount;
		int cols = 0;
		int maxStartIndex = 0;

		if (imageCount % rowCount == 0)
		{
			cols = (int) ( (float) imageCount / (float) rowCount );
			maxStartIndex = cols - mediaPerPage;
		}else{
			cols = (int) ( (float) imageCount / (float) rowCount ) + 1;
			maxStartIndex = cols - mediaPerPage;
		}

		if (maxStartIndex < 0)
			maxStartIndex = 0;

		if (startColIndex > maxStartIndex)
			startColIndex = maxStartIndex;

		for (int c=0; c<cols; c++)
		{
			for (int r=0; r<rowCount; r++)
			{
				int mediaIndexAbsolute = c*rowCount + r + startColIndex*rowCount;
				
				if ( (mediaIndexAbsolute < imageCount) && (mediaIndexAbsolute < (startColIndex+mediaPerPage)*rowCount) )
				{
					GameObject go = new GameObject();
					go.transform.parent = subPanel_Headquarter.transform;
					go.AddComponent<CanvasRenderer>();
					
					RawImage ri = go.AddComponent<RawImage>();
					Button b = go.AddComponent<Button>();
					Outline o = go.AddComponent<Outline>();
					
					/**************************************************************************/
					/* Script
					/**************************************************************************/
					
					Script_UIEventHandler_Menu_ProfilesCreate_btn_Selection_Headquarter script = go.AddComponent<Script_UIEventHandler_Menu_ProfilesCreate_btn_Selection_Headquarter>();
					script.buttonIndex = mediaIndexAbsolute;
					
					/**************************************************************************/
					/* Cosmetic
					/**************************************************************************/
					
					ColorBlock cb = new ColorBlock();
					cb.normalColor = new Color(0.745f,0.745f,0.745f,0.0f);
					cb.highlightedColor = new Color(1.0f,1.0f,1.0f,1.0f);
					cb.pressedColor = new Color(0.78f,0.78f,0.78f,1.0f);
					
					o.effectColor = new Color(0.2f,0.2f,0.2f,0.43f);
					o.effectDistance = new Vector2(1.0f,-1.0f);
					o.useGraphicAlpha = true;
					
					float gap = 20f;
					RectTransform go_rectTransform = go.GetComponent<RectTransform>();
					go_rectTransform.sizeDelta = new Vector2(100,100);
					go_rectTransform.localPosition = new Vector3 (c*100 + c*gap + -417, (-57.9f + r*100 + r*gap) * -1, 0f);
					
					ri.texture = Economy.EcoSystem.listHeadquarter[mediaIndexAbsolute].spriteLogo.texture;

					// The caption is a child of the tile, 100×34, placed 33 units below the tile
					// centre and drawn in the main UI font.
					GameObject go_Text = new GameObject();
					go_Text.transform.parent = go.transform;

					Text t = go_Text.AddComponent<Text>();
					t.text = Economy.EcoSystem.listHeadquarter[mediaIndexAbsolute].name;
					t.fontStyle = FontStyle.Normal;
					t.fontSize = 15;
					t.lineSpacing = 0.8f;
					t.supportRichText = true;
					t.alignment = TextAnchor.UpperCenter;
					t.color = new Color(0.65f,0.65f,0.65f,1.0f);
					t.font = Base.script_Main.UI_Font;

					RectTransform go_Text_rectTransform = go_Text.GetComponent<RectTransform>();
					go_Text_rectTransform.sizeDelta = new Vector2(100,34);
					go_Text_rectTransform.localPosition = new Vector3 (0f, -33f, 0f);
				}
			}
		}

		startColIndex_headquarterImages = startColIndex;
	}
}
