/*
 * Runs the confirmation dialog for buying a truck. It persists across scene loads and is reachable
 * through Base. show() must run first: it makes the profile's headquarter the delivery target,
 * previews the truck selected in the company vehicles menu and hides any earlier error. A single
 * focus field drives both buttons; hover or arrow keys move it, and a click runs the focused
 * button's action. Yes needs a painted signature and an empty spawn trigger at the chosen
 * headquarter. It then adds a truck at that headquarter's spawn pose, charges its price, spawns it
 * and saves.
 */
using GameHelper;
using GameHelper.Economy;
using GamePlay;
using UnityEngine;
using UnityEngine.UI;

public class Script_MsgBox_BuyTruck : MonoBehaviour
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

	public RawImage rawImage_Truck;

	public GameObject panel_ErrorMessage;

	public Text panel_ErrorMessage_Message;

	/// <summary>
	/// Position in EcoSystem.listHeadquarter of the delivery headquarter. The dropdown callback and
	/// show() set it.
	/// </summary>
	private int selectedHeadquarterIndex;

	/// <summary>
	/// Focused button, checked by reference in executeActiveTextElement and copied to
	/// Base.script_Manager_Input.
	/// </summary>
	[HideInInspector]
	public Text activeTextElement;

	private void Awake()
	{
		Object.DontDestroyOnLoad(base.gameObject);
		Base.script_MsgBox_BuyTruck = this;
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
		// Runs only while the dialog is active, refreshing the dropdown caption each frame.
		dropdown_Headquarters.RefreshShownValue();
	}

	public void OnLanguageChanged(int languageIndex)
	{
		LanguageData languageData = Language.listLanguageData[languageIndex];
		btn_Yes_Text.text = languageData.msgboxBuyTruck_btn_Yes;
		btn_No_Text.text = languageData.msgboxBuyTruck_btn_No;
		text_Caption.text = languageData.msgboxBuyTruck_text_Caption;
		text_Message.text = languageData.msgboxBuyTruck_text_Message;
		text_DeliverTo.text = languageData.msgboxBuyTruck_text_DeliverTo;
		panel_ErrorMessage_Message.text = languageData.msgboxBuyTruck_ErrorMessage_PurchaseAgreementMustBeSigned;
		btn_ErrorMessage_Accept_Text.text = languageData.msgboxBuyTruck_btn_ErrorMessage_Accept;
	}

	/// <summary>
	/// Puts both buttons back to the normal sprite and theme colours. setActiveTextElement relies
	/// on this to remove the previous highlight.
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
		// Focus is reset to No whenever the dialog opens.
		setActiveTextElement(btn_No_Text, btn_No_Image);
		Base.script_Manager_Input.activeTextElement = activeTextElement;
		Keybinding.activateActionMap(ActionMap.MsgBox_BuyTruck);
		dropdown_Headquarters.value = selectedHeadquarterIndex;
		dropdown_Headquarters.RefreshShownValue();
		// Overrides the index used just above with the profile's headquarter. updateValueDisplay
		// at the end pushes it into the dropdown.
		int id = Base.Profiles.headquarter.id;
		int headquarterIndexByID = EcoSystem.getHeadquarterIndexByID(id);
		selectedHeadquarterIndex = headquarterIndexByID;
		int selectedBuyableTruckIndex = Base.script_Menu_Company_Vehicles.selectedBuyableTruckIndex;
		rawImage_Truck.texture = EcoSystem.listTrucks[selectedBuyableTruckIndex].spriteBigPreview.texture;
		hidePanel_ErrorMessage();
		// Resets the paint component's left-button flag on opening.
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
	/// Two buttons only, so left and right both switch focus; no focus means no change.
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
	/// Clicks run the focused button, already set by pointer-enter to the one under the pointer.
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
		// Skipped while the internal console is active.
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
			// An unsigned agreement shows the error panel and stops the purchase.
			if (!handleSignature())
			{
				return;
			}
			Headquarter headquarter = EcoSystem.listHeadquarter[selectedHeadquarterIndex];
			// Blocks the purchase while the headquarter's counter is positive or its trigger
			// object detects a truck driver.
			if (headquarter.trigger_NumObjectsBuyTruck > 0 || (headquarter.trigger_ObjectBuyTruck != null && headquarter.trigger_ObjectBuyTruck.GetComponent<Script_TriggerBuyTruck>().truckDriverDetected))
			{
				LanguageData languageData = Language.listLanguageData[Language.getCurrentLanguageIndex()];
				panel_ErrorMessage_Message.text = languageData.msgboxBuyTruck_ErrorMessage_ThereAreObjectsInTrigger;
				panel_ErrorMessage.SetActive(value: true);
				return;
			}
			// Without a trigger object, the counter is bumped, blocking later truck purchases here
			// until it returns to zero.
			if (headquarter.trigger_ObjectBuyTruck == null)
			{
				headquarter.trigger_NumObjectsBuyTruck++;
			}
			int selectedBuyableTruckIndex = Base.script_Menu_Company_Vehicles.selectedBuyableTruckIndex;
			Base.Profiles.listBoughtTrucks.Add(new BoughtTruck(EcoSystem.listTrucks[selectedBuyableTruckIndex]));
			// The new truck is the last entry of listBoughtTrucks.
			BoughtTruck boughtTruck = Base.Profiles.listBoughtTrucks[Base.Profiles.listBoughtTrucks.Count - 1];
			int offsetX_OutsideMap = -600;
			int offsetZ_OutsideMap = -600;
			int currentQuadX = Base.script_StreamingHandler.currentQuadX;
			int currentQuadZ = Base.script_StreamingHandler.currentQuadZ;
			int quadSizeX = Base.script_StreamingHandler.quadSizeX;
			int quadSizeZ = Base.script_StreamingHandler.quadSizeZ;
			// New trucks start with fuel 50, no damage and maxAllowedSpeed 50.
			boughtTruck.fuel = 50f;
			boughtTruck.damageInPercent = 0f;
			boughtTruck.maxAllowedSpeed = 50f;
			boughtTruck.quadX = headquarter.justBoughtTruck_quadX;
			boughtTruck.quadZ = headquarter.justBoughtTruck_quadZ;
			boughtTruck.posX = (boughtTruck.quadX - currentQuadX) * quadSizeX + headquarter.justBoughtTruck_posX + offsetX_OutsideMap;
			boughtTruck.posY = headquarter.justBoughtTruck_posY;
			// Same quad-relative conversion as X. For example, quadZ 2, currentQuadZ 3, quadSizeZ
			// 1000 and justBoughtTruck_posZ 100 give -1000 + 100 - 600 = -1500.
			boughtTruck.posZ = (boughtTruck.quadZ - currentQuadZ) * quadSizeZ + headquarter.justBoughtTruck_posZ + offsetZ_OutsideMap;
			boughtTruck.rotX = headquarter.justBoughtTruck_rotX;
			boughtTruck.rotY = headquarter.justBoughtTruck_rotY;
			boughtTruck.rotZ = headquarter.justBoughtTruck_rotZ;
			float price = boughtTruck.truck.price;
			// Capital is reduced by the truck definition's price.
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
			// Spawns the truck by its index in listBoughtTrucks.
			Base.script_frm_LevelLoadingHandler.instantiateTruck(Base.Profiles.listBoughtTrucks.Count - 1);
			// The save method depends on whether driver 0's current truck index differs from the
			// last one.
			if (currentBoughtTruckIndex != lastCurrentBoughtTruckIndex)
			{
				Base.Profiles.save2(false);
			}
			else
			{
				Base.Profiles.save();
			}
			// Shows the owned trucks list, then closes.
			Base.script_Menu_Company_Vehicles.showList_OwnTrucks();
			hide();
		}
		// Reached for No only, since a finished purchase leaves focus on Yes.
		if (activeTextElement == btn_No_Text)
		{
			goBack();
		}
	}

	/// <summary>
	/// Closes the dialog and reactivates the company vehicles action map.
	/// </summary>
	public void goBack()
	{
		hide();
		Keybinding.activateActionMap(ActionMap.Menu_Company_Vehicles);
	}

	public void updateValueDisplay()
	{
		// Rebuilds the options in EcoSystem.listHeadquarter order, so dropdown and list indices
		// match.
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
	/// Dropdown callback: keeps the chosen index and rebuilds.
	/// </summary>
	public void valueChanged_Dropdown_Headquarters()
	{
		selectedHeadquarterIndex = dropdown_Headquarters.value;
		updateValueDisplay();
	}

	private bool handleSignature()
	{
		// At least 10 black pixels count as a signature.
		bool isSigned = hasMinBlackPixels(10);
		if (!isSigned)
		{
			LanguageData languageData = Language.listLanguageData[Language.getCurrentLanguageIndex()];
			panel_ErrorMessage_Message.text = languageData.msgboxBuyTruck_ErrorMessage_PurchaseAgreementMustBeSigned;
			panel_ErrorMessage.SetActive(value: true);
			return false;
		}
		return true;
	}

	/// <summary>
	/// Treats the mip 0 pixels as 1920 columns by 1080 rows, row-major, with index j * 1920 + i. It
	/// counts exact Color.black pixels and stops with true once numMinBlackPixels is reached;
	/// otherwise it returns false.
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
	/// Called by show() to start each opening with the error panel hidden.
	/// </summary>
	public void hidePanel_ErrorMessage()
	{
		panel_ErrorMessage.SetActive(value: false);
	}
}
