/*
 * Runs the confirmation dialog for buying a trailer. It is kept alive across scene loads and
 * registered in Base so other scripts can open it. show() must run first: it picks the profile's
 * headquarter as the delivery target, shows the trailer chosen in the company vehicles menu and
 * clears the error panel. Yes and No share one focus field, set by hover or arrow keys, and every
 * click acts on whichever button holds focus. Yes needs a signature painted on the dialog's
 * texture and a clear spawn trigger at the chosen headquarter. It then adds the trailer at that
 * headquarter's spawn pose, deducts its price, spawns it and saves.
 */
using GameHelper;
using GameHelper.Economy;
using GamePlay;
using UnityEngine;
using UnityEngine.UI;

public class Script_MsgBox_BuyTrailer : MonoBehaviour
{
	public Image btn_Yes_Image;

	public Image btn_No_Image;

	public Image btn_ErrorMessage_Accept_Image;

	public Text btn_Yes_Text;

	public Text btn_No_Text;

	public Text btn_ErrorMessage_Accept_Text;

	public Text text_Caption;

	public Text text_Message;

	public Text text_DeliverTo;

	public Dropdown dropdown_Headquarters;

	public RawImage rawImage_Trailer;

	public GameObject panel_ErrorMessage;

	public Text panel_ErrorMessage_Message;

	/// <summary>
	/// Index into EcoSystem.listHeadquarter. It is taken from the dropdown or reset in show(), and
	/// executeActiveTextElement uses it to find the delivery headquarter.
	/// </summary>
	private int selectedHeadquarterIndex;

	/// <summary>
	/// Holds the focused button. It is compared by reference with btn_Yes_Text and btn_No_Text to
	/// decide which action a click or confirm runs, and is mirrored into Base.script_Manager_Input.
	/// </summary>
	[HideInInspector]
	public Text activeTextElement;

	private void Awake()
	{
		Object.DontDestroyOnLoad(base.gameObject);
		Base.script_MsgBox_BuyTrailer = this;
		// The handler is subscribed once in Awake, before hide(), so labels are also updated while
		// the dialog is inactive.
		Language.OnLanguageChanged += OnLanguageChanged;
		changeLook();
		OnLanguageChanged(Language.getCurrentLanguageIndex());
		// Focus starts on No.
		activeTextElement = btn_No_Text;
		hide();
	}

	private void Start()
	{
	}

	private void Update()
	{
		// Update only runs while the dialog is active, so the dropdown caption is refreshed every
		// frame it is shown.
		dropdown_Headquarters.RefreshShownValue();
	}

	public void OnLanguageChanged(int languageIndex)
	{
		LanguageData languageData = Language.listLanguageData[languageIndex];
		btn_Yes_Text.text = languageData.msgboxBuyTrailer_btn_Yes;
		btn_No_Text.text = languageData.msgboxBuyTrailer_btn_No;
		text_Caption.text = languageData.msgboxBuyTrailer_text_Caption;
		text_Message.text = languageData.msgboxBuyTrailer_text_Message;
		text_DeliverTo.text = languageData.msgboxBuyTrailer_text_DeliverTo;
		panel_ErrorMessage_Message.text = languageData.msgboxBuyTrailer_ErrorMessage_PurchaseAgreementMustBeSigned;
		btn_ErrorMessage_Accept_Text.text = languageData.msgboxBuyTrailer_btn_ErrorMessage_Accept;
	}

	/// <summary>
	/// Resets both buttons to the normal sprite and the theme colours. setActiveTextElement calls
	/// this first, so only the newly focused button ends up highlighted.
	/// </summary>
	public void changeLook()
	{
		btn_Yes_Image.color = new Color(1f, 1f, 1f, 1f);
		btn_No_Image.color = new Color(1f, 1f, 1f, 1f);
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
		base.gameObject.SetActive(value: true);
		changeLook();
		// Each opening puts focus back on No.
		setActiveTextElement(btn_No_Text, btn_No_Image);
		Base.script_Manager_Input.activeTextElement = activeTextElement;
		Keybinding.activateActionMap(ActionMap.MsgBox_BuyTrailer);
		dropdown_Headquarters.value = selectedHeadquarterIndex;
		dropdown_Headquarters.RefreshShownValue();
		// The dropdown was set from the previous index just above. The profile's headquarter
		// replaces that index here, and updateValueDisplay at the end writes it to the dropdown.
		int id = Base.Profiles.headquarter.id;
		int headquarterIndexByID = EcoSystem.getHeadquarterIndexByID(id);
		selectedHeadquarterIndex = headquarterIndexByID;
		int selectedBuyableTrailerIndex = Base.script_Menu_Company_Vehicles.selectedBuyableTrailerIndex;
		rawImage_Trailer.texture = EcoSystem.listTrailer[selectedBuyableTrailerIndex].spriteBigPreview.texture;
		hidePanel_ErrorMessage();
		// Clears the paint component's left-button flag on each opening.
		base.gameObject.GetComponent<Script_PaintOnTexture>().isLMBPressed = false;
		updateValueDisplay();
	}

	public void hide()
	{
		base.gameObject.SetActive(value: false);
	}

	public void moveElementUp()
	{
	}

	public void moveElementDown()
	{
	}

	/// <summary>
	/// With only two buttons, left and right both toggle focus. If neither button is focused,
	/// nothing happens.
	/// </summary>
	public void moveElementLeft()
	{
		if (activeTextElement == btn_No_Text)
		{
			setActiveTextElement(btn_Yes_Text, btn_Yes_Image);
		}
		else if (activeTextElement == btn_Yes_Text)
		{
			setActiveTextElement(btn_No_Text, btn_No_Image);
		}
	}

	public void moveElementRight()
	{
		if (activeTextElement == btn_Yes_Text)
		{
			setActiveTextElement(btn_No_Text, btn_No_Image);
		}
		else if (activeTextElement == btn_No_Text)
		{
			setActiveTextElement(btn_Yes_Text, btn_Yes_Image);
		}
	}

	public void btn_Yes_PointerEnter()
	{
		setActiveTextElement(btn_Yes_Text, btn_Yes_Image);
	}

	/// <summary>
	/// Both click handlers act on the focused button, which pointer-enter has already set to the
	/// hovered one.
	/// </summary>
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
		// Ignored while the internal console is active; executeActiveTextElement has the same
		// guard.
		if (!Base.script_InternalConsole.gameObject.activeInHierarchy)
		{
			changeLook();
			activeTextElement = textElement;
			imageElement.sprite = Base.script_Main.UI_SpriteHighlight;
			Base.script_Manager_Input.activeTextElement = activeTextElement;
		}
	}

	public void executeActiveTextElement()
	{
		if (Base.script_InternalConsole.gameObject.activeInHierarchy)
		{
			return;
		}
		if (activeTextElement == btn_Yes_Text)
		{
			// Without a signature, the error panel is shown and nothing is bought.
			if (!handleSignature())
			{
				return;
			}
			Headquarter headquarter = EcoSystem.listHeadquarter[selectedHeadquarterIndex];
			// The purchase is refused while the headquarter's trigger counter is above zero or its
			// trigger object reports a truck driver, so the spawn spot must be clear.
			if (headquarter.trigger_NumObjectsBuyTrailer > 0 || (headquarter.trigger_ObjectBuyTrailer != null && headquarter.trigger_ObjectBuyTrailer.GetComponent<Script_TriggerBuyTrailer>().truckDriverDetected))
			{
				LanguageData languageData = Language.listLanguageData[Language.getCurrentLanguageIndex()];
				panel_ErrorMessage_Message.text = languageData.msgboxBuyTrailer_ErrorMessage_ThereAreObjectsInTrigger;
				panel_ErrorMessage.SetActive(value: true);
				return;
			}
			// With no trigger object, the counter is raised instead. Further purchases at this
			// headquarter are then refused by the check above until the count returns to zero.
			if (headquarter.trigger_ObjectBuyTrailer == null)
			{
				headquarter.trigger_NumObjectsBuyTrailer++;
			}
			int selectedBuyableTrailerIndex = Base.script_Menu_Company_Vehicles.selectedBuyableTrailerIndex;
			Base.Profiles.listBoughtTrailer.Add(new BoughtTrailer(EcoSystem.listTrailer[selectedBuyableTrailerIndex]));
			// The trailer just added is the last list entry.
			BoughtTrailer boughtTrailer = Base.Profiles.listBoughtTrailer[Base.Profiles.listBoughtTrailer.Count - 1];
			int offsetX_OutsideMap = -600;
			int offsetZ_OutsideMap = -600;
			int currentQuadX = Base.script_StreamingHandler.currentQuadX;
			int currentQuadZ = Base.script_StreamingHandler.currentQuadZ;
			int quadSizeX = Base.script_StreamingHandler.quadSizeX;
			int quadSizeZ = Base.script_StreamingHandler.quadSizeZ;
			boughtTrailer.damageInPercent = 0f;
			boughtTrailer.quadX = headquarter.justBoughtTrailer_quadX;
			boughtTrailer.quadZ = headquarter.justBoughtTrailer_quadZ;
			// Converts the headquarter's stored spot into coordinates relative to the streamed
			// quad. For example, quadX 5, currentQuadX 4, quadSizeX 1000 and
			// justBoughtTrailer_posX 200 give 1000 + 200 - 600 = 600. Z is computed the same way.
			boughtTrailer.posX = (boughtTrailer.quadX - currentQuadX) * quadSizeX + headquarter.justBoughtTrailer_posX + offsetX_OutsideMap;
			boughtTrailer.posY = headquarter.justBoughtTrailer_posY;
			boughtTrailer.posZ = (boughtTrailer.quadZ - currentQuadZ) * quadSizeZ + headquarter.justBoughtTrailer_posZ + offsetZ_OutsideMap;
			boughtTrailer.rotX = headquarter.justBoughtTrailer_rotX;
			boughtTrailer.rotY = headquarter.justBoughtTrailer_rotY;
			boughtTrailer.rotZ = headquarter.justBoughtTrailer_rotZ;
			boughtTrailer.support_currentMoveDistance = 0f;
			// A new trailer starts with its supports down and no support movement.
			boughtTrailer.trailerSupportsState = TrailerSupportsState.StayingCurrentlyDown;
			float price = boughtTrailer.trailer.price;
			// Capital drops by the trailer definition's list price.
			Base.Profiles.Capital -= price;
			BoughtTruck lastBoughtTruck = null;
			int currentBoughtTruckIndex = Base.Profiles.listDrivers[0].currentBoughtTruckIndex;
			int lastCurrentBoughtTruckIndex = Base.Profiles.listDrivers[0].lastCurrentBoughtTruckIndex;
			bool trailerSwitched = false;
			if (currentBoughtTruckIndex >= 0)
			{
				lastBoughtTruck = Base.Profiles.listBoughtTrucks[currentBoughtTruckIndex];
				if (lastBoughtTruck.currentBoughtTrailerIndex != lastBoughtTruck.lastCurrentBoughtTrailerIndex)
				{
					trailerSwitched = true;
				}
			}
			// Spawns the new trailer by its list index.
			Base.script_frm_LevelLoadingHandler.instantiateTrailer(Base.Profiles.listBoughtTrailer.Count - 1, false);
			// save2(false) runs when driver 0's current and last truck indices differ; save() runs
			// otherwise.
			if (currentBoughtTruckIndex != lastCurrentBoughtTruckIndex)
			{
				Base.Profiles.save2(false);
			}
			else
			{
				Base.Profiles.save();
			}
			// Refreshes the owned trailers list before closing.
			Base.script_Menu_Company_Vehicles.showList_OwnTrailer();
			hide();
		}
		// After a completed purchase, focus is still on Yes, so this branch only runs for No.
		if (activeTextElement == btn_No_Text)
		{
			goBack();
		}
	}

	/// <summary>
	/// Hides the dialog and hands input back to the company vehicles menu's action map.
	/// </summary>
	public void goBack()
	{
		hide();
		Keybinding.activateActionMap(ActionMap.Menu_Company_Vehicles);
	}

	public void updateValueDisplay()
	{
		// Adds one option per headquarter in list order, so a dropdown index equals an
		// EcoSystem.listHeadquarter index.
		dropdown_Headquarters.options.Clear();
		Sprite image = null;
		int count = EcoSystem.listHeadquarter.Count;
		for (int i = 0; i < count; i++)
		{
			Headquarter headquarter = EcoSystem.listHeadquarter[i];
			image = headquarter.spriteLogo;
			string text = headquarter.name;
			dropdown_Headquarters.options.Add(new Dropdown.OptionData(text, image));
		}
		dropdown_Headquarters.value = selectedHeadquarterIndex;
	}

	/// <summary>
	/// Dropdown change callback: stores the new index and rebuilds the options.
	/// </summary>
	public void valueChanged_Dropdown_Headquarters()
	{
		selectedHeadquarterIndex = dropdown_Headquarters.value;
		updateValueDisplay();
	}

	private bool handleSignature()
	{
		// A signature counts as present at 10 or more black pixels.
		bool isSigned = hasMinBlackPixels(10);
		if (!isSigned)
		{
			LanguageData languageData = Language.listLanguageData[Language.getCurrentLanguageIndex()];
			panel_ErrorMessage_Message.text = languageData.msgboxBuyTrailer_ErrorMessage_PurchaseAgreementMustBeSigned;
			panel_ErrorMessage.SetActive(value: true);
			return false;
		}
		return true;
	}

	/// <summary>
	/// Reads mip level 0 as a 1920 by 1080 grid stored row by row, with pixel (i, j) at j * 1920 +
	/// i, and scans column by column. Only exact Color.black matches. It returns true as soon as
	/// the count reaches numMinBlackPixels; with 10, the tenth black pixel ends the scan.
	/// </summary>
	private bool hasMinBlackPixels(int numMinBlackPixels)
	{
		Texture2D tex = base.gameObject.GetComponent<Script_PaintOnTexture>().tex;
		int blackPixelCount = 0;
		int width = 1920;
		int height = 1080;
		Color[] pixels = tex.GetPixels(0);
		for (int i = 0; i < width; i++)
		{
			for (int j = 0; j < height; j++)
			{
				if (pixels[j * width + i] == Color.black)
				{
					blackPixelCount++;
					if (blackPixelCount >= numMinBlackPixels)
					{
						return true;
					}
				}
			}
		}
		return false;
	}

	/// <summary>
	/// show() calls this, so each opening starts without an error message.
	/// </summary>
	public void hidePanel_ErrorMessage()
	{
		panel_ErrorMessage.SetActive(value: false);
	}
}
