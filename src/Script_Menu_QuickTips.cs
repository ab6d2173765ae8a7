/*
 * Shows a localized quick-tips panel whose single Back button returns to the in-game menu. Awake
 * registers the instance on Base, follows language changes and hides the panel; show re-styles it,
 * highlights Back, and switches input to the quick-tips action map.
 */
using UnityEngine;
using UnityEngine.UI;
using GameHelper;

public class Script_Menu_QuickTips : MonoBehaviour
{
	public Image btn_Back_Image;
	public Text btn_Back_Text;
	public Text text_Title;
	public Text text_QuickTips;

	[HideInInspector]
	public Text activeTextElement;


	void Awake()
	{
		DontDestroyOnLoad(gameObject);

		Base.script_Menu_QuickTips = this;

		Language.OnLanguageChanged += OnLanguageChanged;

		changeLook();
		OnLanguageChanged(Language.getCurrentLanguageIndex());

		activeTextElement = this.btn_Back_Text;

		hide();
	}

	void Start()
	{
	}

	void Update() { }
	
	public void OnLanguageChanged(int languageIndex)
	{
		LanguageData languageData = Language.listLanguageData[languageIndex];

		this.text_Title.text = languageData.menuQuickTips_text_Title;
		this.text_QuickTips.text = languageData.menuQuickTips_text_QuickTips;
		this.btn_Back_Text.text = languageData.menuQuickTips_btn_Back;
	}

	/// <summary>
	/// Resets every element to the normal colours, font and sprite. setActiveTextElement calls this
	/// first, so an earlier highlight is cleared before a new one is applied.
	/// </summary>
	public void changeLook()
	{
		btn_Back_Image.color = new Color(1, 1, 1, 1);

		// text title
		text_Title.color = Base.script_Main.UI_color_normal;
		text_Title.font = Base.script_Main.UI_Font;

		// text QuickTips
		text_QuickTips.color = Base.script_Main.UI_color_normal;
		text_QuickTips.font = Base.script_Main.UI_Font;

		btn_Back_Image.color = new Color(1, 1, 1, 1);

		// text Back
		btn_Back_Text.color = Core.color_normal;
		btn_Back_Text.font = Base.script_Main.UI_Font;

		// images
		btn_Back_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.None;
		btn_Back_Image.sprite = Base.script_Main.UI_SpriteNormal;
	}

	/// <summary>
	/// Activates the panel before styling it, then focuses Back, so the button is highlighted and
	/// keyboard input targets it.
	/// </summary>
	public void show()
	{
		this.gameObject.SetActive(true);
		changeLook();
		setActiveTextElement(btn_Back_Text, btn_Back_Image);
		Base.script_Manager_Input.activeTextElement = activeTextElement;
		Keybinding.activateActionMap(ActionMap.Menu_QuickTips);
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

	public void btn_Back_PointerEnter()
	{
		setActiveTextElement(btn_Back_Text, btn_Back_Image);
	}

	public void btn_Back_PointerLeftClick()
	{
		executeActiveTextElement();
	}

	/// <summary>
	/// Ignored while the internal console is visible. Otherwise it restores the normal look and
	/// gives the chosen button the highlight sprite.
	/// </summary>
	public void setActiveTextElement(Text textElement, Image imageElement)
	{
		if (Base.script_InternalConsole.gameObject.activeInHierarchy == true)
			return;

		changeLook();
		this.activeTextElement = textElement;
		imageElement.sprite = Base.script_Main.UI_SpriteHighlight;

		Base.script_Manager_Input.activeTextElement = activeTextElement;
	}

	/// <summary>
	/// Back is the only action; any other active element does nothing.
	/// </summary>
	public void executeActiveTextElement()
	{
		if (Base.script_InternalConsole.gameObject.activeInHierarchy == true)
			return;

		if ((activeTextElement == btn_Back_Text))
		{
			goBack();
		}
	}

	/// <summary>
	/// Shows the in-game menu before hiding this panel, so the screen is never left without a menu.
	/// </summary>
	public void goBack()
	{
		Base.script_Menu_Ingame.show();
		hide();
	}
}
