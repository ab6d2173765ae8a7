/*
 * Runs a graphics settings page whose rows can be focused and changed with keys, pointer clicks or
 * sliders. show copies the live Screen, QualitySettings and GameHelper.Graphics values into the
 * temp_ fields. After that, each change to a setting row edits those fields and calls
 * updateValueDisplay, which rewrites every value text and slider position from them. Focus is one
 * reference, activeTextElement, which is compared against each row's btn_*_Text.
 * setActiveTextElement moves that focus, and executeActiveTextElement turns a click into a value
 * step or a button action. accept pushes the temp values out, applies resolution, vsync and the
 * grass mesh, saves the options file and returns to the menu the page was opened from.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

using GameHelper;

using VacuumShaders.TerrainToMesh;


/// <summary>
/// Graphics options page. Every setting is edited in a temp_ field and only reaches QualitySettings
/// and GameHelper.Graphics on accept, so cancelling just drops the temp values. The resolution
/// choice is the exception: it is stored straight into GameHelper.Graphics.currentResolutionIndex
/// while the page is open, and cancel puts it back from the screen's size.
/// </summary>
public class Script_Menu_Options_Graphics : MonoBehaviour
{
	/// <summary>
	/// changeLook fetches a Button from each of these images' GameObjects and sets its transition,
	/// so each object needs a Button component or that call throws.
	/// </summary>
	public Image btn_Accept_Image;
	public Image btn_Cancel_Image;

	/// <summary>
	/// The tab images get the same Button transition treatment in changeLook as Accept and Cancel.
	/// </summary>
	public Image btn_Game_Image;
	public Image btn_Graphics_Image;
	public Image btn_Controller_Image;
	public Image btn_Audio_Image;

	/// <summary>
	/// Each row is identified by its btn_*_Text reference. moveElementUp/Down/Left/Right,
	/// executeActiveTextElement and the pointer handlers compare activeTextElement against these
	/// fields by reference, and the first match wins. Two rows sharing one Text object would
	/// therefore act as the same row.
	/// </summary>
	public Text btn_Resolution_Text;
	public Text btn_Fullscreen_Text;
	public Text btn_VSync_Text;
	public Text btn_AnisotropicFiltering_Text;
	public Text btn_MasterTextureLimit_Text;

	public Text btn_ReflectionUpdate_Text;
	public Text btn_ReflectionQuality_Text;
	public Text btn_Shadows_Text;
	public Text btn_ShadowResolution_Text;
	public Text btn_ShadowDistance_Text;
	public Text btn_LODBias_Text;
	public Text btn_GrassDensity_Text;
	public Text btn_LightDetail_Text;
	public Text btn_Brightness_Text;
	public Text btn_FOVCamDriver_Text;
	public Text btn_FOVCamCockpit_Text;
	public Text btn_FOVCamOrbit_Text;
	public Text btn_AutoExposure_Text;
	public Text btn_Vignette_Text;
	public Text btn_Bloom_Text;
	public Text btn_FarClipPlane_Text;
	public Text btn_AntiAliasing_Text;
	public Text btn_VolumetricLight_Text;
	public Text btn_AmbientOcclusion_Text;


	/// <summary>
	/// These tab texts are focus keys too. executeActiveTextElement maps each one to a page switch.
	/// </summary>
	public Text btn_Game_Text;
	public Text btn_Controller_Text;
	public Text btn_Audio_Text;
	public Text btn_Graphics_Text;

	public Text btn_Accept_Text;
	public Text btn_Cancel_Text;


	/// <summary>
	/// Title and hint text come from the selected LanguageData in OnLanguageChanged.
	/// </summary>
	public Text text_Title;
	public Text text_Hint;

	/// <summary>
	/// Name labels get their text from language data. changeLook resets their colour, and while
	/// their row has focus Update overwrites that colour every frame.
	/// </summary>
	public Text text_Resolution_Name;
	public Text text_Fullscreen_Name;
	public Text text_VSync_Name;
	public Text text_AnisotropicFiltering_Name;
	public Text text_MasterTextureLimit_Name;
	public Text text_ReflectionUpdate_Name;
	public Text text_ReflectionQuality_Name;
	public Text text_Shadows_Name;
	public Text text_ShadowResolution_Name;
	public Text text_ShadowDistance_Name;
	public Text text_LODBias_Name;
	public Text text_GrassDensity_Name;
	public Text text_LightDetail_Name;
	public Text text_Brightness_Name;
	public Text text_FOVCamDriver_Name;
	public Text text_FOVCamCockpit_Name;
	public Text text_FOVCamOrbit_Name;
	public Text text_AutoExposure_Name;
	public Text text_Vignette_Name;
	public Text text_Bloom_Name;
	public Text text_FarClipPlane_Name;
	public Text text_AntiAliasing_Name;
	public Text text_VolumetricLight_Name;
	public Text text_AmbientOcclusion_Name;
	

	/// <summary>
	/// Value labels are written only by updateValueDisplay, from the temp_ fields and the
	/// resolution list.
	/// </summary>
	public Text text_Resolution_Value;
	public Text text_Fullscreen_Value;
	public Text text_VSync_Value;
	public Text text_AnisotropicFiltering_Value;
	public Text text_MasterTextureLimit_Value;

	public Text text_ReflectionUpdate_Value;
	public Text text_ReflectionQuality_Value;
	public Text text_Shadows_Value;
	public Text text_ShadowResolution_Value;
	public Text text_ShadowDistance_Value;
	public Text text_LODBias_Value;
	public Text text_GrassDensity_Value;
	public Text text_LightDetail_Value;
	public Text text_Brightness_Value;
	public Text text_FOVCamDriver_Value;
	public Text text_FOVCamCockpit_Value;
	public Text text_FOVCamOrbit_Value;
	public Text text_AutoExposure_Value;
	public Text text_Vignette_Value;
	public Text text_Bloom_Value;
	public Text text_FarClipPlane_Value;
	public Text text_AntiAliasing_Value;
	public Text text_VolumetricLight_Value;
	public Text text_AmbientOcclusion_Value;


	/// <summary>
	/// Every access goes through GetComponent&lt;Slider&gt;, so each object must carry a Slider.
	/// show sets only the resolution slider's range. For the other sliders, the whole-number
	/// positions written by updateValueDisplay (for example 0 to 3 for shadow distance) must fit
	/// the range configured on the component.
	/// </summary>
	public GameObject Slider_Resolution;

	public GameObject Slider_Fullscreen;
	public GameObject Slider_VSync;
	public GameObject Slider_AnisotropicFiltering;
	public GameObject Slider_MasterTextureLimit;
	

	public GameObject Slider_ReflectionUpdate;
	public GameObject Slider_ReflectionQuality;
	public GameObject Slider_Shadows;
	public GameObject Slider_ShadowResolution;
	public GameObject Slider_ShadowDistance;
	public GameObject Slider_LODBias;
	public GameObject Slider_GrassDensity;
	public GameObject Slider_LightDetail;
	public GameObject Slider_Brightness;
	public GameObject Slider_FOVCamDriver;
	public GameObject Slider_FOVCamCockpit;
	public GameObject Slider_FOVCamOrbit;
	public GameObject Slider_AutoExposure;
	public GameObject Slider_Vignette;
	public GameObject Slider_Bloom;
	public GameObject Slider_FarClipPlane;
	public GameObject Slider_Antialiasing;
	public GameObject Slider_VolumetricLight;
	public GameObject Slider_AmbientOcclusion;


	/// <summary>
	/// activeTextElement is the focused row's or button's text. The _Name and _Value labels are the
	/// ones Update tints to match it. Either label may be null for buttons and tabs, and Update
	/// checks for that.
	/// </summary>
	[HideInInspector] public Text activeTextElement;
	[HideInInspector] public Text activeTextElement_Name;
	[HideInInspector] public Text activeTextElement_Value;

	/// <summary>
	/// vsync runs 0 to 2 as QualitySettings.vSyncCount. Anisotropic filtering uses only 0 and 2,
	/// the Disable and ForceEnable members of AnisotropicFiltering. masterTextureLimit runs 0 to 3;
	/// since 0 means full-size textures and each step halves them, 0 is shown as the highest
	/// quality.
	/// </summary>
	[HideInInspector] public bool temp_fullscreen;
	[HideInInspector] public int temp_vsync;
	[HideInInspector] public int temp_anisotropicFiltering;
	[HideInInspector] public int temp_masterTextureLimit;
	/// <summary>
	/// ReflectionUpdate is 0 or 1 and ReflectionQuality is 0 to 2. Shadows holds ShadowQuality as
	/// an int (0 Disable, 1 HardOnly, 2 All), and ShadowResolution holds 0 Low to 3 VeryHigh.
	/// </summary>
	[HideInInspector] public int temp_ReflectionUpdate;
	[HideInInspector] public int temp_ReflectionQuality;
	[HideInInspector] public int temp_Shadows;
	[HideInInspector] public int temp_ShadowResolution;
	/// <summary>
	/// temp_ShadowCascades has no row of its own. Every place that changes temp_ShadowDistance sets
	/// it as well: 2 cascades for 50 and 100, 4 cascades for 200 and 400.
	/// </summary>
	[HideInInspector] public int temp_ShadowCascades;
	/// <summary>
	/// Keys and sliders move shadow distance among 50, 100, 200 and 400, and LOD bias among 0.6,
	/// 0.8, 1 and 1.2. All matching uses exact == on floats, so a value read in that is none of
	/// these is left as it is by the key handlers.
	/// </summary>
	[HideInInspector] public float temp_ShadowDistance;
	[HideInInspector] public float temp_LODBias;
	/// <summary>
	/// GrassDensity runs 0 to 3, and accept maps 1 to 3 onto patch meshes. LightDetail runs 0 to 2.
	/// Keys move Brightness in 0.01 steps, clamped to -1..1.
	/// </summary>
	[HideInInspector] public int temp_GrassDensity;
	[HideInInspector] public int temp_LightDetail;
	[HideInInspector] public float temp_Brightness;

	/// <summary>
	/// Keys move the field of view values in whole-degree steps, clamped to 45..110.
	/// </summary>
	[HideInInspector] public float temp_FOVCamDriver;
	[HideInInspector] public float temp_FOVCamCockpit;
	[HideInInspector] public float temp_FOVCamOrbit;

	[HideInInspector] public bool temp_AutoExposure;
	[HideInInspector] public bool temp_Vignette;
	[HideInInspector] public bool temp_Bloom;
	/// <summary>
	/// FarClipPlane takes 500, 1000 or 1600. AntiAliasing runs 0 to 2, displayed as off, SMAA and
	/// TAA.
	/// </summary>
	[HideInInspector] public int temp_FarClipPlane;
	[HideInInspector] public int temp_AntiAliasing;
	[HideInInspector] public bool temp_VolumetricLight;
	[HideInInspector] public bool temp_AmbientOcclusion;


	/// <summary>
	/// Runs once when the object first becomes active. It sets up registration, texts and focus,
	/// and then hides the page until show is called.
	/// </summary>
	void Awake ()
	{
		// Keeps this page alive across scene loads, so the reference stored in GameHelper.Base
		// stays valid.
		DontDestroyOnLoad (gameObject);

		// Other menus and the input side reach this page through this static slot.
		GameHelper.Base.script_Menu_Options_Graphics = this;
		// Later language switches retranslate the labels through OnLanguageChanged.
		GameHelper.Language.OnLanguageChanged += new GameHelper.delegate_OnLanguageChanged (OnLanguageChanged);

		// changeLook reads GameHelper.Base.script_Main.UI_color_normal, so script_Main must
		// already be set when this Awake runs.
		changeLook ();
		// Fills the static labels in the language active at startup.
		OnLanguageChanged (GameHelper.Language.getCurrentLanguageIndex ());

		// The initial focus is set directly rather than through setActiveTextElement, so it is set
		// even if the console is visible.
		activeTextElement = btn_Resolution_Text;
		activeTextElement_Name = text_Resolution_Name;
		activeTextElement_Value = text_Resolution_Value;


		// Hidden last, so that all setup above happened while active. Update does not run until
		// show reactivates the object.
		hide ();
	}


	void Start () { }


	/// <summary>
	/// Unity calls this only while the object is active, i.e. while the page is shown. Each frame
	/// it copies the focused element's current colour onto that row's name and value labels, so the
	/// whole row shares one highlight.
	/// </summary>
	void Update ()
	{
		// Buttons and tabs set no name or value label, so both are checked for null.
		if (activeTextElement_Name != null)
		{
			activeTextElement_Name.color = activeTextElement.color;
		}

		if (activeTextElement_Value != null)
		{
			activeTextElement_Value.color = activeTextElement.color;
		}
	}


	/// <summary>
	/// Rewrites only the title, hint, row names and button captions. Value texts are
	/// language-dependent too, but they are rebuilt only in updateValueDisplay, so they change
	/// language on the next show or value change.
	/// </summary>
	public void OnLanguageChanged (int languageIndex)
	{
		// languageIndex must be a valid index into listLanguageData, or this throws before any
		// label is touched.
		LanguageData languageData_Selected = GameHelper.Language.listLanguageData [languageIndex];

		text_Title.text = languageData_Selected.menuOptions_Graphics_text_Title;
		text_Hint.text = languageData_Selected.menuOptions_Graphics_text_Hint;

		text_Resolution_Name.text = languageData_Selected.menuOptions_Graphics_text_Resolution;
		text_Fullscreen_Name.text = languageData_Selected.menuOptions_Graphics_text_Fullscreen;
		text_VSync_Name.text = languageData_Selected.menuOptions_Graphics_text_VSync;
		text_AnisotropicFiltering_Name.text = languageData_Selected.menuOptions_Graphics_text_AnisotropicFiltering;
		text_MasterTextureLimit_Name.text = languageData_Selected.menuOptions_Graphics_text_MasterTextureLimit;
		text_ReflectionUpdate_Name.text = languageData_Selected.menuOptions_Graphics_text_ReflectionUpdate;
		text_ReflectionQuality_Name.text = languageData_Selected.menuOptions_Graphics_text_ReflectionQuality;
		text_Shadows_Name.text = languageData_Selected.menuOptions_Graphics_text_Shadows;
		text_ShadowResolution_Name.text = languageData_Selected.menuOptions_Graphics_text_ShadowResolution;
		text_ShadowDistance_Name.text = languageData_Selected.menuOptions_Graphics_text_ShadowDistance;
		text_LODBias_Name.text = languageData_Selected.menuOptions_Graphics_text_LODBias;
		text_GrassDensity_Name.text = languageData_Selected.menuOptions_Graphics_text_GrassDensity;
		text_LightDetail_Name.text = languageData_Selected.menuOptions_Graphics_text_LightDetail;
		text_Brightness_Name.text = languageData_Selected.menuOptions_Graphics_text_Brightness;
		text_FOVCamDriver_Name.text = languageData_Selected.menuOptions_Graphics_text_FOVCamDriver;
		text_FOVCamCockpit_Name.text = languageData_Selected.menuOptions_Graphics_text_FOVCamCockpit;
		text_FOVCamOrbit_Name.text = languageData_Selected.menuOptions_Graphics_text_FOVCamOrbit;
		text_AutoExposure_Name.text = languageData_Selected.menuOptions_Graphics_text_autoExposure;
		text_Vignette_Name.text = languageData_Selected.menuOptions_Graphics_text_vignette;
		text_Bloom_Name.text = languageData_Selected.menuOptions_Graphics_text_bloom;
		text_FarClipPlane_Name.text = languageData_Selected.menuOptions_Graphics_text_farClipPlane;
		text_AntiAliasing_Name.text = languageData_Selected.menuOptions_Graphics_text_antiAliasing;
		text_VolumetricLight_Name.text = languageData_Selected.menuOptions_Graphics_text_volumetricLight;
		text_AmbientOcclusion_Name.text = languageData_Selected.menuOptions_Graphics_text_ambientOcclusion;

		btn_Accept_Text.text = languageData_Selected.menuOptions_Graphics_text_Accept;
		btn_Cancel_Text.text = languageData_Selected.menuOptions_Graphics_text_Cancel;
	}


	/// <summary>
	/// Resets every name and value label to the normal UI colour. Update tints only the focused
	/// row, so this full reset is what clears the old row's highlight when setActiveTextElement
	/// moves focus.
	/// </summary>
	public void changeLook ()
	{
		text_Title.color = GameHelper.Base.script_Main.UI_color_normal;

		text_Resolution_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_Fullscreen_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_VSync_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_AnisotropicFiltering_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_MasterTextureLimit_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_ReflectionUpdate_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_ReflectionQuality_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_Shadows_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_ShadowResolution_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_ShadowDistance_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_LODBias_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_GrassDensity_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_LightDetail_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_Brightness_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_FOVCamDriver_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_FOVCamCockpit_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_FOVCamOrbit_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_AutoExposure_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_Vignette_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_Bloom_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_FarClipPlane_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_AntiAliasing_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_VolumetricLight_Name.color = GameHelper.Base.script_Main.UI_color_normal;
		text_AmbientOcclusion_Name.color = GameHelper.Base.script_Main.UI_color_normal;


		text_Resolution_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_Fullscreen_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_VSync_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_AnisotropicFiltering_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_MasterTextureLimit_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_ReflectionUpdate_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_ReflectionQuality_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_Shadows_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_ShadowResolution_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_ShadowDistance_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_LODBias_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_GrassDensity_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_LightDetail_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_Brightness_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_FOVCamDriver_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_FOVCamCockpit_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_FOVCamOrbit_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_AutoExposure_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_Vignette_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_Bloom_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_FarClipPlane_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_AntiAliasing_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_VolumetricLight_Value.color = GameHelper.Base.script_Main.UI_color_normal;
		text_AmbientOcclusion_Value.color = GameHelper.Base.script_Main.UI_color_normal;


		// Sets the colour-tint transition on all six buttons each time it runs.
		btn_Accept_Image.gameObject.GetComponent <Button> ().transition = Selectable.Transition.ColorTint;
		btn_Cancel_Image.gameObject.GetComponent <Button> ().transition = Selectable.Transition.ColorTint;

		btn_Game_Image.gameObject.GetComponent <Button> ().transition = Selectable.Transition.ColorTint;
		btn_Graphics_Image.gameObject.GetComponent <Button> ().transition = Selectable.Transition.ColorTint;
		btn_Controller_Image.gameObject.GetComponent <Button> ().transition = Selectable.Transition.ColorTint;
		btn_Audio_Image.gameObject.GetComponent <Button> ().transition = Selectable.Transition.ColorTint;
	}


	/// <summary>
	/// The order matters. Temp values are loaded first, the page is activated and recoloured, focus
	/// is reset, input is rerouted, and the display is refreshed last so it shows the freshly
	/// loaded values.
	/// </summary>
	public void show ()
	{
		// Reloads the temp fields from the live settings, discarding anything left over from an
		// earlier cancelled visit.
		setTempValues ();

		this.gameObject.SetActive (true);
		
		changeLook ();
		
		// Every opening of the page starts with focus on the Resolution row.
		setActiveTextElement (btn_Resolution_Text, null, text_Resolution_Name, text_Resolution_Value);

		// Repeats the hand-off done inside setActiveTextElement. The input manager thus receives
		// the current focus even if that call returned early because the console was visible.
		GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;

		// Switches keybindings to the action map for this page.
		GameHelper.Keybinding.activateActionMap (GameHelper.ActionMap.Menu_Options_Graphics);


		// Set to current resolution as indicated by the Unity Engine (Screen)
		GameHelper.Graphics.setCurrentResolutionIndex (Screen.width, Screen.height);

		// The resolution slider works on indices into listResolutions, so its range follows the
		// list length.
		int resolutionsCount = GameHelper.Graphics.listResolutions.Count;

		// Set ranges:
		Slider_Resolution.GetComponent <Slider> ().minValue = 0;
		// With three resolutions the slider runs 0..2. With an empty list maxValue becomes -1, and
		// updateValueDisplay then skips the resolution text.
		Slider_Resolution.GetComponent <Slider> ().maxValue = resolutionsCount - 1;

		// Whole numbers make the slider snap to valid indices, which
		// Slider_Resolution_ValueChanged truncates to int.
		Slider_Resolution.GetComponent <Slider> ().wholeNumbers = true;

		// Pushes the loaded temp values into all value texts and slider positions.
		updateValueDisplay ();
	}

	
	/// <summary>
	/// Deactivating the object also stops Update, so no row highlight is copied while hidden.
	/// </summary>
	public void hide ()
	{
		this.gameObject.SetActive (false);
	}


	/// <summary>
	/// Moves focus one row up the fixed order: Resolution, then the settings rows, then
	/// Accept/Cancel. Up from Resolution wraps to Accept. When a tab has focus, no branch matches
	/// and nothing happens.
	/// </summary>
	public void moveElementUp ()
	{
		if (activeTextElement == btn_Resolution_Text)
		{
			setActiveTextElement (btn_Accept_Text, btn_Accept_Image, null, null);
			return;
		}

		if (activeTextElement == btn_Fullscreen_Text)
		{
			setActiveTextElement (btn_Resolution_Text, null, text_Resolution_Name, text_Resolution_Value);
			return;
		}

		if (activeTextElement == btn_VSync_Text)
		{
			setActiveTextElement (btn_Fullscreen_Text, null, text_Fullscreen_Name, text_Fullscreen_Value);
			return;
		}

		if (activeTextElement == btn_AnisotropicFiltering_Text)
		{
			setActiveTextElement (btn_VSync_Text, null, text_VSync_Name, text_VSync_Value);
			return;
		}

		if (activeTextElement == btn_MasterTextureLimit_Text)
		{
			setActiveTextElement (btn_AnisotropicFiltering_Text, null, text_AnisotropicFiltering_Name, text_AnisotropicFiltering_Value);
			return;
		}

		if (activeTextElement == btn_ReflectionUpdate_Text)
		{
			setActiveTextElement (btn_MasterTextureLimit_Text, null, text_MasterTextureLimit_Name, text_MasterTextureLimit_Value);
			return;
		}

		if (activeTextElement == btn_ReflectionQuality_Text)
		{
			setActiveTextElement (btn_ReflectionUpdate_Text, null, text_ReflectionUpdate_Name, text_ReflectionUpdate_Value);
			return;
		}

		if (activeTextElement == btn_Shadows_Text)
		{
			setActiveTextElement (btn_ReflectionQuality_Text, null, text_ReflectionQuality_Name, text_ReflectionQuality_Value);
			return;
		}
		
		if (activeTextElement == btn_ShadowResolution_Text)
		{
			setActiveTextElement (btn_Shadows_Text, null, text_Shadows_Name, text_Shadows_Value);
			return;
		}


		if (activeTextElement == btn_ShadowDistance_Text)
		{
			setActiveTextElement (btn_ShadowResolution_Text, null, text_ShadowResolution_Name, text_ShadowResolution_Value);
			return;
		}

		if (activeTextElement == btn_LODBias_Text)
		{
			setActiveTextElement (btn_ShadowDistance_Text, null, text_ShadowDistance_Name, text_ShadowDistance_Value);
			return;
		}

		if (activeTextElement == btn_GrassDensity_Text)
		{
			setActiveTextElement (btn_LODBias_Text, null, text_LODBias_Name, text_LODBias_Value);
			return;
		}

		if (activeTextElement == btn_LightDetail_Text)
		{
			setActiveTextElement (btn_GrassDensity_Text, null, text_GrassDensity_Name, text_GrassDensity_Value);
			return;
		}

		if (activeTextElement == btn_Brightness_Text)
		{
			setActiveTextElement (btn_LightDetail_Text, null, text_LightDetail_Name, text_LightDetail_Value);
			return;
		}

		if (activeTextElement == btn_FOVCamDriver_Text)
		{
			setActiveTextElement (btn_Brightness_Text, null, text_Brightness_Name, text_Brightness_Value);
			return;
		}
		
		if (activeTextElement == btn_FOVCamCockpit_Text)
		{
			setActiveTextElement (btn_FOVCamDriver_Text, null, text_FOVCamDriver_Name, null);
			return;
		}
		
		if (activeTextElement == btn_FOVCamOrbit_Text)
		{
			setActiveTextElement (btn_FOVCamCockpit_Text, null, text_FOVCamCockpit_Name, null);
			return;
		}

		
		if (activeTextElement == btn_AutoExposure_Text)
		{
			setActiveTextElement (btn_FOVCamOrbit_Text, null, text_FOVCamOrbit_Name, null);
			return;
		}
		
		if (activeTextElement == btn_Vignette_Text)
		{
			setActiveTextElement (btn_AutoExposure_Text, null, text_AutoExposure_Name, null);
			return;
		}
		
		if (activeTextElement == btn_Bloom_Text)
		{
			setActiveTextElement (btn_Vignette_Text, null, text_Vignette_Name, null);
			return;
		}

		if (activeTextElement == btn_FarClipPlane_Text)
		{
			setActiveTextElement (btn_Bloom_Text, null, text_Bloom_Name, null);
			return;
		}

		if (activeTextElement == btn_AntiAliasing_Text)
		{
			setActiveTextElement (btn_FarClipPlane_Text, null, text_FarClipPlane_Name, null);
			return;
		}
		
		if (activeTextElement == btn_VolumetricLight_Text)
		{
			setActiveTextElement (btn_AntiAliasing_Text, null, text_AntiAliasing_Name, null);
			return;
		}
		
		if (activeTextElement == btn_AmbientOcclusion_Text)
		{
			setActiveTextElement (btn_VolumetricLight_Text, null, text_VolumetricLight_Name, null);
			return;
		}






		// Accept and Cancel sit on the same line, so both lead up to the last settings row.
		if (activeTextElement == btn_Accept_Text)
		{
			setActiveTextElement (btn_AmbientOcclusion_Text, null, text_AmbientOcclusion_Name, null);
			return;
		}

		if (activeTextElement == btn_Cancel_Text)
		{
			setActiveTextElement (btn_AmbientOcclusion_Text, null, text_AmbientOcclusion_Name, null);
			return;
		}
	}


	/// <summary>
	/// Moves focus one row down the same order as moveElementUp. Down from AmbientOcclusion goes to
	/// Accept, and down from either Accept or Cancel wraps back to Resolution.
	/// </summary>
	public void moveElementDown ()
	{
		if (activeTextElement == btn_Resolution_Text)
		{
			setActiveTextElement (btn_Fullscreen_Text, null, text_Fullscreen_Name, text_Fullscreen_Value);
			return;
		}
		
		if (activeTextElement == btn_Fullscreen_Text)
		{
			setActiveTextElement (btn_VSync_Text, null, text_VSync_Name, text_VSync_Value);
			return;
		}

		if (activeTextElement == btn_VSync_Text)
		{
			setActiveTextElement (btn_AnisotropicFiltering_Text, null , text_AnisotropicFiltering_Name, text_AnisotropicFiltering_Value);
			return;
		}

		if (activeTextElement == btn_AnisotropicFiltering_Text)
		{
			setActiveTextElement (btn_MasterTextureLimit_Text, null, text_MasterTextureLimit_Name, text_MasterTextureLimit_Value);
			return;
		}

		if (activeTextElement == btn_MasterTextureLimit_Text)
		{
			setActiveTextElement (btn_ReflectionUpdate_Text, null, text_ReflectionUpdate_Name, text_ReflectionUpdate_Value);
			return;
		}

		if (activeTextElement == btn_ReflectionUpdate_Text)
		{
			setActiveTextElement (btn_ReflectionQuality_Text, null, text_ReflectionQuality_Name, text_ReflectionQuality_Value);
			return;
		}

		if (activeTextElement == btn_ReflectionQuality_Text)
		{
			setActiveTextElement (btn_Shadows_Text, null, text_Shadows_Name, text_Shadows_Value);
			return;
		}

		if (activeTextElement == btn_Shadows_Text)
		{
			setActiveTextElement (btn_ShadowResolution_Text, null, text_ShadowResolution_Name, text_ShadowResolution_Value);
			return;
		}


		if (activeTextElement == btn_ShadowResolution_Text)
		{
			setActiveTextElement (btn_ShadowDistance_Text, null, text_ShadowDistance_Name, text_ShadowDistance_Value);
			return;
		}

		if (activeTextElement == btn_ShadowDistance_Text)
		{
			setActiveTextElement (btn_LODBias_Text, null, text_LODBias_Name, text_LODBias_Value);
			return;
		}

		if (activeTextElement == btn_LODBias_Text)
		{
			setActiveTextElement (btn_GrassDensity_Text, null, text_GrassDensity_Name, text_GrassDensity_Value);
			return;
		}

		if (activeTextElement == btn_GrassDensity_Text)
		{
			setActiveTextElement (btn_LightDetail_Text, null, text_LightDetail_Name, text_LightDetail_Value);
			return;
		}

		if (activeTextElement == btn_LightDetail_Text)
		{
			setActiveTextElement (btn_Brightness_Text, null, text_Brightness_Name, null);
			return;
		}

		if (activeTextElement == btn_Brightness_Text)
		{
			setActiveTextElement (btn_FOVCamDriver_Text, null, text_FOVCamDriver_Name, null);
			return;
		}
		
		if (activeTextElement == btn_FOVCamDriver_Text)
		{
			setActiveTextElement (btn_FOVCamCockpit_Text, null, text_FOVCamCockpit_Name, null);
			return;
		}
		
		if (activeTextElement == btn_FOVCamCockpit_Text)
		{
			setActiveTextElement (btn_FOVCamOrbit_Text, null, text_FOVCamOrbit_Name, null);
			return;
		}
		

		if (activeTextElement == btn_FOVCamOrbit_Text)
		{
			setActiveTextElement (btn_AutoExposure_Text, null, text_AutoExposure_Name, null);
			return;
		}
		
		if (activeTextElement == btn_AutoExposure_Text)
		{
			setActiveTextElement (btn_Vignette_Text, null, text_Vignette_Name, null);
			return;
		}
		
		if (activeTextElement == btn_Vignette_Text)
		{
			setActiveTextElement (btn_Bloom_Text, null, text_Bloom_Name, null);
			return;
		}

		if (activeTextElement == btn_Bloom_Text)
		{
			setActiveTextElement (btn_FarClipPlane_Text, null, text_FarClipPlane_Name, null);
			return;
		}

		if (activeTextElement == btn_FarClipPlane_Text)
		{
			setActiveTextElement (btn_AntiAliasing_Text, null, text_AntiAliasing_Name, null);
			return;
		}
		
		if (activeTextElement == btn_AntiAliasing_Text)
		{
			setActiveTextElement (btn_VolumetricLight_Text, null, text_VolumetricLight_Name, null);
			return;
		}
		
		if (activeTextElement == btn_VolumetricLight_Text)
		{
			setActiveTextElement (btn_AmbientOcclusion_Text, null, text_AmbientOcclusion_Name, null);
			return;
		}
		
		if (activeTextElement == btn_AmbientOcclusion_Text)
		{
			setActiveTextElement (btn_Accept_Text, btn_Accept_Image, null, null);
			return;
		}





		if (activeTextElement == btn_Accept_Text)
		{
			setActiveTextElement (btn_Resolution_Text, null, text_Resolution_Name, text_Resolution_Value);
			return;
		}

		if (activeTextElement == btn_Cancel_Text)
		{
			setActiveTextElement (btn_Resolution_Text, null, text_Resolution_Name, text_Resolution_Value);
			return;
		}
	}


	/// <summary>
	/// Steps the focused row's temp value one position backward, wrapping at the ends for cyclic
	/// settings and clamping for numeric ones. On Accept or Cancel it switches focus between the
	/// two. Each branch returns, so only one row is handled per call.
	/// </summary>
	public void moveElementLeft ()
	{
		if (activeTextElement == btn_Resolution_Text)
		{
			// Wraps below zero. With 5 resolutions, index 0 becomes -1 and then 4.
			int currentResolutionIndex = GameHelper.Graphics.currentResolutionIndex;
			int resolutionsCount = GameHelper.Graphics.listResolutions.Count;

			currentResolutionIndex--;

			if (currentResolutionIndex < 0)
			{
				currentResolutionIndex = GameHelper.Graphics.listResolutions.Count - 1;
			}

			GameHelper.Graphics.currentResolutionIndex = currentResolutionIndex;
			updateValueDisplay ();
			return;
		}

		// A two-state setting, so left and right both simply flip it.
		if (activeTextElement == btn_Fullscreen_Text)
		{
			if (temp_fullscreen)
			{
				temp_fullscreen = false;
			}

			else
			{
				temp_fullscreen = true;
			}

			updateValueDisplay ();
			return;
		}
		
		// Cycles 2, 1, 0 and then wraps to 2.
		if (activeTextElement == btn_VSync_Text)
		{
			temp_vsync--;

			if (temp_vsync < 0)
			{
				temp_vsync = 2;
			}

			updateValueDisplay ();
			return;
		}
		
		// Toggles between 0 and 2. Any other value read from QualitySettings, such as 1, becomes 0
		// on the first press.
		if (activeTextElement == btn_AnisotropicFiltering_Text)
		{
			if (temp_anisotropicFiltering == 0)
			{
				temp_anisotropicFiltering = 2;
			}

			else
			{
				temp_anisotropicFiltering = 0;
			}

			updateValueDisplay ();
			return;
		}

		// Left lowers quality, and a higher texture limit means smaller textures, so this
		// increments. After 3 (lowest) it wraps to 0 (full size).
		if (activeTextElement == btn_MasterTextureLimit_Text)
		{
			temp_masterTextureLimit++;

			if (temp_masterTextureLimit > 3)
			{
				temp_masterTextureLimit = 0;
			}

			updateValueDisplay ();
			return;
		}

		// Two levels, so stepping down from 0 wraps to 1.
		if (activeTextElement == btn_ReflectionUpdate_Text)
		{
			temp_ReflectionUpdate--;

			if (temp_ReflectionUpdate < 0)
			{
				temp_ReflectionUpdate = 1;
			}

			updateValueDisplay ();
			return;
		}

		// Cycles 2, 1, 0 and wraps back to 2.
		if (activeTextElement == btn_ReflectionQuality_Text)
		{
			temp_ReflectionQuality--;

			if (temp_ReflectionQuality < 0)
			{
				temp_ReflectionQuality = 2;
			}

			updateValueDisplay ();
			return;
		}

		// Cycles All, HardOnly, Disable and wraps back to All.
		if (activeTextElement == btn_Shadows_Text)
		{
			temp_Shadows--;

			if (temp_Shadows < 0)
			{
				temp_Shadows = 2;
			}

			updateValueDisplay ();
			return;
		}
		
		// Four resolutions, 3 to 0, with a wrap back to 3.
		if (activeTextElement == btn_ShadowResolution_Text)
		{
			temp_ShadowResolution--;

			if (temp_ShadowResolution < 0)
			{
				temp_ShadowResolution = 3;
			}

			updateValueDisplay ();
			return;
		}

		// Steps down one distance level and sets the matching cascade count. 50 wraps to 400 with
		// 4 cascades. A distance outside the four levels matches no branch and is left unchanged.
		if (activeTextElement == btn_ShadowDistance_Text)
		{
			if (temp_ShadowDistance == 50f)
			{
				temp_ShadowDistance = 400f;
				temp_ShadowCascades = 4;
			}
			
			else if (temp_ShadowDistance == 100f)
			{
				temp_ShadowDistance = 50f;
				temp_ShadowCascades = 2;
			}

			else if (temp_ShadowDistance == 200f)
			{
				temp_ShadowDistance = 100f;
				temp_ShadowCascades = 2;
			}
			
			else if (temp_ShadowDistance == 400f)
			{
				temp_ShadowDistance = 200f;
				temp_ShadowCascades = 4;
			}

			updateValueDisplay ();
			return;
		}

		// Steps down 1.2, 1, 0.8, 0.6 and wraps to 1.2. Exact float matches work because the
		// values set here come from the same literals.
		if (activeTextElement == btn_LODBias_Text)
		{
			if (temp_LODBias == 0.6f)
			{
				temp_LODBias = 1.2f;
			}
			
			else if (temp_LODBias == 0.8f)
			{
				temp_LODBias = 0.6f;
			}

			else if (temp_LODBias == 1f)
			{
				temp_LODBias = 0.8f;
			}
			
			else if (temp_LODBias == 1.2f)
			{
				temp_LODBias = 1f;
			}

			updateValueDisplay ();
			return;
		}

		// Steps down 3, 2, 1, 0 (off) and wraps to 3.
		if (activeTextElement == btn_GrassDensity_Text)
		{
			if (temp_GrassDensity == 0)
			{
				temp_GrassDensity = 3;
			}

			else if (temp_GrassDensity == 1)
			{
				temp_GrassDensity = 0;
			}

			else if (temp_GrassDensity == 2)
			{
				temp_GrassDensity = 1;
			}

			else if (temp_GrassDensity == 3)
			{
				temp_GrassDensity = 2;
			}

			updateValueDisplay ();
			return;
		}

		// Steps down 2, 1, 0 and wraps to 2.
		if (activeTextElement == btn_LightDetail_Text)
		{
			if (temp_LightDetail == 0)
			{
				temp_LightDetail = 2;
			}

			else if (temp_LightDetail == 1)
			{
				temp_LightDetail = 0;
			}

			else if (temp_LightDetail == 2)
			{
				temp_LightDetail = 1;
			}

			updateValueDisplay ();
			return;
		}

		// Clamps instead of wrapping. From -0.995 one press gives -1.005, which is set to -1.
		// Repeated 0.01 steps add float error, and the display rounds to two decimals.
		if (activeTextElement == btn_Brightness_Text)
		{
			temp_Brightness -= 0.01f;

			if (temp_Brightness < -1f)
			{
				temp_Brightness = -1f;
			}

			updateValueDisplay ();
			return;
		}

		// Clamped at 45 degrees. A press at 45 gives 44, which is set back to 45.
		if (activeTextElement == btn_FOVCamDriver_Text)
		{
			temp_FOVCamDriver--;

			if (temp_FOVCamDriver < 45)
			{
				temp_FOVCamDriver = 45;
			}

			updateValueDisplay ();
			return;
		}
		
		if (activeTextElement == btn_FOVCamCockpit_Text)
		{
			temp_FOVCamCockpit--;
			
			if (temp_FOVCamCockpit < 45)
			{
				temp_FOVCamCockpit = 45;
			}
			
			updateValueDisplay ();
			return;
		}
		
		if (activeTextElement == btn_FOVCamOrbit_Text)
		{
			temp_FOVCamOrbit--;
			
			if (temp_FOVCamOrbit < 45)
			{
				temp_FOVCamOrbit = 45;
			}
			
			updateValueDisplay ();
			return;
		}

		
		
		// The post-effect toggles flip on either direction.
		if (activeTextElement == btn_AutoExposure_Text)
		{
			if (temp_AutoExposure)
			{
				temp_AutoExposure = false;
			}

			else
			{
				temp_AutoExposure = true;
			}
			
			updateValueDisplay ();
			return;
		}
		
		if (activeTextElement == btn_Vignette_Text)
		{
			if (temp_Vignette)
			{
				temp_Vignette = false;
			}
			
			else
			{
				temp_Vignette = true;
			}
			
			updateValueDisplay ();
			return;
		}
		
		if (activeTextElement == btn_Bloom_Text)
		{
			if (temp_Bloom)
			{
				temp_Bloom = false;
			}
			
			else
			{
				temp_Bloom = true;
			}
			
			updateValueDisplay ();
			return;
		}

		// Steps 1600, 1000, 500 and wraps to 1600. Any other value stays as it is.
		if (activeTextElement == btn_FarClipPlane_Text)
		{
			if (temp_FarClipPlane == 500)
			{
				temp_FarClipPlane = 1600;
			}
			
			else if (temp_FarClipPlane == 1000)
			{
				temp_FarClipPlane = 500;
			}
			
			else if (temp_FarClipPlane == 1600)
			{
				temp_FarClipPlane = 1000;
			}
			
			updateValueDisplay ();
			return;
		}

		// Cycles 0 to 2, 2 to 1 and 1 to 0.
		if (activeTextElement == btn_AntiAliasing_Text)
		{
			if (temp_AntiAliasing == 0)
			{
				temp_AntiAliasing = 2;
			}

			else if (temp_AntiAliasing == 1)
			{
				temp_AntiAliasing = 0;
			}

			else if (temp_AntiAliasing == 2)
			{
				temp_AntiAliasing = 1;
			}
			
			updateValueDisplay ();
			return;
		}
		
		if (activeTextElement == btn_VolumetricLight_Text)
		{
			if (temp_VolumetricLight)
			{
				temp_VolumetricLight = false;
			}
			
			else
			{
				temp_VolumetricLight = true;
			}
			
			updateValueDisplay ();
			return;
		}
		
		if (activeTextElement == btn_AmbientOcclusion_Text)
		{
			if (temp_AmbientOcclusion)
			{
				temp_AmbientOcclusion = false;
			}
			
			else
			{
				temp_AmbientOcclusion = true;
			}
			
			updateValueDisplay ();
			return;
		}




		// Accept and Cancel share one line, so left and right just swap focus between them.
		if (activeTextElement == btn_Accept_Text)
		{
			setActiveTextElement (btn_Cancel_Text, btn_Cancel_Image, null, null);
			return;
		}

		if (activeTextElement == btn_Cancel_Text)
		{
			setActiveTextElement (btn_Accept_Text, btn_Accept_Image, null, null);
			return;
		}
	}


	/// <summary>
	/// Steps the focused row's temp value one position forward, the mirror of moveElementLeft.
	/// Left-clicks reach it through executeActiveTextElement.
	/// </summary>
	public void moveElementRight ()
	{
		if (activeTextElement == btn_Resolution_Text)
		{
			// Wraps past the end. With 3 resolutions, index 2 becomes 3, which is at least the
			// count, so it becomes 0.
			int currentResolutionIndex = GameHelper.Graphics.currentResolutionIndex;
			int resolutionsCount = GameHelper.Graphics.listResolutions.Count;

			currentResolutionIndex++;
			
			if (currentResolutionIndex >= resolutionsCount)
			{
				currentResolutionIndex = 0;
			}

			GameHelper.Graphics.currentResolutionIndex = currentResolutionIndex;
			updateValueDisplay ();
			return;
		}

		if (activeTextElement == btn_Fullscreen_Text)
		{
			if (temp_fullscreen)
			{
				temp_fullscreen = false;
			}

			else
			{
				temp_fullscreen = true;
			}

			updateValueDisplay ();
			return;
		}
		
		if (activeTextElement == btn_VSync_Text)
		{
			temp_vsync++;

			if (temp_vsync > 2)
			{
				temp_vsync = 0;
			}
			
			updateValueDisplay ();
			return;
		}

		if (activeTextElement == btn_AnisotropicFiltering_Text)
		{
			// Toggles between 0 and 2, the same as the left branch.
			if (temp_anisotropicFiltering == 0)
			{
				temp_anisotropicFiltering = 2;
			}

			else
			{
				temp_anisotropicFiltering = 0;
			}

			Debug.Log ("moveRight: aniso = " + temp_anisotropicFiltering);
			
			updateValueDisplay ();
			return;
		}

		// Right raises quality, so the texture limit decreases. Below 0 it wraps to 3, the lowest
		// quality.
		if (activeTextElement == btn_MasterTextureLimit_Text)
		{
			temp_masterTextureLimit--;

			if (temp_masterTextureLimit < 0)
			{
				temp_masterTextureLimit = 3;
			}
			
			updateValueDisplay ();
			return;
		}

		if (activeTextElement == btn_ReflectionUpdate_Text)
		{
			temp_ReflectionUpdate++;

			if (temp_ReflectionUpdate > 1)
			{
				temp_ReflectionUpdate = 0;
			}
			
			updateValueDisplay ();
			return;
		}

		if (activeTextElement == btn_ReflectionQuality_Text)
		{
			temp_ReflectionQuality++;

			if (temp_ReflectionQuality > 2)
			{
				temp_ReflectionQuality = 0;
			}
			
			updateValueDisplay ();
			return;
		}

		if (activeTextElement == btn_Shadows_Text)
		{
			temp_Shadows++;

			if (temp_Shadows > 2)
			{
				temp_Shadows = 0;
			}
			
			updateValueDisplay ();
			return;
		}
		
		if (activeTextElement == btn_ShadowResolution_Text)
		{
			temp_ShadowResolution++;

			if (temp_ShadowResolution > 3)
			{
				temp_ShadowResolution = 0;
			}
			
			updateValueDisplay ();
			return;
		}

		// Cycles 50, 100, 200, 400 and back to 50. Cascades are set to 2, 4, 4 and 2 along the
		// way.
		if (activeTextElement == btn_ShadowDistance_Text)
		{
			if (temp_ShadowDistance == 50f)
			{
				temp_ShadowDistance = 100f;
				temp_ShadowCascades = 2;
			}
			
			else if (temp_ShadowDistance == 100f)
			{
				temp_ShadowDistance = 200f;
				temp_ShadowCascades = 4;
			}
			
			else if (temp_ShadowDistance == 200f)
			{
				temp_ShadowDistance = 400f;
				temp_ShadowCascades = 4;
			}
			
			else if (temp_ShadowDistance == 400f)
			{
				temp_ShadowDistance = 50f;
				temp_ShadowCascades = 2;
			}
			
			updateValueDisplay ();
			return;
		}

		// Cycles 0.6, 0.8, 1, 1.2 and wraps to 0.6.
		if (activeTextElement == btn_LODBias_Text)
		{
			if (temp_LODBias == 0.6f)
			{
				temp_LODBias = 0.8f;
			}
			
			else if (temp_LODBias == 0.8f)
			{
				temp_LODBias = 1f;
			}
			
			else if (temp_LODBias == 1f)
			{
				temp_LODBias = 1.2f;
			}
			
			else if (temp_LODBias == 1.2f)
			{
				temp_LODBias = 0.6f;
			}

			updateValueDisplay ();
			return;
		}

		// Cycles 0, 1, 2, 3 and wraps to 0.
		if (activeTextElement == btn_GrassDensity_Text)
		{
			if (temp_GrassDensity == 0)
			{
				temp_GrassDensity = 1;
			}
			
			else if (temp_GrassDensity == 1)
			{
				temp_GrassDensity = 2;
			}
			
			else if (temp_GrassDensity == 2)
			{
				temp_GrassDensity = 3;
			}
			
			else if (temp_GrassDensity == 3)
			{
				temp_GrassDensity = 0;
			}

			updateValueDisplay ();
			return;
		}

		// Cycles 0, 1, 2 and wraps to 0.
		if (activeTextElement == btn_LightDetail_Text)
		{
			if (temp_LightDetail == 0)
			{
				temp_LightDetail = 1;
			}
			
			else if (temp_LightDetail == 1)
			{
				temp_LightDetail = 2;
			}
			
			else if (temp_LightDetail == 2)
			{
				temp_LightDetail = 0;
			}

			updateValueDisplay ();
			return;
		}

		// Clamped at 1. From 0.995 one press gives 1.005, which is set to 1.
		if (activeTextElement == btn_Brightness_Text)
		{
			temp_Brightness += 0.01f;

			if (temp_Brightness > 1f)
			{
				temp_Brightness = 1f;
			}

			updateValueDisplay ();
			return;
		}

		// Clamped at 110 degrees. A press at 110 gives 111, which is set back to 110.
		if (activeTextElement == btn_FOVCamDriver_Text)
		{
			temp_FOVCamDriver++;

			if (temp_FOVCamDriver > 110)
			{
				temp_FOVCamDriver = 110;
			}

			updateValueDisplay ();
			return;
		}
		
		if (activeTextElement == btn_FOVCamCockpit_Text)
		{
			temp_FOVCamCockpit++;
			
			if (temp_FOVCamCockpit > 110)
			{
				temp_FOVCamCockpit = 110;
			}
			
			updateValueDisplay ();
			return;
		}
		
		if (activeTextElement == btn_FOVCamOrbit_Text)
		{
			temp_FOVCamOrbit++;
			
			if (temp_FOVCamOrbit > 110)
			{
				temp_FOVCamOrbit = 110;
			}
			
			updateValueDisplay ();
			return;
		}

		
		
		if (activeTextElement == btn_AutoExposure_Text)
		{
			if (temp_AutoExposure)
			{
				temp_AutoExposure = false;
			}

			else
			{
				temp_AutoExposure = true;
			}
			
			updateValueDisplay ();
			return;
		}
		
		if (activeTextElement == btn_Vignette_Text)
		{
			if (temp_Vignette)
			{
				temp_Vignette = false;
			}
			
			else
			{
				temp_Vignette = true;
			}
			
			updateValueDisplay ();
			return;
		}
		
		if (activeTextElement == btn_Bloom_Text)
		{
			if (temp_Bloom)
			{
				temp_Bloom = false;
			}
			
			else
			{
				temp_Bloom = true;
			}
			
			updateValueDisplay ();
			return;
		}

		// Cycles 500, 1000, 1600 and wraps to 500.
		if (activeTextElement == btn_FarClipPlane_Text)
		{
			if (temp_FarClipPlane == 500)
			{
				temp_FarClipPlane = 1000;
			}
			
			else if (temp_FarClipPlane == 1000)
			{
				temp_FarClipPlane = 1600;
			}
			
			else if (temp_FarClipPlane == 1600)
			{
				temp_FarClipPlane = 500;
			}
			
			updateValueDisplay ();
			return;
		}

		if (activeTextElement == btn_AntiAliasing_Text)
		{
			if (temp_AntiAliasing == 0)
			{
				temp_AntiAliasing = 2;
			}

			else if (temp_AntiAliasing == 1)
			{
				temp_AntiAliasing = 0;
			}

			else if (temp_AntiAliasing == 2)
			{
				temp_AntiAliasing = 1;
			}
			
			updateValueDisplay ();
			return;
		}
		
		if (activeTextElement == btn_VolumetricLight_Text)
		{
			if (temp_VolumetricLight)
			{
				temp_VolumetricLight = false;
			}
			
			else
			{
				temp_VolumetricLight = true;
			}
			
			updateValueDisplay ();
			return;
		}
		
		if (activeTextElement == btn_AmbientOcclusion_Text)
		{
			if (temp_AmbientOcclusion)
			{
				temp_AmbientOcclusion = false;
			}

			else
			{
				temp_AmbientOcclusion = true;
			}
			
			updateValueDisplay ();
			return;
		}




		// Swaps focus between Accept and Cancel.
		if (activeTextElement == btn_Accept_Text)
		{
			setActiveTextElement (btn_Cancel_Text, btn_Cancel_Image, null, null);
			return;
		}

		if (activeTextElement == btn_Cancel_Text)
		{
			setActiveTextElement (btn_Accept_Text, btn_Accept_Image, null, null);
			return;
		}
	}




	/// <summary>
	/// Hovering a tab gives it focus. A click then acts on whatever has focus, so each click
	/// handler relies on the PointerEnter before it.
	/// </summary>
	public void btn_Game_PointerEnter ()
	{
		setActiveTextElement (btn_Game_Text, btn_Game_Image, null, null);
	}

	/// <summary>
	/// For a tab, executeActiveTextElement calls the matching showOptions* method.
	/// </summary>
	public void btn_Game_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}


	public void btn_Controller_PointerEnter ()
	{
		setActiveTextElement (btn_Controller_Text, btn_Controller_Image, null, null);
	}

	public void btn_Controller_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}

	
	public void btn_Audio_PointerEnter ()
	{
		setActiveTextElement (btn_Audio_Text, btn_Audio_Image, null, null);
	}

	public void btn_Audio_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}

	
	public void btn_Graphics_PointerEnter ()
	{
		setActiveTextElement (btn_Graphics_Text, btn_Graphics_Image, null, null);
	}

	public void btn_Graphics_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}
	




	/// <summary>
	/// Each setting row has three handlers. Hover moves focus to the row with its name and value
	/// labels, a left click steps the value forward, and a right click steps it back.
	/// </summary>
	public void btn_Resolution_PointerEnter ()
	{
		setActiveTextElement (btn_Resolution_Text, null, text_Resolution_Name, text_Resolution_Value);
	}

	public void btn_Resolution_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}

	/// <summary>
	/// A right click reaches moveElementLeft, so it steps backward.
	/// </summary>
	public void btn_Resolution_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_Fullscreen_PointerEnter ()
	{
		setActiveTextElement (btn_Fullscreen_Text, null, text_Fullscreen_Name, text_Fullscreen_Value);
	}

	public void btn_Fullscreen_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}

	public void btn_Fullscreen_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_VSync_PointerEnter ()
	{
		setActiveTextElement (btn_VSync_Text, null, text_VSync_Name, text_VSync_Value);
	}

	public void btn_VSync_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}

	public void btn_VSync_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_AnisotropicFiltering_PointerEnter ()
	{
		setActiveTextElement (btn_AnisotropicFiltering_Text, null, text_AnisotropicFiltering_Name, text_AnisotropicFiltering_Value);
	}

	public void btn_AnisotropicFiltering_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}

	public void btn_AnisotropicFiltering_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_MasterTextureLimit_PointerEnter ()
	{
		setActiveTextElement (btn_MasterTextureLimit_Text, null, text_MasterTextureLimit_Name, text_MasterTextureLimit_Value);
	}

	public void btn_MasterTextureLimit_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}

	public void btn_MasterTextureLimit_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_ReflectionUpdate_PointerEnter ()
	{
		setActiveTextElement (btn_ReflectionUpdate_Text, null, text_ReflectionUpdate_Name, text_ReflectionUpdate_Value);
	}

	public void btn_ReflectionUpdate_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}

	public void btn_ReflectionUpdate_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_ReflectionQuality_PointerEnter ()
	{
		setActiveTextElement (btn_ReflectionQuality_Text, null, text_ReflectionQuality_Name, text_ReflectionQuality_Value);
	}

	public void btn_ReflectionQuality_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}

	public void btn_ReflectionQuality_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_Shadows_PointerEnter ()
	{
		setActiveTextElement (btn_Shadows_Text, null, text_Shadows_Name, text_Shadows_Value);
	}

	public void btn_Shadows_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}

	public void btn_Shadows_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_ShadowResolution_PointerEnter ()
	{
		setActiveTextElement (btn_ShadowResolution_Text, null, text_ShadowResolution_Name, text_ShadowResolution_Value);
	}

	public void btn_ShadowResolution_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}

	public void btn_ShadowResolution_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_ShadowDistance_PointerEnter ()
	{
		setActiveTextElement (btn_ShadowDistance_Text, null, text_ShadowDistance_Name, text_ShadowDistance_Value);
	}

	public void btn_ShadowDistance_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}

	public void btn_ShadowDistance_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_LODBias_PointerEnter ()
	{
		setActiveTextElement (btn_LODBias_Text, null, text_LODBias_Name, text_LODBias_Value);
	}

	public void btn_LODBias_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}

	public void btn_LODBias_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_GrassDensity_PointerEnter ()
	{
		setActiveTextElement (btn_GrassDensity_Text, null, text_GrassDensity_Name, text_GrassDensity_Value);
	}

	public void btn_GrassDensity_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}

	public void btn_GrassDensity_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_LightDetail_PointerEnter ()
	{
		setActiveTextElement (btn_LightDetail_Text, null, text_LightDetail_Name, text_LightDetail_Value);
	}

	public void btn_LightDetail_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}

	public void btn_LightDetail_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_Brightness_PointerEnter ()
	{
		setActiveTextElement (btn_Brightness_Text, null, text_Brightness_Name, text_Brightness_Value);
	}

	public void btn_Brightness_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}

	public void btn_Brightness_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_FOVCamDriver_PointerEnter ()
	{
		setActiveTextElement (btn_FOVCamDriver_Text, null, text_FOVCamDriver_Name, text_FOVCamDriver_Value);
	}

	public void btn_FOVCamDriver_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}

	public void btn_FOVCamDriver_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_FOVCamCockpit_PointerEnter ()
	{
		setActiveTextElement (btn_FOVCamCockpit_Text, null, text_FOVCamCockpit_Name, text_FOVCamCockpit_Value);
	}
	
	public void btn_FOVCamCockpit_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}
	
	public void btn_FOVCamCockpit_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_FOVCamOrbit_PointerEnter ()
	{
		setActiveTextElement (btn_FOVCamOrbit_Text, null, text_FOVCamOrbit_Name, text_FOVCamOrbit_Value);
	}
	
	public void btn_FOVCamOrbit_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}
	
	public void btn_FOVCamOrbit_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}



	public void btn_AutoExposure_PointerEnter ()
	{
		setActiveTextElement (btn_AutoExposure_Text, null, text_AutoExposure_Name, text_AutoExposure_Value);
	}
	
	public void btn_AutoExposure_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}
	
	public void btn_AutoExposure_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_Vignette_PointerEnter ()
	{
		setActiveTextElement (btn_Vignette_Text, null, text_Vignette_Name, text_Vignette_Value);
	}
	
	public void btn_Vignette_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}
	
	public void btn_Vignette_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_Bloom_PointerEnter ()
	{
		setActiveTextElement (btn_Bloom_Text, null, text_Bloom_Name, text_Bloom_Value);
	}
	
	public void btn_Bloom_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}
	
	public void btn_Bloom_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_FarClipPlane_PointerEnter ()
	{
		setActiveTextElement (btn_FarClipPlane_Text, null, text_FarClipPlane_Name, text_FarClipPlane_Value);
	}

	public void btn_FarClipPlane_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}

	public void btn_FarClipPlane_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_AntiAliasing_PointerEnter ()
	{
		setActiveTextElement (btn_AntiAliasing_Text, null, text_AntiAliasing_Name, text_AntiAliasing_Value);
	}
	
	public void btn_AntiAliasing_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}
	
	public void btn_AntiAliasing_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_VolumetricLight_PointerEnter ()
	{
		setActiveTextElement (btn_VolumetricLight_Text, null, text_VolumetricLight_Name, text_VolumetricLight_Value);
	}
	
	public void btn_VolumetricLight_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}
	
	public void btn_VolumetricLight_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}


	public void btn_AmbientOcclusion_PointerEnter ()
	{
		setActiveTextElement (btn_AmbientOcclusion_Text, null, text_AmbientOcclusion_Name, text_AmbientOcclusion_Value);
	}
	
	public void btn_AmbientOcclusion_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}
	
	public void btn_AmbientOcclusion_PointerRightClick ()
	{
		executeActiveTextElement (true);
	}




	/// <summary>
	/// Accept and Cancel pass their images and no labels. A left click on either runs accept or
	/// cancel through executeActiveTextElement.
	/// </summary>
	public void btn_Accept_PointerEnter ()
	{
		setActiveTextElement (btn_Accept_Text, btn_Accept_Image, null, null);
	}

	public void btn_Accept_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}


	public void btn_Cancel_PointerEnter ()
	{
		setActiveTextElement (btn_Cancel_Text, btn_Cancel_Image, null, null);
	}

	public void btn_Cancel_PointerLeftClick ()
	{
		executeActiveTextElement (false);
	}
	

	/// <summary>
	/// Central focus change, used by keys, hover and show. It resets all label colours, stores the
	/// new focus and its labels for Update, and tells the input manager which element now has
	/// focus.
	/// </summary>
	public void setActiveTextElement (Text textElement, Image imageElement, Text textElementName, Text textElementValue)
	{
		// While the internal console is active in the hierarchy, focus stays where it is.
		if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy)
		{
			return;
		}

		// The reset runs before the new focus is stored, so the old row goes back to the normal
		// colour and only the new row is tinted by Update afterwards.
		changeLook ();

		activeTextElement = textElement;
		activeTextElement_Name = textElementName;
		activeTextElement_Value = textElementValue;

		// The input manager holds its own copy of the focused element, so it is updated on every
		// focus change.
		GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;
	}


	/// <summary>
	/// Carries out the focused element. On a setting row, a left click calls moveElementRight and a
	/// right click calls moveElementLeft. Accept, Cancel and the tabs run their actions. Example:
	/// left-click on VSync with temp_vsync 2 gives moveElementRight, which wraps it to 0.
	/// </summary>
	public void executeActiveTextElement (bool isRightClick)
	{
		// Clicks are ignored while the internal console is active, like focus changes.
		if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy)
		{
			return;
		}

		
		// These checks are plain ifs, not else-ifs. Stepping a value leaves focus unchanged, so
		// only the branch for the current element runs.
		if (activeTextElement == btn_Resolution_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}

		if (activeTextElement == btn_Fullscreen_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}
		
		if (activeTextElement == btn_VSync_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}

		if (activeTextElement == btn_AnisotropicFiltering_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}

		if (activeTextElement == btn_MasterTextureLimit_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}

		if (activeTextElement == btn_ReflectionUpdate_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}

		if (activeTextElement == btn_ReflectionQuality_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}

		if (activeTextElement == btn_Shadows_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}
		
		if (activeTextElement == btn_ShadowResolution_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}

		if (activeTextElement == btn_ShadowDistance_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}

		if (activeTextElement == btn_LODBias_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}

		if (activeTextElement == btn_GrassDensity_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}

		if (activeTextElement == btn_LightDetail_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}

		if (activeTextElement == btn_Brightness_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}

		if (activeTextElement == btn_FOVCamDriver_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}
		
		if (activeTextElement == btn_FOVCamCockpit_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}
		
		if (activeTextElement == btn_FOVCamOrbit_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}
		
		
		
		if (activeTextElement == btn_AutoExposure_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}
		
		if (activeTextElement == btn_Vignette_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}
		
		if (activeTextElement == btn_Bloom_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}

		if (activeTextElement == btn_FarClipPlane_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}

		if (activeTextElement == btn_AntiAliasing_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}
		
		if (activeTextElement == btn_VolumetricLight_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}
		
		if (activeTextElement == btn_AmbientOcclusion_Text)
		{
			if (! isRightClick) { moveElementRight (); }
			if (isRightClick) { moveElementLeft (); }
		}



		// For these buttons, isRightClick plays no part.
		if (activeTextElement == btn_Accept_Text)
		{
			accept ();
		}

		if (activeTextElement == btn_Cancel_Text)
		{
			cancel ();
		}


		// Page switches, each of which hides this page after showing the other.
		if (activeTextElement == btn_Game_Text)
		{
			showOptionsGame ();
		}

		if (activeTextElement == btn_Controller_Text)
		{
			showOptionsController ();
		}

		if (activeTextElement == btn_Audio_Text)
		{
			showOptionsAudio ();
		}

		if (activeTextElement == btn_Graphics_Text)
		{
			showOptionsGraphics ();
		}
	}


	/// <summary>
	/// Leaves the temp fields unapplied and returns to the menu the options were entered from.
	/// </summary>
	public void cancel ()
	{
		GameHelper.Graphics.setCurrentResolutionIndex (Screen.width, Screen.height);

		// The Game options page holds the flag for whether options were opened from the pause
		// menu. Every options page reads it from there to choose the return target.
		if (GameHelper.Base.script_Menu_Options_Game.isExecutedFromPauseMenu)
		{
			GameHelper.Base.script_Menu_Ingame.show ();
		}
		
		else
		{
			GameHelper.Base.script_Menu_Main.show ();
		}
		
		// Hidden after the other menu is shown.
		hide ();
	}


	/// <summary>
	/// Applies and saves the edits. The order is: write temp values, notify, set resolution and
	/// vsync, swap the grass mesh, save, then return to the previous menu.
	/// </summary>
	public void accept ()
	{
		// Writes every temp value into QualitySettings, Screen and GameHelper.Graphics before the
		// callback below, so anything the callback triggers reads the new values.
		getTempValues ();
		GameHelper.Optionsfile.execCallback_OnOptionsChanged ();

		// The index may have been changed by keys or slider while the page was open, and it is
		// used as-is to pick the list entry.
		int currentResolutionIndex = GameHelper.Graphics.currentResolutionIndex;

		// The index must be valid for listResolutions, or the lookups throw before the later steps
		// run. Width, height and refresh rate come from the selected entry, with fullscreen from
		// temp_fullscreen.
		Screen.SetResolution (GameHelper.Graphics.listResolutions [currentResolutionIndex].width, GameHelper.Graphics.listResolutions [currentResolutionIndex].height, temp_fullscreen, GameHelper.Graphics.listResolutions [currentResolutionIndex].refreshRate);
		QualitySettings.vSyncCount = temp_vsync;


		// No vegetation manager may exist at this point, so the grass mesh swap is guarded.
		// Density 0 matches no branch and leaves the current PatchMesh in place.
		if (GameHelper.Base.vegetationManager != null)
		{
			if (temp_GrassDensity == 1)
			{
				GameHelper.Base.vegetationManager.PatchMesh = GameHelper.Base.script_Main.GrassDensityMesh_Low;
			}

			if (temp_GrassDensity == 2)
			{
				GameHelper.Base.vegetationManager.PatchMesh = GameHelper.Base.script_Main.GrassDensityMesh_Medium;
			}

			if (temp_GrassDensity == 3)
			{
				GameHelper.Base.vegetationManager.PatchMesh = GameHelper.Base.script_Main.GrassDensityMesh_High;
			}
		}

		
		// Saves only after all values have been applied.
		GameHelper.Optionsfile.save ();

		
		// Uses the same return target as cancel.
		if (GameHelper.Base.script_Menu_Options_Game.isExecutedFromPauseMenu)
		{
			GameHelper.Base.script_Menu_Ingame.show ();
		}
		
		else
		{
			GameHelper.Base.script_Menu_Main.show ();
		}
		
		hide ();
	}


	/// <summary>
	/// Passes on the pause-menu flag, so the Game page keeps returning to the same place.
	/// </summary>
	public void showOptionsGame ()
	{
		GameHelper.Base.script_Menu_Options_Game.show (GameHelper.Base.script_Menu_Options_Game.isExecutedFromPauseMenu);
		hide ();
	}


	public void showOptionsController ()
	{
		GameHelper.Base.script_Menu_Options_Controller.show ();
		hide ();
	}


	public void showOptionsAudio ()
	{
		GameHelper.Base.script_Menu_Options_Audio.show ();
		hide ();
	}


	/// <summary>
	/// The Graphics tab points to this page, so selecting it changes nothing.
	/// </summary>
	public void showOptionsGraphics () { }



	/// <summary>
	/// Rebuilds every value text and slider position from the temp fields and the resolution index.
	/// Each text starts from a default string and is replaced when the field matches a known value,
	/// so an unmatched value shows the default.
	/// </summary>
	private void updateValueDisplay ()
	{
		// The language is read at each call, so value texts follow the current language.
		int currentLanguageIndex = GameHelper.Language.getCurrentLanguageIndex ();
		LanguageData languageData_Selected = GameHelper.Language.listLanguageData [currentLanguageIndex];

		int currentResolutionIndex = GameHelper.Graphics.currentResolutionIndex;

		// With an empty list no entry is read and the resolution text keeps its old content.
		if (GameHelper.Graphics.listResolutions.Count > 0)
		{
			text_Resolution_Value.text = GameHelper.Graphics.listResolutions [currentResolutionIndex].desc;
		}
		
		
		// Yes by default, No when not fullscreen.
		string fullscreenString = languageData_Selected.menuOptions_Graphics_text_FullscreenYes;
		
		if (! temp_fullscreen)
		{
			fullscreenString = languageData_Selected.menuOptions_Graphics_text_FullscreenNo;
		}
		
		text_Fullscreen_Value.text = fullscreenString;

		
		
		// The default covers vSyncCount 0. 1 shows the full-rate text and 2 the half-rate text.
		string VSyncString = languageData_Selected.menuOptions_Graphics_text_VSync_disabled;
		
		if (temp_vsync == 1)
		{
			VSyncString = languageData_Selected.menuOptions_Graphics_text_VSync_enabledFull;
		}

		if (temp_vsync == 2)
		{
			VSyncString = languageData_Selected.menuOptions_Graphics_text_VSync_enabledHalf;
		}
		
		text_VSync_Value.text = VSyncString;

		
		// Only 2 shows the enabled text, so 0 and 1 both show disabled.
		string anisotropicFilteringString = languageData_Selected.menuOptions_Graphics_text_AnisotropicFiltering_disabled;
		
		if (temp_anisotropicFiltering == 2)
		{
			anisotropicFilteringString = languageData_Selected.menuOptions_Graphics_text_AnisotropicFiltering_enabled;
		}
		
		text_AnisotropicFiltering_Value.text = anisotropicFilteringString;

		
		// Inverse scale: limit 0 shows VeryHigh, and 1, 2 and 3 show High, Middle and Low.
		string masterTextureLimitString = languageData_Selected.menuOptions_Graphics_text_MasterTextureLimit_VeryHigh;
		
		if (temp_masterTextureLimit == 1)
		{
			masterTextureLimitString = languageData_Selected.menuOptions_Graphics_text_MasterTextureLimit_High;
		}

		if (temp_masterTextureLimit == 2)
		{
			masterTextureLimitString = languageData_Selected.menuOptions_Graphics_text_MasterTextureLimit_Middle;
		}

		if (temp_masterTextureLimit == 3)
		{
			masterTextureLimitString = languageData_Selected.menuOptions_Graphics_text_MasterTextureLimit_Low;
		}
		
		text_MasterTextureLimit_Value.text = masterTextureLimitString;
		
		
		


		string reflectionUpdateString = languageData_Selected.menuOptions_Graphics_text_ReflectionUpdate_Low;
		
		if (temp_ReflectionUpdate == 1)
		{
			reflectionUpdateString = languageData_Selected.menuOptions_Graphics_text_ReflectionUpdate_High;
		}
		
		text_ReflectionUpdate_Value.text = reflectionUpdateString;

		string reflectionQualityString = languageData_Selected.menuOptions_Graphics_text_ReflectionQuality_Low;
		
		if (temp_ReflectionQuality == 1)
		{
			reflectionQualityString = languageData_Selected.menuOptions_Graphics_text_ReflectionQuality_Medium;
		}
		
		if (temp_ReflectionQuality == 2)
		{
			reflectionQualityString = languageData_Selected.menuOptions_Graphics_text_ReflectionQuality_High;
		}
		
		text_ReflectionQuality_Value.text = reflectionQualityString;

		
		string shadowsString = languageData_Selected.menuOptions_Graphics_text_Shadows_Disabled;
		
		if (temp_Shadows == 1)
		{
			shadowsString = languageData_Selected.menuOptions_Graphics_text_Shadows_Hard;
		}

		if (temp_Shadows == 2)
		{
			shadowsString = languageData_Selected.menuOptions_Graphics_text_Shadows_Soft;
		}
		
		text_Shadows_Value.text = shadowsString;


		string shadowResolutionString = languageData_Selected.menuOptions_Graphics_text_ShadowResolution_Low;
		
		if (temp_ShadowResolution == 1)
		{
			shadowResolutionString = languageData_Selected.menuOptions_Graphics_text_ShadowResolution_Middle;
		}
		
		if (temp_ShadowResolution == 2)
		{
			shadowResolutionString = languageData_Selected.menuOptions_Graphics_text_ShadowResolution_High;
		}
		
		if (temp_ShadowResolution == 3)
		{
			shadowResolutionString = languageData_Selected.menuOptions_Graphics_text_ShadowResolution_VeryHigh;
		}
		
		text_ShadowResolution_Value.text = shadowResolutionString;


		// The default Low text covers 50 and any distance outside the four levels.
		string shadowDistanceString = languageData_Selected.menuOptions_Graphics_text_ShadowDistance_Low;
		
		if (temp_ShadowDistance == 100f)
		{
			shadowDistanceString = languageData_Selected.menuOptions_Graphics_text_ShadowDistance_Middle;
		}

		if (temp_ShadowDistance == 200f)
		{
			shadowDistanceString = languageData_Selected.menuOptions_Graphics_text_ShadowDistance_High;
		}

		if (temp_ShadowDistance == 400f)
		{
			shadowDistanceString = languageData_Selected.menuOptions_Graphics_text_ShadowDistance_VeryHigh;
		}
		
		text_ShadowDistance_Value.text = shadowDistanceString;


		// The default Low text covers 0.6 and any bias not in the list.
		string LODBiasString = languageData_Selected.menuOptions_Graphics_text_LODBias_Low;
		
		if (temp_LODBias == 0.8f)
		{
			LODBiasString = languageData_Selected.menuOptions_Graphics_text_LODBias_Middle;
		}

		if (temp_LODBias == 1f)
		{
			LODBiasString = languageData_Selected.menuOptions_Graphics_text_LODBias_High;
		}

		if (temp_LODBias == 1.2f)
		{
			LODBiasString = languageData_Selected.menuOptions_Graphics_text_LODBias_VeryHigh;
		}
		
		text_LODBias_Value.text = LODBiasString;
		
		
		string grassDensityString = languageData_Selected.menuOptions_Graphics_text_GrassDensity_Off;
		
		if (temp_GrassDensity == 1)
		{
			grassDensityString = languageData_Selected.menuOptions_Graphics_text_GrassDensity_Low;
		}
		
		if (temp_GrassDensity == 2)
		{
			grassDensityString = languageData_Selected.menuOptions_Graphics_text_GrassDensity_Medium;
		}

		if (temp_GrassDensity == 3)
		{
			grassDensityString = languageData_Selected.menuOptions_Graphics_text_GrassDensity_High;
		}
		
		text_GrassDensity_Value.text = grassDensityString;


		string lightDetailString = languageData_Selected.menuOptions_Graphics_text_LightDetail_Low;
		
		if (temp_LightDetail == 1)
		{
			lightDetailString = languageData_Selected.menuOptions_Graphics_text_LightDetail_Medium;
		}

		if (temp_LightDetail == 2)
		{
			lightDetailString = languageData_Selected.menuOptions_Graphics_text_LightDetail_High;
		}
		
		text_LightDetail_Value.text = lightDetailString;


		string autoExposureString = languageData_Selected.menuOptions_Graphics_text_autoExposure_Yes;

		if (! temp_AutoExposure)
		{
			autoExposureString = languageData_Selected.menuOptions_Graphics_text_autoExposure_No;
		}

		text_AutoExposure_Value.text = autoExposureString;


		string vignetteString = languageData_Selected.menuOptions_Graphics_text_vignette_Yes;
		
		if (! temp_Vignette)
		{
			vignetteString = languageData_Selected.menuOptions_Graphics_text_vignette_No;
		}
		
		text_Vignette_Value.text = vignetteString;



		string bloomString = languageData_Selected.menuOptions_Graphics_text_bloom_Yes;
		
		if (! temp_Bloom)
		{
			bloomString = languageData_Selected.menuOptions_Graphics_text_bloom_No;
		}
		
		text_Bloom_Value.text = bloomString;


		// The default Short text covers 500 and any other distance not matched below.
		string farClipPlaneString = languageData_Selected.menuOptions_Graphics_text_farClipPlane_Short;

		if (temp_FarClipPlane == 1000)
		{
			farClipPlaneString = languageData_Selected.menuOptions_Graphics_text_farClipPlane_Middle;
		}
		
		if (temp_FarClipPlane == 1600)
		{
			farClipPlaneString = languageData_Selected.menuOptions_Graphics_text_farClipPlane_Far;
		}

		text_FarClipPlane_Value.text = farClipPlaneString;


		string antiAliasingString = languageData_Selected.menuOptions_Graphics_text_antiAliasing_Off;

		if (temp_AntiAliasing == 1)
		{
			antiAliasingString = languageData_Selected.menuOptions_Graphics_text_antiAliasing_SMAA;
		}

		if (temp_AntiAliasing == 2)
		{
			antiAliasingString = languageData_Selected.menuOptions_Graphics_text_antiAliasing_TAA;
		}
		
		text_AntiAliasing_Value.text = antiAliasingString;


		string volumetricLightString = languageData_Selected.menuOptions_Graphics_text_volumetricLight_Yes;
		
		if (! temp_VolumetricLight)
		{
			volumetricLightString = languageData_Selected.menuOptions_Graphics_text_volumetricLight_No;
		}
		
		text_VolumetricLight_Value.text = volumetricLightString;


		string ambientOcclusionString = languageData_Selected.menuOptions_Graphics_text_ambientOcclusion_Yes;
		
		if (! temp_AmbientOcclusion)
		{
			ambientOcclusionString = languageData_Selected.menuOptions_Graphics_text_ambientOcclusion_No;
		}
		
		text_AmbientOcclusion_Value.text = ambientOcclusionString;




		// Slider.value assignments notify the slider's onValueChanged listeners when the value
		// actually changes. Every position written here is derived from the same temp value it
		// would be converted back to.
		Slider_Resolution.GetComponent <Slider> ().value = currentResolutionIndex;

		

		// Booleans map to slider positions 0 and 1.
		if (! temp_fullscreen)
		{
			Slider_Fullscreen.GetComponent <Slider> ().value = 0;
		}
		
		if (temp_fullscreen)
		{
			Slider_Fullscreen.GetComponent <Slider> ().value = 1;
		}

		
		Slider_VSync.GetComponent <Slider> ().value = temp_vsync;

		
		
		// Only 0 and 2 have positions, 0 and 1. A value of 1 leaves the slider where it was.
		if (temp_anisotropicFiltering == 0)
		{
			Slider_AnisotropicFiltering.GetComponent <Slider> ().value = 0;
		}
		
		if (temp_anisotropicFiltering == 2)
		{
			Slider_AnisotropicFiltering.GetComponent <Slider> ().value = 1;
		}
		
		

		// Inverted so the slider rises with quality. For example, limit 1 puts the slider at 2,
		// and limit 3 puts it at 0.
		if (temp_masterTextureLimit == 0)
		{
			Slider_MasterTextureLimit.GetComponent <Slider> ().value = 3;
		}

		if (temp_masterTextureLimit == 1)
		{
			Slider_MasterTextureLimit.GetComponent <Slider> ().value = 2;
		}

		if (temp_masterTextureLimit == 2)
		{
			Slider_MasterTextureLimit.GetComponent <Slider> ().value = 1;
		}

		if (temp_masterTextureLimit == 3)
		{
			Slider_MasterTextureLimit.GetComponent <Slider> ().value = 0;
		}



		Slider_ReflectionUpdate.GetComponent <Slider> ().value = temp_ReflectionUpdate;
		Slider_ReflectionQuality.GetComponent <Slider> ().value = temp_ReflectionQuality;
		Slider_Shadows.GetComponent <Slider> ().value = temp_Shadows;
		Slider_ShadowResolution.GetComponent <Slider> ().value = temp_ShadowResolution;


		// Distance levels map to positions 0 to 3. An unmatched distance leaves the slider
		// untouched.
		if (temp_ShadowDistance == 50f)
		{
			Slider_ShadowDistance.GetComponent <Slider> ().value = 0;
		}
		
		if (temp_ShadowDistance == 100f)
		{
			Slider_ShadowDistance.GetComponent <Slider> ().value = 1;
		}
		
		if (temp_ShadowDistance == 200f)
		{
			Slider_ShadowDistance.GetComponent <Slider> ().value = 2;
		}

		if (temp_ShadowDistance == 400f)
		{
			Slider_ShadowDistance.GetComponent <Slider> ().value = 3;
		}


		// Bias levels map to positions 0 to 3 in ascending order.
		if (temp_LODBias == 0.6f)
		{
			Slider_LODBias.GetComponent <Slider> ().value = 0;
		}

		if (temp_LODBias == 0.8f)
		{
			Slider_LODBias.GetComponent <Slider> ().value = 1;
		}

		if (temp_LODBias == 1f)
		{
			Slider_LODBias.GetComponent <Slider> ().value = 2;
		}

		if (temp_LODBias == 1.2f)
		{
			Slider_LODBias.GetComponent <Slider> ().value = 3;
		}


		// Grass, light detail and brightness use the temp value directly as the slider position.
		Slider_GrassDensity.GetComponent <Slider> ().value = temp_GrassDensity;
		Slider_LightDetail.GetComponent <Slider> ().value = temp_LightDetail;
		Slider_Brightness.GetComponent <Slider> ().value = temp_Brightness;
		// Formatted with two decimals, so 0.3 shows "0.30" and an FOV of 90 shows "90.00".
		text_Brightness_Value.text = temp_Brightness.ToString ("0.00");
		Slider_FOVCamDriver.GetComponent <Slider> ().value = temp_FOVCamDriver;
		text_FOVCamDriver_Value.text = temp_FOVCamDriver.ToString ("0.00");
		Slider_FOVCamCockpit.GetComponent <Slider> ().value = temp_FOVCamCockpit;
		text_FOVCamCockpit_Value.text = temp_FOVCamCockpit.ToString ("0.00");
		Slider_FOVCamOrbit.GetComponent <Slider> ().value = temp_FOVCamOrbit;
		text_FOVCamOrbit_Value.text = temp_FOVCamOrbit.ToString ("0.00");


		if (! temp_AutoExposure)
		{
			Slider_AutoExposure.GetComponent <Slider> ().value = 0;
		}

		if (temp_AutoExposure)
		{
			Slider_AutoExposure.GetComponent <Slider> ().value = 1;
		}


		if (! temp_Vignette)
		{
			Slider_Vignette.GetComponent <Slider> ().value = 0;
		}
		
		if (temp_Vignette)
		{
			Slider_Vignette.GetComponent <Slider> ().value = 1;
		}



		if (! temp_Bloom)
		{
			Slider_Bloom.GetComponent <Slider> ().value = 0;
		}
		
		if (temp_Bloom)
		{
			Slider_Bloom.GetComponent <Slider> ().value = 1;
		}


		// 500, 1000 and 1600 map to positions 0, 1 and 2.
		if (temp_FarClipPlane == 500)
		{
			Slider_FarClipPlane.GetComponent <Slider> ().value = 0;
		}

		if (temp_FarClipPlane == 1000)
		{
			Slider_FarClipPlane.GetComponent <Slider> ().value = 1;
		}

		if (temp_FarClipPlane == 1600)
		{
			Slider_FarClipPlane.GetComponent <Slider> ().value = 2;
		}


		if (temp_AntiAliasing == 0)
		{
			Slider_Antialiasing.GetComponent <Slider> ().value = 0;
		}

		if (temp_AntiAliasing == 1)
		{
			Slider_Antialiasing.GetComponent <Slider> ().value = 1;
		}

		if (temp_AntiAliasing == 2)
		{
			Slider_Antialiasing.GetComponent <Slider> ().value = 2;
		}



		if (! temp_VolumetricLight)
		{
			Slider_VolumetricLight.GetComponent <Slider> ().value = 0;
		}
		
		if (temp_VolumetricLight)
		{
			Slider_VolumetricLight.GetComponent <Slider> ().value = 1;
		}
		


		if (! temp_AmbientOcclusion)
		{
			Slider_AmbientOcclusion.GetComponent <Slider> ().value = 0;
		}
		
		if (temp_AmbientOcclusion)
		{
			Slider_AmbientOcclusion.GetComponent <Slider> ().value = 1;
		}
	}


	/// <summary>
	/// Snapshots the live settings into the temp fields when the page opens. Enum-typed
	/// QualitySettings are stored as their int values so they can be stepped arithmetically.
	/// </summary>
	private void setTempValues ()
	{
		temp_fullscreen = Screen.fullScreen;
		temp_vsync = QualitySettings.vSyncCount;
		temp_anisotropicFiltering = (int) QualitySettings.anisotropicFiltering;
		temp_masterTextureLimit = QualitySettings.masterTextureLimit;
		temp_ReflectionUpdate = GameHelper.Graphics.reflectionUpdate;
		temp_ReflectionQuality = GameHelper.Graphics.reflectionQuality;
		temp_Shadows = (int) QualitySettings.shadows;
		temp_ShadowResolution = (int) QualitySettings.shadowResolution;
		// Cascades are read as well. A later distance change sets them to the paired value, but an
		// untouched distance keeps the live cascade count.
		temp_ShadowCascades = QualitySettings.shadowCascades;
		temp_ShadowDistance = QualitySettings.shadowDistance;
		temp_LODBias = QualitySettings.lodBias;
		temp_GrassDensity = GameHelper.Graphics.grassDensity;
		temp_LightDetail = GameHelper.Graphics.lightDetail;
		temp_Brightness = GameHelper.Graphics.brightness;
		temp_FOVCamDriver = GameHelper.Graphics.FOVCamDriver;
		temp_FOVCamCockpit = GameHelper.Graphics.FOVCamCockpit;
		temp_FOVCamOrbit = GameHelper.Graphics.FOVCamOrbit;
		temp_AutoExposure = GameHelper.Graphics.autoExposure;
		temp_Vignette = GameHelper.Graphics.vignette;
		temp_Bloom = GameHelper.Graphics.bloom;
		temp_FarClipPlane = GameHelper.Graphics.farClipPlane;
		temp_AntiAliasing = GameHelper.Graphics.antiAliasing;
		temp_VolumetricLight = GameHelper.Graphics.volumetricLight;
		temp_AmbientOcclusion = GameHelper.Graphics.ambientOcclusion;
	}


	/// <summary>
	/// Writes each temp value out, the reverse of setTempValues, casting the ints back to the
	/// engine enums. accept calls it before changing the resolution.
	/// </summary>
	private void getTempValues ()
	{
		// accept passes the same fullscreen flag again to Screen.SetResolution.
		Screen.fullScreen = temp_fullscreen;
		QualitySettings.vSyncCount = temp_vsync;
		QualitySettings.anisotropicFiltering = (AnisotropicFiltering) temp_anisotropicFiltering;
		QualitySettings.masterTextureLimit = temp_masterTextureLimit;
		GameHelper.Graphics.reflectionUpdate = temp_ReflectionUpdate;
		GameHelper.Graphics.reflectionQuality = temp_ReflectionQuality;
		QualitySettings.shadows = (ShadowQuality) temp_Shadows;
		QualitySettings.shadowResolution = (ShadowResolution) temp_ShadowResolution;
		QualitySettings.shadowCascades = temp_ShadowCascades;
		QualitySettings.shadowDistance = temp_ShadowDistance;
		QualitySettings.lodBias = temp_LODBias;
		GameHelper.Graphics.grassDensity = temp_GrassDensity;
		GameHelper.Graphics.lightDetail = temp_LightDetail;
		GameHelper.Graphics.brightness = temp_Brightness;
		GameHelper.Graphics.FOVCamDriver = temp_FOVCamDriver;
		GameHelper.Graphics.FOVCamCockpit = temp_FOVCamCockpit;
		GameHelper.Graphics.FOVCamOrbit = temp_FOVCamOrbit;
		GameHelper.Graphics.autoExposure = temp_AutoExposure;
		GameHelper.Graphics.vignette = temp_Vignette;
		GameHelper.Graphics.bloom = temp_Bloom;
		GameHelper.Graphics.farClipPlane = temp_FarClipPlane;
		GameHelper.Graphics.antiAliasing = temp_AntiAliasing;
		GameHelper.Graphics.volumetricLight = temp_VolumetricLight;
		GameHelper.Graphics.ambientOcclusion = temp_AmbientOcclusion;
	}


	/// <summary>
	/// Slider callbacks convert the slider position into a temp value and refresh the display. This
	/// one writes the truncated position straight into GameHelper.Graphics.currentResolutionIndex;
	/// with whole numbers on, position 2.0 becomes index 2.
	/// </summary>
	public void Slider_Resolution_ValueChanged ()
	{
		float resolutionValueFromSlider = Slider_Resolution.GetComponent <Slider> ().value;

		GameHelper.Graphics.currentResolutionIndex = (int) resolutionValueFromSlider;

		updateValueDisplay ();
	}


	/// <summary>
	/// Only exact positions 0 and 1 change the flag. Any other position leaves it as it was.
	/// </summary>
	public void Slider_Fullscreen_ValueChanged ()
	{
		float fullscreenValueFromSlider = Slider_Fullscreen.GetComponent <Slider> ().value;

		if (fullscreenValueFromSlider == 0)
		{
			temp_fullscreen = false;
		}
		
		if (fullscreenValueFromSlider == 1)
		{
			temp_fullscreen = true;
		}
		
		updateValueDisplay ();
	}


	public void Slider_VSync_ValueChanged ()
	{
		float VSyncValueFromSlider = Slider_VSync.GetComponent <Slider> ().value;
		
		// The position is used directly as vSyncCount, so the slider should run 0..2.
		temp_vsync = (int) VSyncValueFromSlider;
		
		updateValueDisplay ();
	}


	/// <summary>
	/// Position 1 stands for anisotropic value 2, matching the mapping in updateValueDisplay.
	/// </summary>
	public void Slider_AnisotropicFiltering_ValueChanged ()
	{
		float anisotropicFilteringValueFromSlider = Slider_AnisotropicFiltering.GetComponent <Slider> ().value;
		
		if (anisotropicFilteringValueFromSlider == 0)
		{
			temp_anisotropicFiltering = 0;
		}

		if (anisotropicFilteringValueFromSlider == 1)
		{
			temp_anisotropicFiltering = 2;
		}
		
		updateValueDisplay ();
	}


	public void Slider_MasterTextureLimit_ValueChanged ()
	{
		float masterTextureLimitValueFromSlider = Slider_MasterTextureLimit.GetComponent <Slider> ().value;
		
		// Reverses the inverted display. Position 3 gives limit 0 (full size), and position 0
		// gives limit 3.
		temp_masterTextureLimit = 3 - (int) masterTextureLimitValueFromSlider;
		
		updateValueDisplay ();
	}


	public void Slider_ReflectionUpdate_ValueChanged ()
	{
		float ReflectionUpdateValueFromSlider = Slider_ReflectionUpdate.GetComponent <Slider> ().value;
		
		temp_ReflectionUpdate = (int) ReflectionUpdateValueFromSlider;
		
		updateValueDisplay ();
	}


	public void Slider_ReflectionQuality_ValueChanged ()
	{
		float ReflectionQualityValueFromSlider = Slider_ReflectionQuality.GetComponent <Slider> ().value;
		
		temp_ReflectionQuality = (int) ReflectionQualityValueFromSlider;
		
		updateValueDisplay ();
	}


	public void Slider_Shadows_ValueChanged ()
	{
		float ShadowsValueFromSlider = Slider_Shadows.GetComponent <Slider> ().value;
		
		temp_Shadows = (int) ShadowsValueFromSlider;
		
		updateValueDisplay ();
	}


	public void Slider_ShadowResolution_ValueChanged ()
	{
		float ShadowResolutionValueFromSlider = Slider_ShadowResolution.GetComponent <Slider> ().value;
		
		temp_ShadowResolution = (int) ShadowResolutionValueFromSlider;
		
		updateValueDisplay ();
	}


	/// <summary>
	/// Each position sets the distance and its cascade count together, the same pairs the key
	/// handlers use.
	/// </summary>
	public void Slider_ShadowDistance_ValueChanged ()
	{
		float ShadowDistanceValueFromSlider = Slider_ShadowDistance.GetComponent <Slider> ().value;
		
		if (ShadowDistanceValueFromSlider == 0f)
		{
			temp_ShadowDistance = 50f;
			temp_ShadowCascades = 2;
		}

		if (ShadowDistanceValueFromSlider == 1f)
		{
			temp_ShadowDistance = 100f;
			temp_ShadowCascades = 2;
		}
		
		if (ShadowDistanceValueFromSlider == 2f)
		{
			temp_ShadowDistance = 200f;
			temp_ShadowCascades = 4;
		}
		
		if (ShadowDistanceValueFromSlider == 3f)
		{
			temp_ShadowDistance = 400f;
			temp_ShadowCascades = 4;
		}
		
		updateValueDisplay ();
	}


	/// <summary>
	/// Positions 0 to 3 select bias 0.6, 0.8, 1 and 1.2. Other positions keep the current bias.
	/// </summary>
	public void Slider_LODBias_ValueChanged ()
	{
		float LODBiasValueFromSlider = Slider_LODBias.GetComponent <Slider> ().value;
		
		if (LODBiasValueFromSlider == 0f)
		{
			temp_LODBias = 0.6f;
		}

		if (LODBiasValueFromSlider == 1f)
		{
			temp_LODBias = 0.8f;
		}

		if (LODBiasValueFromSlider == 2f)
		{
			temp_LODBias = 1f;
		}
		
		if (LODBiasValueFromSlider == 3f)
		{
			temp_LODBias = 1.2f;
		}
		
		updateValueDisplay ();
	}


	public void Slider_GrassDensity_ValueChanged ()
	{
		float GrassDensityValueFromSlider = Slider_GrassDensity.GetComponent <Slider> ().value;
		
		// The position is truncated to the grass level 0 to 3 that accept maps to a mesh.
		temp_GrassDensity = (int) GrassDensityValueFromSlider;

		updateValueDisplay ();
	}


	public void Slider_LightDetail_ValueChanged ()
	{
		float lightDetailValueFromSlider = Slider_LightDetail.GetComponent <Slider> ().value;
		
		temp_LightDetail = (int) lightDetailValueFromSlider;

		updateValueDisplay ();
	}


	/// <summary>
	/// Brightness and the FOV values take the raw slider float. Their bounds come from the slider's
	/// own range, not from the -1..1 and 45..110 clamps used by the key handlers.
	/// </summary>
	public void Slider_Brightness_ValueChanged ()
	{
		float brightnessValueFromSlider = Slider_Brightness.GetComponent <Slider> ().value;

		temp_Brightness = brightnessValueFromSlider;

		updateValueDisplay ();
	}


	public void Slider_FOVCamDriver_ValueChanged ()
	{
		float FOVCamDriverValueFromSlider = Slider_FOVCamDriver.GetComponent <Slider> ().value;
		
		temp_FOVCamDriver = FOVCamDriverValueFromSlider;
		
		updateValueDisplay ();
	}


	public void Slider_FOVCamCockpit_ValueChanged ()
	{
		float FOVCamCockpitValueFromSlider = Slider_FOVCamCockpit.GetComponent <Slider> ().value;
		
		temp_FOVCamCockpit = FOVCamCockpitValueFromSlider;
			
		updateValueDisplay ();
	}


	public void Slider_FOVCamOrbit_ValueChanged ()
	{
		float FOVCamOrbitValueFromSlider = Slider_FOVCamOrbit.GetComponent <Slider> ().value;
		
		temp_FOVCamOrbit = FOVCamOrbitValueFromSlider;
			
		updateValueDisplay ();
	}


	public void Slider_AutoExposure_ValueChanged ()
	{
		float autoExposureValueFromSlider = Slider_AutoExposure.GetComponent <Slider> ().value;

		if (autoExposureValueFromSlider == 0)
		{
			temp_AutoExposure = false;
		}

		if (autoExposureValueFromSlider == 1)
		{
			temp_AutoExposure = true;
		}
		
		updateValueDisplay ();
	}


	public void Slider_Vignette_ValueChanged ()
	{
		float vignetteValueFromSlider = Slider_Vignette.GetComponent <Slider> ().value;
		
		if (vignetteValueFromSlider == 0)
		{
			temp_Vignette = false;
		}
		
		if (vignetteValueFromSlider == 1)
		{
			temp_Vignette = true;
		}
		
		updateValueDisplay ();
	}


	public void Slider_Bloom_ValueChanged ()
	{
		float bloomValueFromSlider = Slider_Bloom.GetComponent <Slider> ().value;
		
		if (bloomValueFromSlider == 0)
		{
			temp_Bloom = false;
		}
		
		if (bloomValueFromSlider == 1)
		{
			temp_Bloom = true;
		}
		
		updateValueDisplay ();
	}


	/// <summary>
	/// Positions 0, 1 and 2 select 500, 1000 and 1600. Other positions keep the current distance.
	/// </summary>
	public void Slider_FarClipPlane_ValueChanged ()
	{
		float farClipPlaneValueFromSlider = Slider_FarClipPlane.GetComponent <Slider> ().value;

		if (farClipPlaneValueFromSlider == 0)
		{
			temp_FarClipPlane = 500;
		}
		
		if (farClipPlaneValueFromSlider == 1)
		{
			temp_FarClipPlane = 1000;
		}
		
		if (farClipPlaneValueFromSlider == 2)
		{
			temp_FarClipPlane = 1600;
		}
		
		updateValueDisplay ();
	}


	/// <summary>
	/// Each whole position is used as the anti-aliasing mode itself.
	/// </summary>
	public void Slider_AntiAliasing_ValueChanged ()
	{
		float antiAliasingValueFromSlider = Slider_Antialiasing.GetComponent <Slider> ().value;
		
		if (antiAliasingValueFromSlider == 0)
		{
			temp_AntiAliasing = 0;
		}
		
		if (antiAliasingValueFromSlider == 1)
		{
			temp_AntiAliasing = 1;
		}

		if (antiAliasingValueFromSlider == 2)
		{
			temp_AntiAliasing = 2;
		}
		
		updateValueDisplay ();
	}


	public void Slider_VolumetricLight_ValueChanged ()
	{
		float volumetricLightValueFromSlider = Slider_VolumetricLight.GetComponent <Slider> ().value;
		
		if (volumetricLightValueFromSlider == 0)
		{
			temp_VolumetricLight = false;
		}
		
		if (volumetricLightValueFromSlider == 1)
		{
			temp_VolumetricLight = true;
		}

		updateValueDisplay ();
	}


	public void Slider_AmbientOcclusion_ValueChanged ()
	{
		float ambientOcclusionValueFromSlider = Slider_AmbientOcclusion.GetComponent <Slider> ().value;
		
		if (ambientOcclusionValueFromSlider == 0)
		{
			temp_AmbientOcclusion = false;
		}
		
		if (ambientOcclusionValueFromSlider == 1)
		{
			temp_AmbientOcclusion = true;
		}
		
		updateValueDisplay ();
	}
}
