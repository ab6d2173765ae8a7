/*
 * Shows a single-button notice that the company lacks the capital for a trailer. Its lifecycle
 * matches the purchase dialogs: kept across scene loads, registered in Base, relabelled on
 * language change and hidden after Awake. show() focuses OK and switches to this notice's action
 * map. Confirming OK hides the notice and returns input to the company vehicles menu.
 */
using GameHelper;
using UnityEngine;
using UnityEngine.UI;

public class Script_MsgBox_BuyTrailerTooLessCapital : MonoBehaviour
{
	public Image btn_OK_Image;

	public Text btn_OK_Text;

	public Text text_Caption;

	public Text text_Message;

	[HideInInspector]
	public Text activeTextElement;

	private void Awake()
	{
		Object.DontDestroyOnLoad(base.gameObject);
		Base.script_MsgBox_BuyTrailerTooLessCapital = this;
		Language.OnLanguageChanged += OnLanguageChanged;
		changeLook();
		OnLanguageChanged(Language.getCurrentLanguageIndex());
		// Focus starts on OK, the only button.
		activeTextElement = btn_OK_Text;
		hide();
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	public void OnLanguageChanged(int languageIndex)
	{
		LanguageData languageData = Language.listLanguageData[languageIndex];
		btn_OK_Text.text = languageData.msgboxBuyTruckTooLessCapital_btn_OK;
		text_Caption.text = languageData.msgboxBuyTrailerTooLessCapital_text_Caption;
		text_Message.text = languageData.msgboxBuyTrailerTooLessCapital_text_Message;
	}

	public void changeLook()
	{
		btn_OK_Image.color = new Color(1f, 1f, 1f, 1f);
		btn_OK_Text.color = Base.script_Main.UI_color_normal;
		btn_OK_Text.font = Base.script_Main.UI_Font;
		text_Caption.color = Base.script_Main.UI_color_normal;
		text_Message.color = Base.script_Main.UI_color_normal;
		text_Caption.font = Base.script_Main.UI_Font;
		text_Message.font = Base.script_Main.UI_Font;
		btn_OK_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
		btn_OK_Image.sprite = Base.script_Main.UI_SpriteNormal;
	}

	public void show()
	{
		base.gameObject.SetActive(value: true);
		changeLook();
		setActiveTextElement(btn_OK_Text, btn_OK_Image);
		Base.script_Manager_Input.activeTextElement = activeTextElement;
		Keybinding.activateActionMap(ActionMap.MsgBox_BuyTrailerTooLessCapital);
	}

	public void hide()
	{
		base.gameObject.SetActive(value: false);
	}

	/// <summary>
	/// The arrow-key handlers do nothing, since there is nothing else to move to.
	/// </summary>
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

	/// <summary>
	/// Does nothing while the internal console is active. Otherwise it resets the look, then
	/// highlights the OK button and records it as focused.
	/// </summary>
	public void setActiveTextElement(Text textElement, Image imageElement)
	{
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
		// Acts only when OK has focus and the console is not active.
		if (!Base.script_InternalConsole.gameObject.activeInHierarchy && activeTextElement == btn_OK_Text)
		{
			goBack();
			hide();
		}
	}

	/// <summary>
	/// Hides the notice and restores the company vehicles action map.
	/// </summary>
	public void goBack()
	{
		hide();
		Keybinding.activateActionMap(ActionMap.Menu_Company_Vehicles);
	}
}
