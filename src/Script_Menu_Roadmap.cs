/*
 * Shows a localized roadmap panel whose only control, Close, returns to the main menu. Awake
 * registers and hides it, show highlights Close and switches input to the roadmap action map, and
 * clicks route through executeActiveTextElement.
 */
using GameHelper;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Inspector-assigned references for one roadmap entry: its container, message text and image.
/// </summary>
[System.Serializable]
public class RoadmapTexts
{
	public GameObject parent;
	public Text message;
	public RawImage rawImage;
}

public class Script_Menu_Roadmap : MonoBehaviour
{
	public Image btn_Close_Image;
	public Text btn_Close_Text;
	public Text text_Title;
	public Text text_Hint;

	[HideInInspector]
	public Text activeTextElement;

	void Awake()
	{
		DontDestroyOnLoad(gameObject);

		Base.script_Menu_Roadmap = this;

		Language.OnLanguageChanged += OnLanguageChanged;

		changeLook();
		OnLanguageChanged(Language.getCurrentLanguageIndex());

		activeTextElement = this.btn_Close_Text;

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

		this.text_Title.text = languageData.menuRoadmap_text_Title;
		this.text_Hint.text = languageData.menuRoadmap_text_Hint;
		this.btn_Close_Text.text = languageData.menuRoadmap_btn_Close;
	}

	/// <summary>
	/// Disables the built-in transition and restores the normal sprite, clearing any earlier
	/// highlight.
	/// </summary>
	public void changeLook()
	{
		btn_Close_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.None;
		btn_Close_Image.sprite = Base.script_Main.UI_SpriteNormal;
	}

	/// <summary>
	/// Activates and re-styles the panel, then focuses Close so keyboard input acts on it under the
	/// roadmap action map.
	/// </summary>
	public void show()
	{
		gameObject.SetActive(true);
		changeLook();
		setActiveTextElement(btn_Close_Text, btn_Close_Image);
		Base.script_Manager_Input.activeTextElement = activeTextElement;
		Keybinding.activateActionMap(ActionMap.Menu_Roadmap);
		setActiveTextElement(btn_Close_Text, btn_Close_Image);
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

	public void btn_Close_PointerEnter()
	{
		setActiveTextElement(btn_Close_Text, btn_Close_Image);
	}

	public void btn_Close_PointerLeftClick()
	{
		executeActiveTextElement();
	}

	/// <summary>
	/// Ignored while the internal console is visible. Otherwise it resets the look and then applies
	/// the highlight sprite, in that order, so the highlight is not overwritten.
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
	/// Close is the only action; any other active element does nothing.
	/// </summary>
	public void executeActiveTextElement()
	{
		if (Base.script_InternalConsole.gameObject.activeInHierarchy == true)
			return;

		if ((activeTextElement == btn_Close_Text))
		{
			goBack();
		}
	}

	/// <summary>
	/// Opens the main menu and then hides the roadmap.
	/// </summary>
	public void goBack()
	{
		Base.script_Menu_Main.show();
		hide();
	}
}
