/*
 * Drives the company vehicles screen of the in-game menu. It pauses time and shows owned trucks
 * and trailers in fixed slots, the buyable catalogs, the trailers and drivers that can go with the
 * selected truck, and the repaints, then writes the player's choices into the shared profile. Each
 * list is rebuilt from scratch by a create method that destroys the old entries, instantiates
 * prefab entries and caches their child widgets in a record list. Hovering only records the active
 * text element. Clicks reach executeActiveTextElement, which picks the action by comparing that
 * element with every button text, while Update redraws the selection markers from the selected
 * index fields.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Kept alive across scene loads and registered in GameHelper.Base in Awake. The navigation
/// handlers further down hide this screen through that same shared reference rather than through
/// this, so the registration has to happen before any of them run.
/// </summary>
public class Script_Menu_Company_Vehicles : MonoBehaviour {

	//*************************************/
	public GameObject goWarning;
	/// <summary>
	/// Filled by showWarning with a localized text and hidden together with goWarning by
	/// hide_Warning. show() hides the warning on every open, so a warning never survives closing
	/// and reopening the menu.
	/// </summary>
	public Text warning_Text;
	//*************************************/
	public Text text_time;
	/// <summary>
	/// Refreshed by every showList_ method with the profile capital cast to int. The cast cuts
	/// fractions toward zero, so 1234.9 shows as 1234 and -5.5 shows as -5.
	/// </summary>
	public Text text_capital;
	/// <summary>
	/// Filled in show() from the program name and four local constants joined with dots.
	/// </summary>
	public Text text_programNameAndVersion;
    //*************************************/
	public GameObject ListTrucksOwn;
	/// <summary>
	/// These are the seven list roots. Each showList_ method activates exactly one of them and
	/// deactivates the other six, so only one list is visible at a time and switching lists never
	/// needs to know which one was open before.
	/// </summary>
	public GameObject ListTrailerOwn;
	public GameObject ListTrucksBuyable;
	public GameObject ListTrailerBuyable;
	public GameObject ListChangeTrailer;
	public GameObject ListChangeDriver;
	public GameObject ListRepaints;
	/// <summary>
	/// Raised by showList_Repaints after the repaint root is active, and only when at least one
	/// handler is subscribed, because of the null check before the call.
	/// </summary>
	public event GameHelper.delegate_OnMenuCompany_Vehicles_ListRepaints_Show OnMenuCompany_Vehicles_ListRepaints_Show;
	/// <summary>
	/// Raised by every other showList_ method whether or not the repaint list was open, so
	/// subscribers must tolerate repeated hide notifications.
	/// </summary>
	public event GameHelper.delegate_OnMenuCompany_Vehicles_ListRepaints_Hide OnMenuCompany_Vehicles_ListRepaints_Hide;
	//*************************************/
	public RectTransform content_ListTrucksOwn;
	/// <summary>
	/// These are the scroll content rects. Each create method sets their height from its entry
	/// count so the whole list can be scrolled, and the width is always fixed at 538.
	/// </summary>
	public RectTransform content_ListTrailerOwn;
	public RectTransform content_ListTrucksBuyable;
	public RectTransform content_ListTrailerBuyable;
	public RectTransform content_ListChangeTrailer;
	public RectTransform content_ListChangeDriver;
	public RectTransform content_ListRepaints;
	//*************************************/
	public GameObject panel_OwnTrucks;
	/// <summary>
	/// Parents of the instantiated list entries. Their children are destroyed on every rebuild, and
	/// their height is set to the same value as the matching content rect.
	/// </summary>
	public GameObject panel_OwnTrailer;
	public GameObject panel_BuyableTrucks;
	public GameObject panel_BuyableTrailer;
	public GameObject panel_ChangeTrailer;
	public GameObject panel_ChangeDriver;
	public GameObject panel_Repaints;
	//*************************************/
	public RawImage ListTrucksOwn_info_BigPreviewImage;
	/// <summary>
	/// The preview image and description of the selected entry. The create methods fill them from
	/// the selected index and hide both when that index is negative.
	/// </summary>
	public Text ListTrucksOwn_info_ingameDesc;
	//*************************************/
	public RawImage ListTrailerOwn_info_BigPreviewImage;
	public Text ListTrailerOwn_info_ingameDesc;
	//*************************************/
	public RawImage ListTrucksBuyable_info_BigPreviewImage;
	public Text ListTrucksBuyable_info_ingameDesc;
	//*************************************/
	public RawImage ListTrailerBuyable_info_BigPreviewImage;
	public Text ListTrailerBuyable_info_ingameDesc;
	//*************************************/
	public RawImage ListChangeTrailer_info_BigPreviewImage;
	public Text ListChangeTrailer_info_ingameDesc;
	//*************************************/
	public RawImage ListChangeDriver_info_BigPreviewImage;
	public Text ListChangeDriver_info_ingameDesc;
	//*************************************/
	public Image btn_Close_Image;
	public Image btn_Overview_Image;
	public Image btn_Logistics_Image;
	public Image btn_Employee_Image;
	public Image btn_Vehicles_Image;
	public Image btn_Finance_Image;
	public Image btn_ListTrucksOwn_ChangeTrailer_Image;
	public Image btn_ListTrucksOwn_ChangeDriver_Image;
	public Image btn_ListTrucksOwn_Customize_Image;
	public Image btn_ListTrucksOwn_Sell_Image;
	public Image btn_ListTrucksOwn_TitleTrucks_Image;
	public Image btn_ListTrucksOwn_TitleTrailer_Image;
	public Image btn_ListTrailerOwn_ChangeTrailer_Image;
	public Image btn_ListTrailerOwn_ChangeDriver_Image;
	public Image btn_ListTrailerOwn_Customize_Image;
	public Image btn_ListTrailerOwn_Sell_Image;
	public Image btn_ListTrailerOwn_TitleTrucks_Image;
	public Image btn_ListTrailerOwn_TitleTrailer_Image;
	public Image btn_ListTrucksBuyable_Buy_Image;
	public Image btn_ListTrucksBuyable_Back_Image;
	public Image btn_ListTrailerBuyable_Buy_Image;
	public Image btn_ListTrailerBuyable_Back_Image;
	public Image btn_ListChangeTrailer_Select_Image;
	public Image btn_ListChangeTrailer_Back_Image;
	public Image btn_ListChangeDriver_Select_Image;
	public Image btn_ListChangeDriver_Back_Image;
	public Image btn_ListRepaints_UpdateRepaint_Image;
	public Image btn_ListRepaints_Back_Image;
	//*************************************/
	public Text btn_Close_Text;
	public Text btn_Overview_Text;
	public Text btn_Logistics_Text;
	public Text btn_Employee_Text;
	public Text btn_Vehicles_Text;
	public Text btn_Finance_Text;
	public Text btn_ListTrucksOwn_ChangeTrailer_Text;
	public Text btn_ListTrucksOwn_ChangeDriver_Text;
	public Text btn_ListTrucksOwn_Customize_Text;
	public Text btn_ListTrucksOwn_Sell_Text;
	public Text btn_ListTrucksOwn_TitleTrucks_Text;
	/// <summary>
	/// Title counters written by createOwnTruckButtons as the owned count, a slash and the allowed
	/// maximum. The trailer list reuses the same counters in its own title bar.
	/// </summary>
	public Text btn_ListTrucksOwn_TitleTrucks_NumOwnTrucks_Text;
	public Text btn_ListTrucksOwn_TitleTrailer_Text;
	public Text btn_ListTrucksOwn_TitleTrailer_NumOwnTrailer_Text;
	public Text btn_ListTrailerOwn_ChangeTrailer_Text;
	public Text btn_ListTrailerOwn_ChangeDriver_Text;
	public Text btn_ListTrailerOwn_Customize_Text;
	public Text btn_ListTrailerOwn_Sell_Text;
	public Text btn_ListTrailerOwn_TitleTrucks_Text;
	public Text btn_ListTrailerOwn_TitleTrucks_NumOwnTrucks_Text;
	public Text btn_ListTrailerOwn_TitleTrailer_Text;
	public Text btn_ListTrailerOwn_TitleTrailer_NumOwnTrailer_Text;
    //*************************************/
	public Text text_ListTrucksBuyable_Title;
	/// <summary>
	/// Titles and button labels of the sub lists. OnLanguageChanged fills their strings, and
	/// changeLook sets the button labels to the normal UI color.
	/// </summary>
	public Text btn_ListTrucksBuyable_Buy_Text;
	public Text btn_ListTrucksBuyable_Back_Text;
	//*************************************/
	public Text text_ListTrailerBuyable_Title;
	public Text btn_ListTrailerBuyable_Buy_Text;
	public Text btn_ListTrailerBuyable_Back_Text;
	//*************************************/
	public Text text_ListChangeTrailer_Title;
	public Text btn_ListChangeTrailer_Select_Text;
	public Text btn_ListChangeTrailer_Back_Text;
	//*************************************/
	public Text text_ListChangeDriver_Title;
	public Text btn_ListChangeDriver_Select_Text;
	public Text btn_ListChangeDriver_Back_Text;
	//*************************************/
	public Text text_ListRepaints_Title;
	public Text btn_ListRepaints_UpdateRepaint_Text;
	public Text btn_ListRepaints_Back_Text;
	//*************************************/
	public float ListTrucksOwn_ButtonEntry_StartYOffset;
	public float ListTrucksOwn_ButtonEntry_Height;
	public float ListTrucksOwn_ButtonEntry_YGap;
	public float ListTrucksOwn_ButtonEntry_BottomInfoHeight;
	//*************************************/
	public float ListTrailerOwn_ButtonEntry_StartYOffset;
	public float ListTrailerOwn_ButtonEntry_Height;
	public float ListTrailerOwn_ButtonEntry_YGap;
	public float ListTrailerOwn_ButtonEntry_BottomInfoHeight;
	//*************************************/
	public float ListTrucksBuyable_ButtonEntry_StartYOffset;
	public float ListTrucksBuyable_ButtonEntry_Height;
	public float ListTrucksBuyable_ButtonEntry_YGap;
	public float ListTrucksBuyable_ButtonEntry_BottomInfoHeight;
	//*************************************/
	public float ListTrailerBuyable_ButtonEntry_StartYOffset;
	public float ListTrailerBuyable_ButtonEntry_Height;
	public float ListTrailerBuyable_ButtonEntry_YGap;
	public float ListTrailerBuyable_ButtonEntry_BottomInfoHeight;
	//*************************************/
	public float ListChangeTrailer_ButtonEntry_StartYOffset;
	public float ListChangeTrailer_ButtonEntry_Height;
	public float ListChangeTrailer_ButtonEntry_YGap;
	public float ListChangeTrailer_ButtonEntry_BottomInfoHeight;
	//*************************************/
	public float ListChangeDriver_ButtonEntry_StartYOffset;
	public float ListChangeDriver_ButtonEntry_Height;
	public float ListChangeDriver_ButtonEntry_YGap;
	public float ListChangeDriver_ButtonEntry_BottomInfoHeight;
	//*************************************/
	public float ListRepaints_ButtonEntry_StartYOffset;
	public float ListRepaints_ButtonEntry_Height;
	public float ListRepaints_ButtonEntry_YGap;
	public float ListRepaints_ButtonEntry_BottomInfoHeight;
	//*************************************/
	private int nextReachableReputation = 0;
	//*************************************/
	[HideInInspector]
	public int selectedOwnTruckIndex = -1;
	/// <summary>
	/// selectedOwnTruckIndex and selectedOwnTrailerIndex index the profile's bought trucks and
	/// trailers, with -1 meaning nothing is selected. show() seeds them from the player's current
	/// truck and that truck's trailer. They decide which entry shows its bottom strip, where the
	/// entries shift, and which item is previewed.
	/// </summary>
	[HideInInspector]
	public int selectedOwnTrailerIndex = -1;
	//*************************************/
	[HideInInspector]
	public int selectedBuyableTruckIndex = 0;
	/// <summary>
	/// Catalog indices for the two buy lists. show() resets both to 0, so the first catalog item is
	/// marked and previewed when a buy list opens, which needs at least one item in each catalog.
	/// </summary>
	[HideInInspector]
	public int selectedBuyableTrailerIndex = 0;
	//*************************************/
	[HideInInspector]
	public int selectedChangeTrailerIndex = -1;
    //*************************************/
	[HideInInspector]
	public int selectedChangeDriverIndex = -1;
    //*************************************/
	[HideInInspector]
	public int selectedRepaintIndex = -1;
	/// <summary>
	/// currentRepaintIndex copies selectedRepaintIndex at the end of every executeActiveTextElement
	/// call, whatever button was used. updateRepaint uses it to re-apply the repaint by name after
	/// reloading the repaint list.
	/// </summary>
	[HideInInspector]
	public int currentRepaintIndex = 0;
    //*************************************/
	[HideInInspector]
	public Text activeTextElement;
	[HideInInspector]
	public Text activeTextElement_BuyableTruck_Name;
	[HideInInspector]
	public Text activeTextElement_BuyableTruck_Price;
	[HideInInspector]
	public Text activeTextElement_OwnTruck_Name;
	[HideInInspector]
	public Text activeTextElement_OwnTruck_Price;
	//*************************************/
	[HideInInspector]
	public Text activeTextElement_BuyableTrailer_Name;
	[HideInInspector]
	public Text activeTextElement_BuyableTrailer_Price;
	[HideInInspector]
	public Text activeTextElement_OwnTrailer_Name;
	[HideInInspector]
	public Text activeTextElement_OwnTrailer_Price;
	//*************************************/
	public List<OwnTruckButtons> listOwnTruckButtons;
	/// <summary>
	/// These lists hold one record per instantiated entry, with the child widgets found by child
	/// index. A record's position equals the buttonIndex given to that entry's event handler, and
	/// the pointer-enter methods use that index to look the record up.
	/// </summary>
	public List<OwnTrailerButtons> listOwnTrailerButtons;
	public List<BuyableTruckButtons> listBuyableTruckButtons;
	public List<BuyableTrailerButtons> listBuyableTrailerButtons;
	public List<ChangeTrailerButtons> listChangeTrailerButtons;
	public List<ChangeDriverButtons> listChangeDriverButtons;
	public List<RepaintButtons> listRepaintButtons;
	//*************************************/
	//*************************************/
	#region BaseFunctions
	private void Awake() {
		// Awake registers the instance, subscribes to language changes and creates the seven
		// record lists before changeLook, which iterates them. It ends with hide(), so the object
		// starts inactive and Update does not run until show() activates it.
		DontDestroyOnLoad(this.gameObject);
		//*************************************/
		GameHelper.Base.script_Menu_Company_Vehicles = this;
		//*************************************/
		GameHelper.Language.OnLanguageChanged += this.OnLanguageChanged;
		//*************************************/
		listOwnTruckButtons = new List<OwnTruckButtons>();
		listOwnTrailerButtons = new List<OwnTrailerButtons>();
		listBuyableTruckButtons = new List<BuyableTruckButtons>();
		listBuyableTrailerButtons = new List<BuyableTrailerButtons>();
		listChangeTrailerButtons = new List<ChangeTrailerButtons>();
		listChangeDriverButtons = new List<ChangeDriverButtons>();
		listRepaintButtons = new List<RepaintButtons>();
		//*************************************/
		changeLook();
		//*************************************/
		OnLanguageChanged(GameHelper.Language.getCurrentLanguageIndex());
		//*************************************/
		setActiveTextElement(btn_Close_Text,btn_Close_Image,null,null);
		//*************************************/
		hide();
	}
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		//*************************************/
		if(GameHelper.Base.SkyDome != null)
		{
			// While the menu is active, each frame formats the sky clock into text_time and syncs
			// each entry's selection marker with the selected index fields. The clock is skipped
			// when there is no sky dome or it lacks a TOD_Sky component.
			TOD_Sky sky = GameHelper.Base.SkyDome.GetComponent<TOD_Sky>();
			if(sky != null)
			{
				// The hour arrives as a fraction of the day's hour, for example 13.5, which gives
				// hour 13 and minutes round(60*0.5)=30, shown as 13:30.
				float hourDecimal = sky.Cycle.Hour;
				
				int hour = (int)hourDecimal;
				float minutesDecimal = hourDecimal - hour;
				
				int minutes = (int)Mathf.Round(60.0f * minutesDecimal);
				// Rounding can reach 60: 13.995 gives round(59.7)=60. Clamping to 59 shows 13:59
				// instead of 13:60, without carrying into the next hour.
				if(minutes == 60) minutes = 59;
				
				// The {0:00} format pads both parts to two digits, so 7 hours and 5 minutes show
				// as 07:05.
				text_time.text = string.Format("{0:00}",hour) + ":" + string.Format("{0:00}",minutes);
			}
		}
		//*************************************/
		int count_1 = listOwnTruckButtons.Count;
		// Own-truck entries only toggle their marker here. Their name and price colors are not
		// copied from the button text, so the red set for trucks without a required trailer stays
		// visible.
		for(int i=0; i<count_1; i++)
		{
			if(selectedOwnTruckIndex == i) {
				listOwnTruckButtons[i].selectedItem.SetActive(true);
			}
			else {
				listOwnTruckButtons[i].selectedItem.SetActive(false);
			}
		}
		//*************************************/
		int count_2 = listOwnTrailerButtons.Count;
		for(int i=0; i<count_2; i++)
		{
			if(selectedOwnTrailerIndex == i) {
				listOwnTrailerButtons[i].selectedItem.SetActive(true);
			}
			else {
				listOwnTrailerButtons[i].selectedItem.SetActive(false);
			}
			
			// When the active element is this entry's hidden button text, the entry's name and
			// price copy that text's current color every frame. This makes the visible labels
			// follow the button's own color while it is active.
			if(activeTextElement == listOwnTrailerButtons[i].btn_OwnTrailer_Text) {
				listOwnTrailerButtons[i].text_OwnTrailer_Name.color = listOwnTrailerButtons[i].btn_OwnTrailer_Text.color;
				listOwnTrailerButtons[i].text_OwnTrailer_Price.color = listOwnTrailerButtons[i].btn_OwnTrailer_Text.color;
			}
		}
		//*************************************/
		int count_3 = listBuyableTruckButtons.Count;
		for(int i=0; i<count_3; i++)
		{
			if(selectedBuyableTruckIndex == i) {
				listBuyableTruckButtons[i].selectedItem.SetActive(true);
			}
			else {
				listBuyableTruckButtons[i].selectedItem.SetActive(false);
			}
			
			if(activeTextElement == listBuyableTruckButtons[i].btn_BuyableTruck_Text) {
				listBuyableTruckButtons[i].text_BuyableTruck_Name.color = listBuyableTruckButtons[i].btn_BuyableTruck_Text.color;
				listBuyableTruckButtons[i].text_BuyableTruck_Price.color = listBuyableTruckButtons[i].btn_BuyableTruck_Text.color;
			}
		}
		//*************************************/
		int count_4 = listBuyableTrailerButtons.Count;
		for(int i=0; i<count_4; i++)
		{
			if(selectedBuyableTrailerIndex == i) {
				listBuyableTrailerButtons[i].selectedItem.SetActive(true);
			}
			else {
				listBuyableTrailerButtons[i].selectedItem.SetActive(false);
			}
			
			if(activeTextElement == listBuyableTrailerButtons[i].btn_BuyableTrailer_Text) {
				listBuyableTrailerButtons[i].text_BuyableTrailer_Name.color = listBuyableTrailerButtons[i].btn_BuyableTrailer_Text.color;
				listBuyableTrailerButtons[i].text_BuyableTrailer_Price.color = listBuyableTrailerButtons[i].btn_BuyableTrailer_Text.color;
			}
		}
		//*************************************/
		int count_5 = listChangeTrailerButtons.Count;
		for(int i=0; i<count_5; i++)
		{
			// Change-trailer entries are matched by realTrailerIndex instead of list position.
			// Entry 0 is 'none' with -1, and incompatible trailers get no entry, so positions and
			// trailer indices differ. With -1 selected, the 'none' entry is marked.
			if(selectedChangeTrailerIndex == listChangeTrailerButtons[i].realTrailerIndex) {
				listChangeTrailerButtons[i].selectedItem.SetActive(true);
			}
			else {
				listChangeTrailerButtons[i].selectedItem.SetActive(false);
			}
			
			if(activeTextElement == listChangeTrailerButtons[i].btn_ChangeTrailer_Text) {
				listChangeTrailerButtons[i].text_ChangeTrailer_Name.color = listChangeTrailerButtons[i].btn_ChangeTrailer_Text.color;
				listChangeTrailerButtons[i].text_ChangeTrailer_Price.color = listChangeTrailerButtons[i].btn_ChangeTrailer_Text.color;
			}
		}
		//*************************************/
		int count_6 = listChangeDriverButtons.Count;
		for(int i=0; i<count_6; i++)
		{
			// Change-driver entries are matched by realDriverIndex, which is the list position
			// minus one because entry 0 is 'none'. A selection of -1 therefore marks the 'none'
			// entry, and 0 marks the hidden player entry.
			if(selectedChangeDriverIndex == listChangeDriverButtons[i].realDriverIndex) {
				listChangeDriverButtons[i].selectedItem.SetActive(true);
			}
			else {
				listChangeDriverButtons[i].selectedItem.SetActive(false);
			}
			
			if(activeTextElement == listChangeDriverButtons[i].btn_ChangeDriver_Text) {
				listChangeDriverButtons[i].text_ChangeDriver_Name.color = listChangeDriverButtons[i].btn_ChangeDriver_Text.color;
			}
		}
		//*************************************/
		int count_7 = listRepaintButtons.Count;
		for(int i=0; i<count_7; i++)
		{
			// Repaint entries map one to one onto GameHelper.Repaint.listRepaintContent, so the
			// list position is compared directly with the selected index.
			if(selectedRepaintIndex == i) {
				listRepaintButtons[i].selectedItem.SetActive(true);
			}
			else {
				listRepaintButtons[i].selectedItem.SetActive(false);
			}
			
			if(activeTextElement == listRepaintButtons[i].btn_Repaint_Text) {
				listRepaintButtons[i].text_Repaint_Name.color = listRepaintButtons[i].btn_Repaint_Text.color;
			}
		}
	}
	#endregion
	//*************************************/
	public void OnLanguageChanged(int languageIndex) {
		//*************************************/
		GameHelper.LanguageData ld = GameHelper.Language.listLanguageData[languageIndex];
		//*************************************/
		btn_Overview_Text.text = ld.menuCompanyVehicles_btn_Overview;
		btn_Logistics_Text.text = ld.menuCompanyVehicles_btn_Logistics;
		btn_Employee_Text.text = ld.menuCompanyVehicles_btn_Employee;
		btn_Vehicles_Text.text = ld.menuCompanyVehicles_btn_Vehicles;
		btn_Finance_Text.text = ld.menuCompanyVehicles_btn_Finances;
		//*************************************/
		btn_ListTrucksOwn_ChangeTrailer_Text.text = ld.menuCompanyVehicles_btn_ListTrucksOwn_ChangeTrailer;
		btn_ListTrucksOwn_ChangeDriver_Text.text = ld.menuCompanyVehicles_btn_ListTrucksOwn_ChangeDriver;
		btn_ListTrucksOwn_Customize_Text.text = ld.menuCompanyVehicles_btn_ListTrucksOwn_Customize;
		btn_ListTrucksOwn_Sell_Text.text = ld.menuCompanyVehicles_btn_ListTrucksOwn_Sell;
		btn_ListTrucksOwn_TitleTrucks_Text.text = ld.menuCompanyVehicles_btn_ListTrucksOwn_TitleTrucks;
		btn_ListTrucksOwn_TitleTrailer_Text.text = ld.menuCompanyVehicles_btn_ListTrucksOwn_TitleTrailer;
		//*************************************/
		btn_ListTrailerOwn_ChangeTrailer_Text.text = ld.menuCompanyVehicles_btn_ListTrailerOwn_ChangeTrailer;
		btn_ListTrailerOwn_ChangeDriver_Text.text = ld.menuCompanyVehicles_btn_ListTrailerOwn_ChangeDriver;
		btn_ListTrailerOwn_Customize_Text.text = ld.menuCompanyVehicles_btn_ListTrailerOwn_Customize;
		btn_ListTrailerOwn_Sell_Text.text = ld.menuCompanyVehicles_btn_ListTrailerOwn_Sell;
		btn_ListTrailerOwn_TitleTrucks_Text.text = ld.menuCompanyVehicles_btn_ListTrailerOwn_TitleTrucks;
		btn_ListTrailerOwn_TitleTrailer_Text.text = ld.menuCompanyVehicles_btn_ListTrailerOwn_TitleTrailer;
		//*************************************/
		text_ListTrucksBuyable_Title.text = ld.menuCompanyVehicles_text_ListTrucksBuyable_Title;
		btn_ListTrucksBuyable_Buy_Text.text = ld.menuCompanyVehicles_btn_ListTrucksBuyable_Buy;
		btn_ListTrucksBuyable_Back_Text.text = ld.menuCompanyVehicles_btn_ListTrucksBuyable_Back;
		//*************************************/
		text_ListTrailerBuyable_Title.text = ld.menuCompanyVehicles_text_ListTrailerBuyable_Title;
		btn_ListTrailerBuyable_Buy_Text.text = ld.menuCompanyVehicles_btn_ListTrailerBuyable_Buy;
		btn_ListTrailerBuyable_Back_Text.text = ld.menuCompanyVehicles_btn_ListTrailerBuyable_Back;
		//*************************************/
		text_ListChangeTrailer_Title.text = ld.menuCompanyVehicles_text_ListChangeTrailer_Title;
		btn_ListChangeTrailer_Select_Text.text = ld.menuCompanyVehicles_btn_ListChangeTrailer_Select;
		btn_ListChangeTrailer_Back_Text.text = ld.menuCompanyVehicles_btn_ListChangeTrailer_Back;
		//*************************************/
		text_ListChangeDriver_Title.text = ld.menuCompanyVehicles_text_ListChangeDriver_Title;
		btn_ListChangeDriver_Select_Text.text = ld.menuCompanyVehicles_btn_ListChangeDriver_Select;
		btn_ListChangeDriver_Back_Text.text = ld.menuCompanyVehicles_btn_ListChangeDriver_Back;
		//*************************************/
		text_ListRepaints_Title.text = ld.menuCompanyVehicles_text_ListRepaints_Title;
		btn_ListRepaints_UpdateRepaint_Text.text = ld.menuCompanyVehicles_btn_ListRepaints_UpdateRepaint;
		btn_ListRepaints_Back_Text.text = ld.menuCompanyVehicles_btn_ListRepaints_Back;
	}
	//*************************************/
	//need to be called init and after language changed and some new images added
	public void changeLook() {
		//*************************************/
		btn_Close_Image.color = new Color(1,1,1,1.0f);
		// Returns every button to its normal look. Static labels get the normal UI color; entry
		// backgrounds and hidden button texts become opaque white; entry names get the normal
		// color and the UI font; and Buttons get sprite swap with the normal sprite. Own-truck
		// names and prices only get the font, so colors set during their rebuild survive.
		btn_ListRepaints_UpdateRepaint_Image.color = new Color(1,1,1,1.0f);
    	btn_ListRepaints_Back_Image.color = new Color(1,1,1,1.0f);
		//*************************************/

		btn_Close_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_Overview_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_Logistics_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_Vehicles_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_Employee_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_Finance_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_ListRepaints_UpdateRepaint_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_ListRepaints_Back_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_ListTrucksOwn_ChangeTrailer_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_ListTrucksOwn_ChangeDriver_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_ListTrucksOwn_Customize_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_ListTrucksOwn_Sell_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_ListTrailerOwn_Sell_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_ListTrucksBuyable_Buy_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_ListTrucksBuyable_Back_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_ListTrailerBuyable_Buy_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_ListTrailerBuyable_Back_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_ListChangeTrailer_Select_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_ListChangeTrailer_Back_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_ListChangeDriver_Select_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		btn_ListChangeDriver_Back_Text.color = GameHelper.Base.script_Main.UI_color_normal;
		//*************************************/
		btn_Overview_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_Logistics_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_Vehicles_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_Employee_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_Finance_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_Close_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_ListRepaints_UpdateRepaint_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_ListRepaints_Back_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_ListTrucksOwn_ChangeTrailer_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_ListTrucksOwn_ChangeDriver_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_ListTrucksOwn_Customize_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_ListTrucksOwn_Sell_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_ListTrailerOwn_Sell_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_ListTrucksBuyable_Buy_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_ListTrucksBuyable_Back_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_ListTrailerBuyable_Buy_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_ListTrailerBuyable_Back_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_ListChangeTrailer_Select_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_ListChangeTrailer_Back_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_ListChangeDriver_Select_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_ListChangeDriver_Back_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		//*************************************/
		int count_1 = listOwnTruckButtons.Count;
		// Only lists that have been built have records, so calling this before a list exists
		// simply skips that loop.
		for(int i=0; i<count_1; i++)
		{
			listOwnTruckButtons[i].btn_OwnTruck_Image.color = new Color(1,1,1,1.0f);
			listOwnTruckButtons[i].btn_OwnTruck_Text.color = new Color(1,1,1,1.0f);

			listOwnTruckButtons[i].text_OwnTruck_Name.font = GameHelper.Base.script_Main.UI_Font;
			listOwnTruckButtons[i].text_OwnTruck_Price.font = GameHelper.Base.script_Main.UI_Font;

			listOwnTruckButtons[i].btn_OwnTruck_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
			listOwnTruckButtons[i].btn_OwnTruck_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
		}
		//*************************************/
		int count_2 = listOwnTrailerButtons.Count;
		for(int i=0; i<count_2; i++)
		{
			listOwnTrailerButtons[i].btn_OwnTrailer_Image.color = new Color(1,1,1,1.0f);
			listOwnTrailerButtons[i].btn_OwnTrailer_Text.color = new Color(1,1,1,1.0f);

			// Unlike own trucks, trailer names and prices are reset to the normal color on every
			// call, which also clears any color copied in Update.
			listOwnTrailerButtons[i].text_OwnTrailer_Name.color = GameHelper.Base.script_Main.UI_color_normal;
			listOwnTrailerButtons[i].text_OwnTrailer_Price.color = GameHelper.Base.script_Main.UI_color_normal;
            listOwnTrailerButtons[i].text_OwnTrailer_Name.font = GameHelper.Base.script_Main.UI_Font;
			listOwnTrailerButtons[i].text_OwnTrailer_Price.font = GameHelper.Base.script_Main.UI_Font;

			listOwnTrailerButtons[i].btn_OwnTrailer_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
			listOwnTrailerButtons[i].btn_OwnTrailer_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
		}
		//*************************************/
		int count_3 = listBuyableTruckButtons.Count;
		for(int i=0; i<count_3; i++)
		{
			listBuyableTruckButtons[i].btn_BuyableTruck_Image.color = new Color(1,1,1,1.0f);
			listBuyableTruckButtons[i].btn_BuyableTruck_Text.color = new Color(1,1,1,1.0f);

			listBuyableTruckButtons[i].text_BuyableTruck_Name.color = GameHelper.Base.script_Main.UI_color_normal;
			listBuyableTruckButtons[i].text_BuyableTruck_Price.color = GameHelper.Base.script_Main.UI_color_normal;

			listBuyableTruckButtons[i].text_BuyableTruck_Name.font = GameHelper.Base.script_Main.UI_Font;
			listBuyableTruckButtons[i].text_BuyableTruck_Price.font = GameHelper.Base.script_Main.UI_Font;

			listBuyableTruckButtons[i].btn_BuyableTruck_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
			listBuyableTruckButtons[i].btn_BuyableTruck_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
		}
		//*************************************/
		int count_4 = listBuyableTrailerButtons.Count;
		for(int i=0; i<count_4; i++)
		{
			listBuyableTrailerButtons[i].btn_BuyableTrailer_Image.color = new Color(1,1,1,1.0f);
			listBuyableTrailerButtons[i].btn_BuyableTrailer_Text.color = new Color(1,1,1,1.0f);

			listBuyableTrailerButtons[i].text_BuyableTrailer_Name.color = GameHelper.Base.script_Main.UI_color_normal;
			listBuyableTrailerButtons[i].text_BuyableTrailer_Price.color = GameHelper.Base.script_Main.UI_color_normal;

			listBuyableTrailerButtons[i].text_BuyableTrailer_Name.font = GameHelper.Base.script_Main.UI_Font;
			listBuyableTrailerButtons[i].text_BuyableTrailer_Price.font = GameHelper.Base.script_Main.UI_Font;

			listBuyableTrailerButtons[i].btn_BuyableTrailer_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
			listBuyableTrailerButtons[i].btn_BuyableTrailer_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
		}
		//*************************************/
		int count_5 = listChangeTrailerButtons.Count;
		for(int i=0; i<count_5; i++)
		{
			listChangeTrailerButtons[i].btn_ChangeTrailer_Image.color = new Color(1,1,1,1.0f);
			listChangeTrailerButtons[i].btn_ChangeTrailer_Text.color = new Color(1,1,1,1.0f);

			listChangeTrailerButtons[i].text_ChangeTrailer_Name.color = GameHelper.Base.script_Main.UI_color_normal;
			listChangeTrailerButtons[i].text_ChangeTrailer_Price.color = GameHelper.Base.script_Main.UI_color_normal;

			listChangeTrailerButtons[i].text_ChangeTrailer_Name.font = GameHelper.Base.script_Main.UI_Font;
			listChangeTrailerButtons[i].text_ChangeTrailer_Price.font = GameHelper.Base.script_Main.UI_Font;

			listChangeTrailerButtons[i].btn_ChangeTrailer_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
			listChangeTrailerButtons[i].btn_ChangeTrailer_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
		}
		//*************************************/
		int count_6 = listChangeDriverButtons.Count;
		for(int i=0; i<count_6; i++)
		{
			listChangeDriverButtons[i].btn_ChangeDriver_Image.color = new Color(1,1,1,1.0f);
			listChangeDriverButtons[i].btn_ChangeDriver_Text.color = new Color(1,1,1,1.0f);

			listChangeDriverButtons[i].text_ChangeDriver_Name.color = GameHelper.Base.script_Main.UI_color_normal;

			listChangeDriverButtons[i].text_ChangeDriver_Name.font = GameHelper.Base.script_Main.UI_Font;

			listChangeDriverButtons[i].btn_ChangeDriver_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
			listChangeDriverButtons[i].btn_ChangeDriver_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
		}
		//*************************************/
		int count_7 = listRepaintButtons.Count;
		for(int i=0; i<count_7; i++)
		{
			listRepaintButtons[i].btn_Repaint_Image.color = new Color(1,1,1,1.0f);
			listRepaintButtons[i].btn_Repaint_Text.color = new Color(1,1,1,1.0f);

			listRepaintButtons[i].text_Repaint_Name.color = GameHelper.Base.script_Main.UI_color_normal;

			listRepaintButtons[i].text_Repaint_Name.font = GameHelper.Base.script_Main.UI_Font;

			listRepaintButtons[i].btn_Repaint_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
			listRepaintButtons[i].btn_Repaint_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
		}
		//*************************************/
	}
	//*************************************/
	public void show() {
		// Opens the screen. Time.timeScale 0 freezes time-scaled updates until goBack sets it back
		// to 1, and the cursor is unlocked and shown for pointer use. The profile's level and its
		// allowed truck, trailer and employee counts are then recomputed from reputation through
		// ref arguments, and numMaxAllowedTrucks decides how many own-truck slots are built.
		Time.timeScale = 0.0f;
		//*************************************/
		Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
		//*************************************/
		this.gameObject.SetActive(true);
		//*************************************/
		GameHelper.Economy.EcoSystem.getLevelByReputation(
			GameHelper.Base.Profiles.Reputation,
			ref nextReachableReputation,
			ref GameHelper.Base.Profiles.level,
			ref GameHelper.Base.Profiles.numMaxAllowedTrucks,
			ref GameHelper.Base.Profiles.numMaxAllowedTrailer,
			ref GameHelper.Base.Profiles.numMaxAllowedEmployees
		);
		//*************************************/
		changeLook();
		//*************************************/
		hide_Warning();
		//*************************************/
		setActiveTextElement(btn_Close_Text,btn_Close_Image,null,null);
		// setActiveTextElement returns early while the internal console is active. This line
		// copies the field regardless, so the input manager always matches the menu's active
		// element after opening.
		GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;
		//*************************************/
		GameHelper.Keybinding.activateActionMap(GameHelper.ActionMap.Menu_Company_Vehicles);
		//*************************************/
		if(GameHelper.Base.Profiles.listDrivers[0].currentBoughtTruckIndex >= 0) {
			// Only the player, driver 0, is consulted, and listDrivers must contain that driver.
			// If the player has no truck, the selectedOwnTruckIndex from the previous visit is
			// kept.
			selectedOwnTruckIndex = GameHelper.Base.Profiles.listDrivers[0].currentBoughtTruckIndex; //init
		}
		//*************************************/
		if(selectedOwnTruckIndex >= 0) {
			// The trailer selection follows the selected truck's trailer only when it has one;
			// otherwise the previous trailer selection stays as it was.
			if(GameHelper.Base.Profiles.listBoughtTrucks[selectedOwnTruckIndex].currentBoughtTrailerIndex >= 0) {
				selectedOwnTrailerIndex = GameHelper.Base.Profiles.listBoughtTrucks[selectedOwnTruckIndex].currentBoughtTrailerIndex; //init
			}
		}
		//*************************************/
		selectedBuyableTruckIndex = 0; //init
		selectedBuyableTrailerIndex = 0; //init
		
		// With -1, the 'none' entry is marked until a change-trailer list is opened through a
		// handler that computes the truck's current trailer.
		selectedChangeTrailerIndex = -1; //init
		selectedChangeDriverIndex = 0; //first driver is the player
		
		// The repaint list replaces this with the index of the repaint in use whenever it is
		// built.
		selectedRepaintIndex = 0;
		//*************************************/
		showList_OwnTrucks();
		//*************************************/
		const int objVersion_2_year = 0;
		// These four constants are concatenated with dots after the program name, which gives the
		// label 0.8.3.5.
		const int objVersion_2_month = 8;
		const int objVersion_2_day = 3;
		const int objVersion_2_hour = 5;
		//*************************************/
		text_programNameAndVersion.text = "SPEDITION ADMINISTRATOR " + objVersion_2_year + "." + objVersion_2_month + "." + objVersion_2_day + "." + objVersion_2_hour;
	}
	
	/// <summary>
	/// Each showList_ method follows the same order: refresh the capital label, rebuild its list
	/// from current profile or catalog data, activate only its own root, and raise a repaints
	/// event. Rebuilding every time means any change to selections or profile lists shows up as
	/// soon as the list is opened.
	/// </summary>
	public void showList_OwnTrucks() {
		//*************************************/
		text_capital.text = ((int)GameHelper.Base.Profiles.Capital).ToString();
		//*************************************/
		createOwnTruckButtons();
		//*************************************/
		ListTrucksOwn.SetActive(true);
        ListTrailerOwn.SetActive(false);
        ListTrucksBuyable.SetActive(false);
        ListTrailerBuyable.SetActive(false);
        ListChangeTrailer.SetActive(false);
        ListChangeDriver.SetActive(false);
        ListRepaints.SetActive(false);
		//*************************************/
		if(OnMenuCompany_Vehicles_ListRepaints_Hide != null)OnMenuCompany_Vehicles_ListRepaints_Hide();
	}
	/// <summary>
	/// This list is rebuilt against selectedOwnTrailerIndex, which decides the bottom strip, the
	/// upward shift of entries and the preview.
	/// </summary>
	public void showList_OwnTrailer() {
		//*************************************/
		text_capital.text = ((int)GameHelper.Base.Profiles.Capital).ToString();
		//*************************************/
		createOwnTrailerButtons();
		//*************************************/
		ListTrucksOwn.SetActive(false);
		ListTrailerOwn.SetActive(true);
		ListTrucksBuyable.SetActive(false);
		ListTrailerBuyable.SetActive(false);
		ListChangeTrailer.SetActive(false);
		ListChangeDriver.SetActive(false);
		ListRepaints.SetActive(false);
		//*************************************/
		if(OnMenuCompany_Vehicles_ListRepaints_Hide != null)OnMenuCompany_Vehicles_ListRepaints_Hide();
	}
	/// <summary>
	/// Entries come from the economy catalog rather than the profile, so the length of this list
	/// does not depend on the player's slot limits.
	/// </summary>
	public void showList_BuyableTrucks() {
		//*************************************/
		text_capital.text = ((int)GameHelper.Base.Profiles.Capital).ToString();
		//*************************************/
		createBuyableTruckButtons();
		//*************************************/
		ListTrucksOwn.SetActive(false);
		ListTrailerOwn.SetActive(false);
		ListTrucksBuyable.SetActive(true);
		ListTrailerBuyable.SetActive(false);
		ListChangeTrailer.SetActive(false);
		ListChangeDriver.SetActive(false);
		ListRepaints.SetActive(false);
		//*************************************/
		if(OnMenuCompany_Vehicles_ListRepaints_Hide != null)OnMenuCompany_Vehicles_ListRepaints_Hide();
	}
	public void showList_BuyableTrailer() {
		//*************************************/
		text_capital.text = ((int)GameHelper.Base.Profiles.Capital).ToString();
		//*************************************/
		createBuyableTrailerButtons();
		//*************************************/
		ListTrucksOwn.SetActive(false);
		ListTrailerOwn.SetActive(false);
		ListTrucksBuyable.SetActive(false);
		ListTrailerBuyable.SetActive(true);
		ListChangeTrailer.SetActive(false);
		ListChangeDriver.SetActive(false);
		ListRepaints.SetActive(false);
		//*************************************/
		if(OnMenuCompany_Vehicles_ListRepaints_Hide != null)OnMenuCompany_Vehicles_ListRepaints_Hide();
	}
	/// <summary>
	/// createChangeTrailerButtons reads listBoughtTrucks[selectedOwnTruckIndex] for every bought
	/// trailer. A valid truck must therefore be selected whenever this list is opened while
	/// trailers are owned.
	/// </summary>
	public void showList_ChangeTrailer() {
		//*************************************/
		text_capital.text = ((int)GameHelper.Base.Profiles.Capital).ToString();
		//*************************************/
		createChangeTrailerButtons();
		//*************************************/
		ListTrucksOwn.SetActive(false);
		ListTrailerOwn.SetActive(false);
		ListTrucksBuyable.SetActive(false);
		ListTrailerBuyable.SetActive(false);
		ListChangeTrailer.SetActive(true);
		ListChangeDriver.SetActive(false);
		ListRepaints.SetActive(false);
		//*************************************/
		//*************************************/
		if(OnMenuCompany_Vehicles_ListRepaints_Hide != null)OnMenuCompany_Vehicles_ListRepaints_Hide();
	}
	/// <summary>
	/// Builds one entry per driver plus the 'none' entry, using the current
	/// selectedChangeDriverIndex for the strip and the preview.
	/// </summary>
	public void showList_ChangeDriver() {
		//*************************************/
		text_capital.text = ((int)GameHelper.Base.Profiles.Capital).ToString();
		//*************************************/
		createChangeDriverButtons();
		//*************************************/
		//*************************************/
		ListTrucksOwn.SetActive(false);
		ListTrailerOwn.SetActive(false);
		ListTrucksBuyable.SetActive(false);
		ListTrailerBuyable.SetActive(false);
		ListChangeTrailer.SetActive(false);
		ListChangeDriver.SetActive(true);
		ListRepaints.SetActive(false);
		//*************************************/
		//*************************************/
		if(OnMenuCompany_Vehicles_ListRepaints_Hide != null)OnMenuCompany_Vehicles_ListRepaints_Hide();
	}
	/// <summary>
	/// This is the only showList_ method that raises the Show event instead of Hide, after the
	/// repaint root has been activated.
	/// </summary>
	public void showList_Repaints() {
		//*************************************/
		text_capital.text = ((int)GameHelper.Base.Profiles.Capital).ToString();
		//*************************************/
		createRepaintButtons();
		//*************************************/
		//*************************************/
		ListTrucksOwn.SetActive(false);
		ListTrailerOwn.SetActive(false);
		ListTrucksBuyable.SetActive(false);
		ListTrailerBuyable.SetActive(false);
		ListChangeTrailer.SetActive(false);
		ListChangeDriver.SetActive(false);
		ListRepaints.SetActive(true);
		//*************************************/
		//*************************************/
		if(OnMenuCompany_Vehicles_ListRepaints_Show != null)OnMenuCompany_Vehicles_ListRepaints_Show();
	}
	//*************************************/
	public void hide() {
		// Only deactivates the object. The time scale and cursor are left unchanged; goBack is the
		// path that restores the time scale.
		this.gameObject.SetActive(false);
	}
	//*************************************/
	//*************************************/
	//*************************************/
	public void moveElementUp() {
	}
	//*************************************/
	public void moveElementDown() {
	}
	//*************************************/
	public void moveElementLeft() {
	}
	//*************************************/
	public void moveElementRight() {
	}
	
	
	
	
	/// <summary>
	/// Pointer-enter handlers only make their label the active element. The left-click handlers
	/// call executeActiveTextElement, which acts on whatever element is active at that moment,
	/// normally the one just entered.
	/// </summary>
	public void btn_Close_PointerEnter() {
		setActiveTextElement(btn_Close_Text,btn_Close_Image,null,null);
	}
	public void btn_Close_PointerLeftClick() {
		executeActiveTextElement(false);
	}
	
	

	/// <summary>
	/// buttonIndex is the entry's position in listOwnTruckButtons, set on its event handler when
	/// the entry was created. The entry's hidden button text becomes active, and its name and price
	/// texts are passed along with it.
	/// </summary>
	public void btn_ListTrucksOwn_ButtonEntry_PointerEnter(int buttonIndex) {
		setActiveTextElement(listOwnTruckButtons[buttonIndex].btn_OwnTruck_Text,listOwnTruckButtons[buttonIndex].btn_OwnTruck_Image,listOwnTruckButtons[buttonIndex].text_OwnTruck_Name,listOwnTruckButtons[buttonIndex].text_OwnTruck_Price);
	}
	/// <summary>
	/// Whether this selects a truck or opens the buy list is decided in executeActiveTextElement
	/// from the active text, not from buttonIndex.
	/// </summary>
	public void btn_ListTrucksOwn_ButtonEntry_PointerLeftClick(int buttonIndex) {
		executeActiveTextElement(false);
	}
	//button that displays current trailer and will jump to change trailer menu
	public void btn_ListTrucksOwn_ButtonEntry_GoToChangeTrailerList_PointerEnter(int buttonIndex) {
	}
	/// <summary>
	/// Opens the change-trailer list preselected on the selected truck's current trailer. The loop
	/// leaves selectedChangeTrailerIndex at that trailer index only when it lies inside the bought
	/// trailer list, otherwise at -1. For example, index 2 with 5 trailers gives 2, and index -1
	/// gives -1. The second build makes the strip, shift and preview reflect the result.
	/// </summary>
	public void btn_ListTrucksOwn_ButtonEntry_GoToChangeTrailerList_PointerLeftClick(int buttonIndex) {
		//****************************/
		showList_ChangeTrailer();
		//****************************/
		selectedChangeTrailerIndex = -1;
		int listBoughtTrailerCount = GameHelper.Base.Profiles.listBoughtTrailer.Count;
		for(int i=0; i<listBoughtTrailerCount; i++)
		{
			if(i == GameHelper.Base.Profiles.listBoughtTrucks[selectedOwnTruckIndex].currentBoughtTrailerIndex) {
				selectedChangeTrailerIndex = i;
			}
		}
		//****************************/
		showList_ChangeTrailer();
	}
	
	
	
	/// <summary>
	/// Same pattern for own trailers: the position in listOwnTrailerButtons equals the entry's
	/// buttonIndex.
	/// </summary>
	public void btn_ListTrailerOwn_ButtonEntry_PointerEnter(int buttonIndex) {
		setActiveTextElement(listOwnTrailerButtons[buttonIndex].btn_OwnTrailer_Text,listOwnTrailerButtons[buttonIndex].btn_OwnTrailer_Image,listOwnTrailerButtons[buttonIndex].text_OwnTrailer_Name,listOwnTrailerButtons[buttonIndex].text_OwnTrailer_Price);
	}
	public void btn_ListTrailerOwn_ButtonEntry_PointerLeftClick(int buttonIndex) {
		executeActiveTextElement(false);
	}
	
	
	
	/// <summary>
	/// Buyable entries pass their name and price texts, so Update can recolor them while the
	/// entry's button text is active.
	/// </summary>
	public void btn_ListTrucksBuyable_ButtonEntry_PointerEnter(int buttonIndex) {
		setActiveTextElement(listBuyableTruckButtons[buttonIndex].btn_BuyableTruck_Text,listBuyableTruckButtons[buttonIndex].btn_BuyableTruck_Image,listBuyableTruckButtons[buttonIndex].text_BuyableTruck_Name,listBuyableTruckButtons[buttonIndex].text_BuyableTruck_Price);
	}
	public void btn_ListTrucksBuyable_ButtonEntry_PointerLeftClick(int buttonIndex) {
		executeActiveTextElement(false);
	}
	
	
	
	public void btn_ListTrailerBuyable_ButtonEntry_PointerEnter(int buttonIndex) {
		setActiveTextElement(listBuyableTrailerButtons[buttonIndex].btn_BuyableTrailer_Text,listBuyableTrailerButtons[buttonIndex].btn_BuyableTrailer_Image,listBuyableTrailerButtons[buttonIndex].text_BuyableTrailer_Name,listBuyableTrailerButtons[buttonIndex].text_BuyableTrailer_Price);
	}
	public void btn_ListTrailerBuyable_ButtonEntry_PointerLeftClick(int buttonIndex) {
		executeActiveTextElement(false);
	}
	
	
	
	/// <summary>
	/// buttonIndex here is the entry's position in the list, which skips incompatible trailers.
	/// realTrailerIndex in the record maps that position back to the bought trailer.
	/// </summary>
	public void btn_ListChangeTrailer_ButtonEntry_PointerEnter(int buttonIndex) {
		setActiveTextElement(listChangeTrailerButtons[buttonIndex].btn_ChangeTrailer_Text,listChangeTrailerButtons[buttonIndex].btn_ChangeTrailer_Image,listChangeTrailerButtons[buttonIndex].text_ChangeTrailer_Name,listChangeTrailerButtons[buttonIndex].text_ChangeTrailer_Price);
	}
	public void btn_ListChangeTrailer_ButtonEntry_PointerLeftClick(int buttonIndex) {
		executeActiveTextElement(false);
	}
	
	
	
	/// <summary>
	/// Driver entries have no price text, so only the name follows the button color in Update.
	/// </summary>
	public void btn_ListChangeDriver_ButtonEntry_PointerEnter(int buttonIndex) {
		setActiveTextElement(listChangeDriverButtons[buttonIndex].btn_ChangeDriver_Text,listChangeDriverButtons[buttonIndex].btn_ChangeDriver_Image,listChangeDriverButtons[buttonIndex].text_ChangeDriver_Name,null);
	}
	public void btn_ListChangeDriver_ButtonEntry_PointerLeftClick(int buttonIndex) {
		executeActiveTextElement(false);
	}
	
	
	
	/// <summary>
	/// Repaint entries also pass only a name text.
	/// </summary>
	public void btn_ListRepaints_ButtonEntry_PointerEnter(int buttonIndex) {
		setActiveTextElement(listRepaintButtons[buttonIndex].btn_Repaint_Text,listRepaintButtons[buttonIndex].btn_Repaint_Image,listRepaintButtons[buttonIndex].text_Repaint_Name,null);
	}
	public void btn_ListRepaints_ButtonEntry_PointerLeftClick(int buttonIndex) {
		executeActiveTextElement(false);
	}
	
	
	
	public void btn_ListTrucksOwn_ChangeTrailer_PointerEnter() {
		setActiveTextElement(btn_ListTrucksOwn_ChangeTrailer_Text,btn_ListTrucksOwn_ChangeTrailer_Image,null,null);
	}
	public void btn_ListTrucksOwn_ChangeTrailer_PointerLeftClick() {
		executeActiveTextElement(false);
	}
	
	
	
	public void btn_ListTrucksOwn_ChangeDriver_PointerEnter() {
		setActiveTextElement(btn_ListTrucksOwn_ChangeDriver_Text,btn_ListTrucksOwn_ChangeDriver_Image,null,null);
	}
	public void btn_ListTrucksOwn_ChangeDriver_PointerLeftClick() {
		executeActiveTextElement(false);
	}
	
	
	
	public void btn_ListTrucksOwn_Customize_PointerEnter() {
		setActiveTextElement(btn_ListTrucksOwn_Customize_Text,btn_ListTrucksOwn_Customize_Image,null,null);
	}
	public void btn_ListTrucksOwn_Customize_PointerLeftClick() {
		executeActiveTextElement(false);
	}
	
	
	
	public void btn_ListTrucksOwn_Sell_PointerEnter() {
		setActiveTextElement(btn_ListTrucksOwn_Sell_Text,btn_ListTrucksOwn_Sell_Image,null,null);
	}
	public void btn_ListTrucksOwn_Sell_PointerLeftClick() {
		executeActiveTextElement(false);
	}

	
	
	public void btn_ListTrucksOwn_TitleTrucks_PointerEnter() {
		setActiveTextElement(btn_ListTrucksOwn_TitleTrucks_Text,btn_ListTrucksOwn_TitleTrucks_Image,null,null);
	}
	public void btn_ListTrucksOwn_TitleTrucks_PointerLeftClick() {
		executeActiveTextElement(false);
	}
	
	
	
	public void btn_ListTrucksOwn_TitleTrailer_PointerEnter() {
		setActiveTextElement(btn_ListTrucksOwn_TitleTrailer_Text,btn_ListTrucksOwn_TitleTrailer_Image,null,null);
	}
	public void btn_ListTrucksOwn_TitleTrailer_PointerLeftClick() {
		executeActiveTextElement(false);
	}





	public void btn_ListTrailerOwn_ChangeTrailer_PointerEnter() {
		setActiveTextElement(btn_ListTrailerOwn_ChangeTrailer_Text,btn_ListTrailerOwn_ChangeTrailer_Image,null,null);
	}
	public void btn_ListTrailerOwn_ChangeTrailer_PointerLeftClick() {
		executeActiveTextElement(false);
	}



	public void btn_ListTrailerOwn_ChangeDriver_PointerEnter() {
		setActiveTextElement(btn_ListTrailerOwn_ChangeDriver_Text,btn_ListTrailerOwn_ChangeDriver_Image,null,null);
	}
	public void btn_ListTrailerOwn_ChangeDriver_PointerLeftClick() {
		executeActiveTextElement(false);
	}



	public void btn_ListTrailerOwn_Customize_PointerEnter() {
		setActiveTextElement(btn_ListTrailerOwn_Customize_Text,btn_ListTrailerOwn_Customize_Image,null,null);
	}
	public void btn_ListTrailerOwn_Customize_PointerLeftClick() {
		executeActiveTextElement(false);
	}



	public void btn_ListTrailerOwn_Sell_PointerEnter() {
		setActiveTextElement(btn_ListTrailerOwn_Sell_Text,btn_ListTrailerOwn_Sell_Image,null,null);
	}
	public void btn_ListTrailerOwn_Sell_PointerLeftClick() {
		executeActiveTextElement(false);
	}



	public void btn_ListTrailerOwn_TitleTrucks_PointerEnter() {
		setActiveTextElement(btn_ListTrailerOwn_TitleTrucks_Text,btn_ListTrailerOwn_TitleTrucks_Image,null,null);
	}
	public void btn_ListTrailerOwn_TitleTrucks_PointerLeftClick() {
		executeActiveTextElement(false);
	}



	public void btn_ListTrailerOwn_TitleTrailer_PointerEnter() {
		setActiveTextElement(btn_ListTrailerOwn_TitleTrailer_Text,btn_ListTrailerOwn_TitleTrailer_Image,null,null);
	}
	public void btn_ListTrailerOwn_TitleTrailer_PointerLeftClick() {
		executeActiveTextElement(false);
	}





	public void btn_ListTrucksBuyable_Buy_PointerEnter() {
		setActiveTextElement(btn_ListTrucksBuyable_Buy_Text,btn_ListTrucksBuyable_Buy_Image,null,null);
	}
	public void btn_ListTrucksBuyable_Buy_PointerLeftClick() {
		executeActiveTextElement(false);
	}



	public void btn_ListTrucksBuyable_Back_PointerEnter() {
		setActiveTextElement(btn_ListTrucksBuyable_Back_Text,btn_ListTrucksBuyable_Back_Image,null,null);
	}
	public void btn_ListTrucksBuyable_Back_PointerLeftClick() {
		executeActiveTextElement(false);
	}





	public void btn_ListTrailerBuyable_Buy_PointerEnter() {
		setActiveTextElement(btn_ListTrailerBuyable_Buy_Text,btn_ListTrailerBuyable_Buy_Image,null,null);
	}
	public void btn_ListTrailerBuyable_Buy_PointerLeftClick() {
		executeActiveTextElement(false);
	}



	public void btn_ListTrailerBuyable_Back_PointerEnter() {
		setActiveTextElement(btn_ListTrailerBuyable_Back_Text,btn_ListTrailerBuyable_Back_Image,null,null);
	}
	public void btn_ListTrailerBuyable_Back_PointerLeftClick() {
		executeActiveTextElement(false);
	}





	public void btn_ListChangeTrailer_Select_PointerEnter() {
		setActiveTextElement(btn_ListChangeTrailer_Select_Text,btn_ListChangeTrailer_Select_Image,null,null);
	}
	public void btn_ListChangeTrailer_Select_PointerLeftClick() {
		executeActiveTextElement(false);
	}



	public void btn_ListChangeTrailer_Back_PointerEnter() {
		setActiveTextElement(btn_ListChangeTrailer_Back_Text,btn_ListChangeTrailer_Back_Image,null,null);
	}
	public void btn_ListChangeTrailer_Back_PointerLeftClick() {
		executeActiveTextElement(false);
	}





	public void btn_ListChangeDriver_Select_PointerEnter() {
		setActiveTextElement(btn_ListChangeDriver_Select_Text,btn_ListChangeDriver_Select_Image,null,null);
	}
	public void btn_ListChangeDriver_Select_PointerLeftClick() {
		executeActiveTextElement(false);
	}


	public void btn_ListChangeDriver_Back_PointerEnter() {
		setActiveTextElement(btn_ListChangeDriver_Back_Text,btn_ListChangeDriver_Back_Image,null,null);
	}
	public void btn_ListChangeDriver_Back_PointerLeftClick() {
		executeActiveTextElement(false);
	}
	
	
	
	
	
	
	public void btn_ListRepaints_UpdateRepaint_PointerEnter() {
		setActiveTextElement(btn_ListRepaints_UpdateRepaint_Text,btn_ListRepaints_UpdateRepaint_Image,null,null);
	}
	public void btn_ListRepaints_UpdateRepaint_PointerLeftClick() {
		executeActiveTextElement(false);
	}
	
	
	
	public void btn_ListRepaints_Back_PointerEnter() {
		setActiveTextElement(btn_ListRepaints_Back_Text,btn_ListRepaints_Back_Image,null,null);
	}
	public void btn_ListRepaints_Back_PointerLeftClick() {
		executeActiveTextElement(false);
	}
	
	
	
	
	
	
	
	
	/// <summary>
	/// The navigation buttons switch between the company screens; executeActiveTextElement routes
	/// each label to its btn_*_Click method.
	/// </summary>
	public void btn_Overview_PointerEnter() {
		setActiveTextElement(btn_Overview_Text,btn_Overview_Image,null,null);
	}
	public void btn_Overview_PointerLeftClick() {
		executeActiveTextElement(false);
	}
	
	
	
	public void btn_Logistics_PointerEnter() {
		setActiveTextElement(btn_Logistics_Text,btn_Logistics_Image,null,null);
	}
	public void btn_Logistics_PointerLeftClick() {
		executeActiveTextElement(false);
	}
	
	
	
	public void btn_Employee_PointerEnter() {
		setActiveTextElement(btn_Employee_Text,btn_Employee_Image,null,null);
	}
	public void btn_Employee_PointerLeftClick() {
		executeActiveTextElement(false);
	}
	
	
	
	public void btn_Vehicles_PointerEnter() {
		setActiveTextElement(btn_Vehicles_Text,btn_Vehicles_Image,null,null);
	}
	public void btn_Vehicles_PointerLeftClick() {
		executeActiveTextElement(false);
	}
	
	
	
	public void btn_Finance_PointerEnter() {
		setActiveTextElement(btn_Finance_Text,btn_Finance_Image,null,null);
	}
	public void btn_Finance_PointerLeftClick() {
		executeActiveTextElement(false);
	}
	
	
	
	//*************************************/
	//*************************************/
	//*************************************/
	//*************************************/
	public void setActiveTextElement(Text textElement,Image imageElement,Text textElement0,Text textElement1) {
		//*************************************/
		if(GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy) {
			// While the internal console is open, hovering changes nothing, so pointer movement
			// over the menu cannot move the active element behind the console.
			return;
		}
		//*************************************/
		changeLook();
		//*************************************/
		activeTextElement = textElement;
		// First resets every look through changeLook, then stores the element both here and in the
		// input manager, so pointer and input code act on the same button.
		GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;
		//*************************************/
		int count_5 = listChangeDriverButtons.Count;
		// Hovering a change-driver entry refreshes the driver preview. Entry 0 is 'none' with
		// realDriverIndex -1 and is skipped, and an entry at list position i only counts when i is
		// below the driver count.
		for(int i=0; i<count_5; i++)
		{
			if(activeTextElement == listChangeDriverButtons[i].btn_ChangeDriver_Text) {
				if(i < GameHelper.Base.Profiles.listDrivers.Count) {
					int realDriverIndex = listChangeDriverButtons[i].realDriverIndex;
					
					if(realDriverIndex >= 0) {
						//*************************************/
						ListChangeDriver_info_BigPreviewImage.texture = GameHelper.Base.script_Main.Playerimages[GameHelper.Base.Profiles.PlayerImageIndex];
						// The preview always shows the profile's player image with an empty
						// description, whichever driver entry is hovered.
						ListChangeDriver_info_ingameDesc.text = string.Empty;
						//*************************************/
					}
				}
			}
		}
	}

	/// <summary>
	/// Dispatches the active element to its action by comparing its reference with every static
	/// label and every entry's hidden button text, in a separate block for each list. The blocks
	/// are not one else-if chain. After an action rebuilds a list, later blocks compare against
	/// newly created Text objects, which never equal the old reference, so normally only one action
	/// runs.
	/// </summary>
	public void executeActiveTextElement(bool isRightClick) {
		//*************************************/
		if(GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy) {
			// Clicks are ignored as well while the internal console is open.
			return;
		}
		//*************************************/
		//*************************************/
		if(activeTextElement == btn_Overview_Text)
		{
			btn_Overview_Click();
		}
		else if(activeTextElement == btn_Logistics_Text)
		{
			btn_Logistics_Click();
		}
		else if(activeTextElement == btn_Employee_Text)
		{
			btn_Employee_Click();
		}
		else if(activeTextElement == btn_Vehicles_Text)
		{
			btn_Vehicles_Click();
		}
		else if(activeTextElement == btn_Finance_Text)
		{
			btn_Finance_Click();
		}
		else if(activeTextElement == btn_Close_Text)
		{
			// Close leaves the menu through goBack, which resumes the game and restores the time
			// scale.
			goBack();
		}
		//*************************************/
		else if(activeTextElement == btn_ListTrucksOwn_TitleTrailer_Text)
		{
			// The trailer title in the truck list switches to the own-trailer list.
			showList_OwnTrailer();
		}
		else if(activeTextElement == btn_ListTrucksOwn_ChangeTrailer_Text)
		{
			// Same preselection as the go-to-change-trailer button: build the list, derive the
			// selection from the selected truck's trailer, then build it again with that
			// selection.
			showList_ChangeTrailer();
			//*****************/
			selectedChangeTrailerIndex = -1;
			int listBoughtTrailerCount = GameHelper.Base.Profiles.listBoughtTrailer.Count;
			for(int i=0; i<listBoughtTrailerCount; i++)
			{
				if(i == GameHelper.Base.Profiles.listBoughtTrucks[selectedOwnTruckIndex].currentBoughtTrailerIndex) {
					selectedChangeTrailerIndex = i;
				}
			}
			//*****************/
			showList_ChangeTrailer();
		}
		else if(activeTextElement == btn_ListTrucksOwn_ChangeDriver_Text)
		{
			// Preselects the driver who holds the selected truck. Without a break, the last
			// matching driver in listDrivers wins, and -1, the 'none' entry, remains when no
			// driver holds it. The list is built again so the strip and preview use the result.
			showList_ChangeDriver();
			//*****************/
			selectedChangeDriverIndex = -1;
			{
				int listDriversCount = GameHelper.Base.Profiles.listDrivers.Count;
				for(int i=0; i<listDriversCount; i++)
				{
					if(GameHelper.Base.Profiles.listDrivers[i].currentBoughtTruckIndex == selectedOwnTruckIndex) {
						selectedChangeDriverIndex = i;
					}
				}
			}
			//*****************/
			showList_ChangeDriver();
		}
		else if(activeTextElement == btn_ListTrucksOwn_Customize_Text)
		{
			// Opens the repaint list marked on the repaint that is currently in use.
			showList_Repaints();
			//*****************/
			selectedRepaintIndex = GameHelper.Repaint.getCurrentRepaintIndex();
			showList_Repaints();
		}
		//******************/
		int count_1 = listOwnTruckButtons.Count;
		// An own-truck entry at position i selects bought truck i and rebuilds the list so the
		// strip and shift move to it. Entries past the bought count are free slots and open the
		// truck catalog instead.
		for(int i=0; i<count_1; i++)
		{
			if(activeTextElement == listOwnTruckButtons[i].btn_OwnTruck_Text) {
				if(i < GameHelper.Base.Profiles.listBoughtTrucks.Count) {
					selectedOwnTruckIndex = i;
					//******************/
					createOwnTruckButtons();
					//******************/
					break;
				}
				else {
					showList_BuyableTrucks();
				}
			}
		}
		//****************/
		if(activeTextElement == btn_ListTrailerOwn_TitleTrucks_Text)
		{
			// From the trailer list, the trucks title returns to the own-truck list.
			showList_OwnTrucks();
		}
		else if(activeTextElement == btn_ListTrailerOwn_ChangeTrailer_Text)
		{
			// These trailer-list action buttons only switch lists and rely on the truck selection
			// already stored.
			showList_ChangeTrailer();
		}
		else if(activeTextElement == btn_ListTrailerOwn_ChangeDriver_Text)
		{
			showList_ChangeDriver();
		}
		else if(activeTextElement == btn_ListTrailerOwn_Customize_Text)
		{
			showList_Repaints();
		}
		//*****************/
		int count_2 = listOwnTrailerButtons.Count;
		// Same rule for own trailers: a bought trailer is selected and the list rebuilt, while a
		// free slot opens the trailer catalog.
		for(int i=0; i<count_2; i++)
		{
			if(activeTextElement == listOwnTrailerButtons[i].btn_OwnTrailer_Text) {
				if(i < GameHelper.Base.Profiles.listBoughtTrailer.Count) {
					selectedOwnTrailerIndex = i;
					//******************/
					createOwnTrailerButtons();
					//******************/
					break;
				}
				else {
					showList_BuyableTrailer();
				}
			}
		}


		//****************/
		if(activeTextElement == btn_ListTrucksBuyable_Buy_Text)
		{
			//******************/
			btn_BuyTruck_Click();
		}
		else if(activeTextElement == btn_ListTrucksBuyable_Back_Text)
		{
			showList_OwnTrucks();
		}
		//******************/
		int count_3 = listBuyableTruckButtons.Count;
		for(int i=0; i<count_3; i++)
		{
			if(activeTextElement == listBuyableTruckButtons[i].btn_BuyableTruck_Text) {
				// The position is checked against the catalog size before it becomes the
				// selection. The list is then rebuilt so the marker and preview move to the chosen
				// item.
				if(i < GameHelper.Economy.EcoSystem.listTrucks.Count) {
					selectedBuyableTruckIndex = i;
					//******************/
					createBuyableTruckButtons();
					//******************/
					break;
				}
			}
		}
		//****************/
		if(activeTextElement == btn_ListTrailerBuyable_Buy_Text)
		{
			//******************/
			btn_BuyTrailer_Click();
		}
		else if(activeTextElement == btn_ListTrailerBuyable_Back_Text)
		{
			// Back from the trailer catalog returns to the own-trailer list, not to the truck
			// list.
			showList_OwnTrailer();
		}
		//******************/
		int count_4 = listBuyableTrailerButtons.Count;
		for(int i=0; i<count_4; i++)
		{
			if(activeTextElement == listBuyableTrailerButtons[i].btn_BuyableTrailer_Text) {
				if(i < GameHelper.Economy.EcoSystem.listTrailer.Count) {
					selectedBuyableTrailerIndex = i;
					//******************/
					createBuyableTrailerButtons();
					//******************/
					break;
				}
			}
		}
		//****************/
		if(activeTextElement == btn_ListChangeTrailer_Select_Text)
		{
			//******************/
			//**** detach the selected trailer from any truck that already has it ***/
			int listBoughtTrucksCount = GameHelper.Base.Profiles.listBoughtTrucks.Count;
			// Detaching first keeps each trailer on at most one truck: any truck holding the
			// chosen index is set to -1. When 'none' (-1) was chosen, only trucks already at -1
			// match, so other trucks keep their trailers.
			for(int i=0; i<listBoughtTrucksCount; i++)
			{
				GamePlay.BoughtTruck bt = GameHelper.Base.Profiles.listBoughtTrucks[i];
				if(bt.currentBoughtTrailerIndex == selectedChangeTrailerIndex) {
					bt.currentBoughtTrailerIndex = -1;
				}
			}
			//**********************/
			GameHelper.Base.Profiles.listBoughtTrucks[selectedOwnTruckIndex].currentBoughtTrailerIndex = selectedChangeTrailerIndex;
			// The new pairing is saved before the truck list is shown again.
			GameHelper.Base.Profiles.save();
			//******************/
			showList_OwnTrucks();
		}
		else if(activeTextElement == btn_ListChangeTrailer_Back_Text)
		{
			showList_OwnTrucks();
		}
		//******************/
		int count_5 = listChangeTrailerButtons.Count;
		for(int i=0; i<count_5; i++)
		{
			if(activeTextElement == listChangeTrailerButtons[i].btn_ChangeTrailer_Text) {
				// A change-trailer entry selects by realTrailerIndex, so choosing 'none' stores -1
				// and Select then removes the truck's trailer.
				selectedChangeTrailerIndex = listChangeTrailerButtons[i].realTrailerIndex;
				//******************/
				createChangeTrailerButtons();
				//******************/
				break;
			}
		}
		//****************/
		if(activeTextElement == btn_ListChangeDriver_Select_Text)
		{
			//*** UPDATE DATA ***/
			GameHelper.Base.Profiles.save();
			//*************************************/
			{
				// The profile is saved before validation. Then the rule that the player keeps a
				// vehicle is checked: if driver 0 holds the selected truck, only reselecting
				// driver 0 passes; any other choice shows a warning and returns before the
				// assignment changes.
				int listDriversCount = GameHelper.Base.Profiles.listDrivers.Count;
				//****************************/
				for(int i=0; i<listDriversCount; i++)
				{
					GamePlay.Driver driver = GameHelper.Base.Profiles.listDrivers[i];
					
					if(driver.currentBoughtTruckIndex == selectedOwnTruckIndex) {
						if(i == 0) { //player must always keep a vehicle
							if(selectedChangeDriverIndex != 0) {
								// showWarning hides the driver list; hide_Warning later rebuilds
								// it and shows it again.
								showWarning(GameHelper.Warning.PlayerNeedsAlwaysAVehicle);
								return;
							}
						}
					}
				}
			}
			//******************/
			/************************************/
			/******LOSING REPUTATION SYSTEM******/
			GamePlay.Driver driverThatHasThisTruck = null;
			{
				// Finds the first driver holding the selected truck. driverSelected stays null
				// when the 'none' entry, -1, was chosen.
				int listDriversCount = GameHelper.Base.Profiles.listDrivers.Count;
				for(int i=0; i<listDriversCount; i++)
				{
					if(GameHelper.Base.Profiles.listDrivers[i].currentBoughtTruckIndex == selectedOwnTruckIndex) {
						driverThatHasThisTruck = GameHelper.Base.Profiles.listDrivers[i];
						break;
					}
				}
			}
			GamePlay.Driver driverSelected = null;
			if(selectedChangeDriverIndex >= 0) {
				driverSelected = GameHelper.Base.Profiles.listDrivers[selectedChangeDriverIndex];
			}
			
			// If either driver still has assignments, the reputation message box is shown with
			// both drivers instead of calling changeDriverFinally here. Otherwise the change is
			// applied at once. Either argument may be null.
			if((driverThatHasThisTruck != null && driverThatHasThisTruck.listAssignments.Count > 0) ||
			(driverSelected != null && driverSelected.listAssignments.Count > 0)) {
				GameHelper.Base.script_MsgBox_LosingReputationWhenChangingTruck.show(driverThatHasThisTruck, driverSelected);
			}
			else
			{
				changeDriverFinally(driverThatHasThisTruck,driverSelected);
			}
			/************************************/
			/************************************/
			//******************/
			int realView = GameHelper.Base.script_StreamingHandler.currentQuadX;
			// On both paths, every bought truck and trailer then re-checks streaming with the
			// current quad coordinates, each passed twice. Each truck needs a goTruck with
			// Script_TruckFeatures and each trailer a drawBar with Script_TrailerFeatures.
			int realView_2 = GameHelper.Base.script_StreamingHandler.currentQuadZ;
			//****************************/
			int l_count = GameHelper.Base.Profiles.listBoughtTrucks.Count;
			for(int i=0; i<l_count; i++)
			{
				GameHelper.Base.Profiles.listBoughtTrucks[i].goTruck.GetComponent<Script_TruckFeatures>().checkStreaming(realView,realView_2,realView,realView_2);
			}
			//****************************/
			int l_count_2 = GameHelper.Base.Profiles.listBoughtTrailer.Count;
			for(int i=0; i<l_count_2; i++)
			{
				GameHelper.Base.Profiles.listBoughtTrailer[i].drawBar.GetComponent<Script_TrailerFeatures>().checkStreaming(realView,realView_2,realView,realView_2);
			}
			//******************/
		}
		else if(activeTextElement == btn_ListChangeDriver_Back_Text)
		{
			showList_OwnTrucks();
		}
		//******************/
		int count_6 = listChangeDriverButtons.Count;
		for(int i=0; i<count_6; i++)
		{
			if(activeTextElement == listChangeDriverButtons[i].btn_ChangeDriver_Text) {
				// Choosing a driver entry only stores realDriverIndex and rebuilds the list;
				// nothing is reassigned until Select is used.
				selectedChangeDriverIndex = listChangeDriverButtons[i].realDriverIndex;
				//******************/
				createChangeDriverButtons();
				//******************/
				break;
			}
		}
		//****************/

		//******************/
		if(activeTextElement == btn_ListRepaints_Back_Text)
		{
			showList_OwnTrucks();
		}
		//******************/
		if(activeTextElement == btn_ListRepaints_UpdateRepaint_Text)
		{
			updateRepaint();
		}
		//******************/
		int count_7 = listRepaintButtons.Count;
		for(int i=0; i<count_7; i++)
		{
			if(activeTextElement == listRepaintButtons[i].btn_Repaint_Text) {
				// A repaint entry takes effect at once: its name from listRepaintContent becomes
				// the current repaint and the options file is saved. The list is then rebuilt,
				// which reads the current repaint index back into selectedRepaintIndex.
				selectedRepaintIndex = i;

				string repName = GameHelper.Repaint.listRepaintContent[selectedRepaintIndex].name;
				
				GameHelper.Repaint.setCurrentRepaint(repName);
				GameHelper.Optionsfile.save();

				//******************/
				createRepaintButtons();
				//******************/
				break;
			}
		}
		//******************/
		currentRepaintIndex = selectedRepaintIndex;
		//******************/
	}

	/// <summary>
	/// Called directly or from the reputation message box. Each driver loses the int-truncated
	/// reputation of its Delivery assignments, e.g. 12.7 + 5.2 counts as 12 + 5 = 17. Reputation
	/// never goes below 0, and all assignments of both drivers are dropped.
	/// </summary>
	public void changeDriverFinally(GamePlay.Driver driverThatHasThisTruck, GamePlay.Driver driverToSwitchTo) {
		/************************************/
		/******LOSING REPUTATION SYSTEM******/
		if(driverThatHasThisTruck != null) {
			// The outgoing driver stores its truck in lastCurrentBoughtTruckIndex and is left
			// without a truck.
			driverThatHasThisTruck.lastCurrentBoughtTruckIndex = driverThatHasThisTruck.currentBoughtTruckIndex;
			driverThatHasThisTruck.currentBoughtTruckIndex = -1; //remove truck from driver
			
			//new, attention with more employees
			if(driverThatHasThisTruck.currentBoughtTruckIndex >= 0) {
				GameHelper.Base.Profiles.listBoughtTrucks[driverThatHasThisTruck.currentBoughtTruckIndex].loadedWeight = 0;
			}
			//*****/
			
			
			int listAssignmentsCount = driverThatHasThisTruck.listAssignments.Count;
			// Only Delivery assignments count, and each is truncated to int before summing. For
			// example, deliveries of 3.9 and 8.5 count as 3 + 8 = 11, so a reputation of 9 falls
			// to -2 and is then clamped to 0.
			int decrementReputation = 0;
			for(int j=0; j<listAssignmentsCount; j++)
			{
				GamePlay.Assignment assignment = driverThatHasThisTruck.listAssignments[j];
				
				if(assignment.assignmentType == GameHelper.AssignmentType.Delivery) {
					decrementReputation += (int)assignment.reputation;
				}
			}
			GameHelper.Base.Profiles.Reputation -= decrementReputation;
			
			if(GameHelper.Base.Profiles.Reputation < 0) GameHelper.Base.Profiles.Reputation = 0;
			
			// The loop header's j--, count--, j++ leaves j at 0 and shrinks the count by one per
			// pass. Each pass therefore takes the current first assignment and removes it until
			// none remain; with 3 assignments, index 0 is removed three times.
			for(int j=0; j<listAssignmentsCount; j--, listAssignmentsCount--, j++)
			{
				GamePlay.Assignment assignment = driverThatHasThisTruck.listAssignments[j];
				
				//*** REMOVE LR RENDERER NAVI! ***/
				if(assignment.lr_navi != null) {
					// The lr_navi and lr_worldmap objects of an assignment are destroyed before it
					// is removed, so nothing stays drawn for a dropped assignment.
					Destroy(assignment.lr_navi.gameObject);
				}
				//*** REMOVE LR RENDERER WORLDMAP! ***/
				if(assignment.lr_worldmap != null) {
					Destroy(assignment.lr_worldmap.gameObject);
				}
				
				driverThatHasThisTruck.listAssignments.RemoveAt(j);
				assignment = null;
			}
		}
		if(driverToSwitchTo != null) {
			// The incoming driver takes selectedOwnTruckIndex, so that field must still hold the
			// truck chosen in this menu when the message box path reaches this method.
			driverToSwitchTo.lastCurrentBoughtTruckIndex = driverToSwitchTo.currentBoughtTruckIndex;
			driverToSwitchTo.currentBoughtTruckIndex = selectedOwnTruckIndex; //add truck to driver
			
			//new, attention with more employees
			if(driverToSwitchTo.currentBoughtTruckIndex >= 0) {
				// The truck's loadedWeight is reset to 0 whenever a valid truck index is assigned.
				GameHelper.Base.Profiles.listBoughtTrucks[driverToSwitchTo.currentBoughtTruckIndex].loadedWeight = 0;
			}
			//*****/
			
			
			int listAssignmentsCount = driverToSwitchTo.listAssignments.Count;
			// The sum is built the same way as for the outgoing driver: Delivery assignments only,
			// each truncated to int.
			int incrementReputation = 0;
			for(int j=0; j<listAssignmentsCount; j++)
			{
				GamePlay.Assignment assignment = driverToSwitchTo.listAssignments[j];
				
				if(assignment.assignmentType == GameHelper.AssignmentType.Delivery) {
					incrementReputation += (int)assignment.reputation;
				}
			}
			// The incoming driver's delivery reputation is also deducted, not added.
			GameHelper.Base.Profiles.Reputation -= incrementReputation;
			
			if(GameHelper.Base.Profiles.Reputation < 0) GameHelper.Base.Profiles.Reputation = 0;
			
			// Same head-removal loop as above, clearing every assignment of the incoming driver
			// and destroying its line objects.
			for(int j=0; j<listAssignmentsCount; j--, listAssignmentsCount--, j++)
			{
				GamePlay.Assignment assignment = driverToSwitchTo.listAssignments[j];
				
				//*** REMOVE LR RENDERER NAVI! ***/
				if(assignment.lr_navi != null) {
					Destroy(assignment.lr_navi.gameObject);
				}
				//*** REMOVE LR RENDERER WORLDMAP! ***/
				if(assignment.lr_worldmap != null) {
					Destroy(assignment.lr_worldmap.gameObject);
				}
				
				driverToSwitchTo.listAssignments.RemoveAt(j);
				assignment = null;
			}
		}
		// The profile is written with save2(false) and the truck list rebuilt, so the driver
		// insets show the new assignment.
		GameHelper.Base.Profiles.save2(false);
		showList_OwnTrucks();
		/************************************/
		/************************************/
	}
	
	
	
	
	
	
	/// <summary>
	/// Each navigation click shows its target screen and hides the other company screens, including
	/// this one through the shared GameHelper.Base reference.
	/// </summary>
	public void btn_Overview_Click() {
		GameHelper.Base.script_Menu_Company_Overview.show();
		GameHelper.Base.script_Menu_Company_Logistics.hide();
		GameHelper.Base.script_Menu_Company_Employee.hide();
		GameHelper.Base.script_Menu_Company_Vehicles.hide();
		GameHelper.Base.script_Menu_Company_Finance.hide();
	}
	
	public void btn_Logistics_Click() {
		GameHelper.Base.script_Menu_Company_Overview.hide();
		GameHelper.Base.script_Menu_Company_Logistics.show(false);
		GameHelper.Base.script_Menu_Company_Employee.hide();
		GameHelper.Base.script_Menu_Company_Vehicles.hide();
		GameHelper.Base.script_Menu_Company_Finance.hide();
	}
	
	public void btn_Employee_Click() {
		GameHelper.Base.script_Menu_Company_Overview.hide();
		GameHelper.Base.script_Menu_Company_Logistics.hide();
		GameHelper.Base.script_Menu_Company_Employee.show();
		GameHelper.Base.script_Menu_Company_Vehicles.hide();
		GameHelper.Base.script_Menu_Company_Finance.hide();
	}
	
	public void btn_Vehicles_Click() {

	}
	
	public void btn_Finance_Click() {
		GameHelper.Base.script_Menu_Company_Overview.hide();
		GameHelper.Base.script_Menu_Company_Logistics.hide();
		GameHelper.Base.script_Menu_Company_Employee.hide();
		GameHelper.Base.script_Menu_Company_Vehicles.hide();
		GameHelper.Base.script_Menu_Company_Finance.show();
	}
	
	/// <summary>
	/// Leaving goes through the in-game menu's resume handler. The time scale is then set back to 1
	/// and this screen hidden, which undoes the pause set in show().
	/// </summary>
	public void goBack() {
		//*************************************/
		GameHelper.Base.script_Menu_Ingame.btn_Resume_Click();
		//*************************************/
		Time.timeScale = 1.0f;
		hide();
		//*************************************/
	}
	//*************************************/
	//*************************************/
	//*************************************/
	//*************************************/
	public void btn_BuyTruck_Click()
	{
		//*************************************/
		float selectedPrice = GameHelper.Economy.EcoSystem.listTrucks[selectedBuyableTruckIndex].price;
		// Buying is allowed when the price is at most the capital. A price of 50000 with capital
		// 50000 opens the buy dialog, while capital 49999 opens the insufficient-capital dialog.
		if(selectedPrice <= GameHelper.Base.Profiles.Capital)
		{
			GameHelper.Base.script_MsgBox_BuyTruck.show();
		}
		else
		{
			GameHelper.Base.script_MsgBox_BuyTruckTooLessCapital.show();
		}
	}
	
	//*************************************/
	public void btn_BuyTrailer_Click()
	{
		//*************************************/
		float selectedPrice = GameHelper.Economy.EcoSystem.listTrailer[selectedBuyableTrailerIndex].price;
		// Same rule, applied to the trailer catalog at selectedBuyableTrailerIndex.
		if(selectedPrice <= GameHelper.Base.Profiles.Capital)
		{
			GameHelper.Base.script_MsgBox_BuyTrailer.show();
		}
		else
		{
			GameHelper.Base.script_MsgBox_BuyTrailerTooLessCapital.show();
		}
	}
	
	//*************************************/
	public void btn_SwitchTruck_Click()
	{
		GameHelper.Base.script_MsgBox_SwitchTruck.show();
	}
	
	//*************************************/
	public void btn_SwitchTrailer_Click()
	{
		GameHelper.Base.script_MsgBox_SwitchTruck.show();
	}
	
	//*************************************/
	private void createOwnTruckButtons()
	{
		//*************************************/
		int languageIndex = GameHelper.Language.getCurrentLanguageIndex();
		// Rebuilds the own-truck list with one entry per allowed slot, numMaxAllowedTrucks. Slots
		// are filled from listBoughtTrucks where a truck exists and shown as free slots otherwise;
		// the language table supplies the free-slot label.
		GameHelper.LanguageData ld = GameHelper.Language.listLanguageData[languageIndex];
		//*************************************/
		//*************************************/
		//*************************************/
		int listPanel_OwnTrucksChildCount = panel_OwnTrucks.transform.childCount;
		for(int i=0; i<listPanel_OwnTrucksChildCount; i++)
		{
			// Destroy takes effect at the end of the frame, so GetChild(i) still finds every old
			// child during this loop while each one is marked for removal.
			Destroy(panel_OwnTrucks.transform.GetChild(i).gameObject);
		}
		//*************************************/
		while(listOwnTruckButtons.Count > 0)
		{
			// The record list is emptied to match, so positions restart at 0 and line up with the
			// new buttonIndex values.
			listOwnTruckButtons.RemoveAt(0);
		}
		//*************************************/
		//*************************************/
		//*************************************/
		btn_ListTrucksOwn_TitleTrucks_NumOwnTrucks_Text.text = GameHelper.Base.Profiles.listBoughtTrucks.Count.ToString() + "/" + GameHelper.Base.Profiles.numMaxAllowedTrucks;
		// With 3 bought trucks and numMaxAllowedTrucks 5, the counter reads 3/5. Both list title
		// bars get the same counters, so they agree whichever list is shown.
		btn_ListTrucksOwn_TitleTrailer_NumOwnTrailer_Text.text = GameHelper.Base.Profiles.listBoughtTrailer.Count.ToString() + "/" + GameHelper.Base.Profiles.numMaxAllowedTrailer;
		btn_ListTrailerOwn_TitleTrucks_NumOwnTrucks_Text.text = GameHelper.Base.Profiles.listBoughtTrucks.Count.ToString() + "/" + GameHelper.Base.Profiles.numMaxAllowedTrucks;
		btn_ListTrailerOwn_TitleTrailer_NumOwnTrailer_Text.text = GameHelper.Base.Profiles.listBoughtTrailer.Count.ToString() + "/" + GameHelper.Base.Profiles.numMaxAllowedTrailer;
		//*************************************/
		for(int i=0; i<GameHelper.Base.Profiles.numMaxAllowedTrucks; i++)
		{
			int listBoughtTrucksCount = GameHelper.Base.Profiles.listBoughtTrucks.Count;
			//*************************************/
			GameObject go = (GameObject)Instantiate(GameHelper.Base.script_Main.Menu_Company_Vehicles_OwnTruckEntry,new Vector3(0,0,0),Quaternion.identity,panel_OwnTrucks.transform);
			// The handler added to each entry carries its slot number as buttonIndex, which the
			// pointer-enter methods use to index listOwnTruckButtons.
			Script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrucksOwn_ButtonEntry script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrucksOwn_ButtonEntry = go.AddComponent<Script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrucksOwn_ButtonEntry>() as Script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrucksOwn_ButtonEntry;
			script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrucksOwn_ButtonEntry.buttonIndex = i;
			//*************************************/
			RectTransform rt = go.GetComponent<RectTransform>();
			rt.pivot = new Vector2(0,0);
			rt.anchorMin = new Vector2(0,1);
			rt.anchorMax = new Vector2(0,1);
			//*************************************/
			float selectedHeight = 0;
			// Entries at or above the selected slot are raised by BottomInfoHeight, leaving room
			// under the selected entry for its strip. With StartYOffset 5, Height 40, YGap 2,
			// BottomInfoHeight 20 and slot 1 selected, y is 15, -27 and -89 for slots 0, 1 and 2.
			// The step after the selected slot is 62 instead of 42, and with -1 selected no entry
			// moves.
			if(selectedOwnTruckIndex >= i) {
				selectedHeight = -ListTrucksOwn_ButtonEntry_BottomInfoHeight;
			}
			rt.localPosition = new Vector3(1.2f,(ListTrucksOwn_ButtonEntry_StartYOffset + i*ListTrucksOwn_ButtonEntry_Height + i*ListTrucksOwn_ButtonEntry_YGap) * -1 - selectedHeight,0);
			//*************************************/
			listOwnTruckButtons.Add(new OwnTruckButtons());
			//*************************************/
			listOwnTruckButtons[listOwnTruckButtons.Count-1].btn_OwnTruck_Image = go.GetComponent<Image>();
			// Widgets are found by fixed child index in the entry prefab, so reordering the
			// prefab's children changes which widget each field receives. Child 8 holds the
			// trailer name, and its first child is the button that opens the change-trailer list.
			listOwnTruckButtons[listOwnTruckButtons.Count-1].image_driverInset = go.transform.GetChild(4).gameObject.GetComponent<Image>();
			listOwnTruckButtons[listOwnTruckButtons.Count-1].selectedItem = go.transform.GetChild(1).gameObject;
			listOwnTruckButtons[listOwnTruckButtons.Count-1].btn_OwnTruck_Text = go.transform.GetChild(9).gameObject.GetComponent<Text>();
			
			listOwnTruckButtons[listOwnTruckButtons.Count-1].text_OwnTruck_Name = go.transform.GetChild(3).gameObject.GetComponent<Text>();
			listOwnTruckButtons[listOwnTruckButtons.Count-1].text_OwnTruck_Price = go.transform.GetChild(5).gameObject.GetComponent<Text>();
			listOwnTruckButtons[listOwnTruckButtons.Count-1].text_OwnTruck_Currency = go.transform.GetChild(6).gameObject.GetComponent<Text>();
			
			listOwnTruckButtons[listOwnTruckButtons.Count-1].spriteBrandLogo = go.transform.GetChild(2).gameObject.GetComponent<RawImage>();
			
			listOwnTruckButtons[listOwnTruckButtons.Count-1].bottomInfo_BG = go.transform.GetChild(7).gameObject;
			listOwnTruckButtons[listOwnTruckButtons.Count-1].text_bottomInfo_TrailerName = go.transform.GetChild(8).gameObject.GetComponent<Text>();
			listOwnTruckButtons[listOwnTruckButtons.Count-1].rawImage_driverInset = go.transform.GetChild(10).gameObject.GetComponent<RawImage>();
			
			listOwnTruckButtons[listOwnTruckButtons.Count-1].btn_GoToChangeTrailerList = go.transform.GetChild(8).GetChild(0).gameObject;
			listOwnTruckButtons[listOwnTruckButtons.Count-1].btn_GoToChangeTrailerList.AddComponent<Script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrucksOwn_ButtonEntry_GoToChangeTrailerList>();
			
			// Only the selected slot shows the trailer strip and its background.
			if(selectedOwnTruckIndex == i) {
				listOwnTruckButtons[listOwnTruckButtons.Count-1].text_bottomInfo_TrailerName.gameObject.SetActive(true);
				listOwnTruckButtons[listOwnTruckButtons.Count-1].bottomInfo_BG.SetActive(true);
			}
			else {
				listOwnTruckButtons[listOwnTruckButtons.Count-1].text_bottomInfo_TrailerName.gameObject.SetActive(false);
				listOwnTruckButtons[listOwnTruckButtons.Count-1].bottomInfo_BG.SetActive(false);
			}
			//*************************************/
			if(i < listBoughtTrucksCount)
			{
				listOwnTruckButtons[listOwnTruckButtons.Count-1].text_OwnTruck_Name.text = GameHelper.Base.Profiles.listBoughtTrucks[i].truck.name;
				listOwnTruckButtons[listOwnTruckButtons.Count-1].text_OwnTruck_Price.text = GameHelper.Base.Profiles.listBoughtTrucks[i].truck.price.ToString();
		
				listOwnTruckButtons[listOwnTruckButtons.Count-1].spriteBrandLogo.texture = GameHelper.Base.Profiles.listBoughtTrucks[i].truck.spriteBrandLogo.texture;
				
				//*** CHECK TRAILER TRUCK / IF 'NO' TRAILER TRUCK ASSIGNED, PAINT TEXT RED ***/
				if(GameHelper.Base.Profiles.listBoughtTrucks[i].truck.generalTruckTypeID == 1 && GameHelper.Base.Profiles.listBoughtTrucks[i].currentBoughtTrailerIndex < 0) {
					// A truck with generalTruckTypeID 1 and no trailer assigned gets a red name
					// and price. changeLook leaves these two colors alone, so the red stays after
					// the rebuild.
					listOwnTruckButtons[listOwnTruckButtons.Count-1].text_OwnTruck_Name.color = new Color(1,0,0,1);
					listOwnTruckButtons[listOwnTruckButtons.Count-1].text_OwnTruck_Price.color = new Color(1,0,0,1);
				}
				
				//*** DRIVER INFOS ***/
				listOwnTruckButtons[listOwnTruckButtons.Count-1].image_driverInset.gameObject.SetActive(true);
				if(GameHelper.Base.Profiles.listBoughtTrucks[i].currentBoughtTrailerIndex >= 0) {
					// The strip names the assigned bought trailer, so a non-negative
					// currentBoughtTrailerIndex must be valid in listBoughtTrailer.
					listOwnTruckButtons[listOwnTruckButtons.Count-1].text_bottomInfo_TrailerName.text = GameHelper.Base.Profiles.listBoughtTrailer[GameHelper.Base.Profiles.listBoughtTrucks[i].currentBoughtTrailerIndex].trailer.name;
				}
				else {
					//**** NO TRAILER TRUCK, JUST STANDARD SEMI-TRUCK / or something ***/
					listOwnTruckButtons[listOwnTruckButtons.Count-1].text_bottomInfo_TrailerName.text = "none"; //no trailer attached
				}
				//****** //***** //***/
				int driversCount = GameHelper.Base.Profiles.listDrivers.Count;
				// The driver inset starts dark grey and turns white with a portrait when a driver
				// holds this truck. If several drivers hold it, the last one in listDrivers sets
				// the portrait. Driver 0 uses the profile's player image; other drivers use their
				// employee small image.
				listOwnTruckButtons[listOwnTruckButtons.Count-1].image_driverInset.color = new Color(0.18f,0.18f,0.18f,1);
				for(int j=0; j<driversCount; j++)
				{
					GamePlay.Driver driver = GameHelper.Base.Profiles.listDrivers[j];
					if(driver.currentBoughtTruckIndex == i) {
						listOwnTruckButtons[listOwnTruckButtons.Count-1].image_driverInset.color = new Color(1,1,1,1);
						//*****/
						listOwnTruckButtons[listOwnTruckButtons.Count-1].rawImage_driverInset.gameObject.SetActive(true);
						if(j == 0) {
							listOwnTruckButtons[listOwnTruckButtons.Count-1].rawImage_driverInset.texture = GameHelper.Base.script_Main.Playerimages[GameHelper.Base.Profiles.PlayerImageIndex];
						}
						else {
							listOwnTruckButtons[listOwnTruckButtons.Count-1].rawImage_driverInset.texture = GameHelper.Base.script_Main.HireEmployees_SmallImages[driver.employee.smallImageIndex];
						}
						//*****/
					}
				}
				//******/
			}
			else
			{
				// Free slots show the localized available-slot text and hide the price, currency
				// and driver inset.
				listOwnTruckButtons[listOwnTruckButtons.Count-1].text_OwnTruck_Name.text = ld.menuCompanyVehicles_btn_ListTrucksOwn_AvailableSlot;
				listOwnTruckButtons[listOwnTruckButtons.Count-1].text_OwnTruck_Price.text = string.Empty;
				//*************************************/
				listOwnTruckButtons[listOwnTruckButtons.Count-1].image_driverInset.gameObject.SetActive(false);
				listOwnTruckButtons[listOwnTruckButtons.Count-1].text_OwnTruck_Price.gameObject.SetActive(false);
				listOwnTruckButtons[listOwnTruckButtons.Count-1].text_OwnTruck_Currency.gameObject.SetActive(false);
			}
		}
		//************************************/
		//****************************************/
		//*************************************/
		if(selectedOwnTruckIndex >= 0) {
			// The preview shows the selected bought truck, so a non-negative selectedOwnTruckIndex
			// must be below the bought count here.
			ListTrucksOwn_info_BigPreviewImage.gameObject.SetActive(true);
			ListTrucksOwn_info_ingameDesc.gameObject.SetActive(true);
			
			ListTrucksOwn_info_BigPreviewImage.texture = GameHelper.Base.Profiles.listBoughtTrucks[selectedOwnTruckIndex].truck.spriteBigPreview.texture;
			ListTrucksOwn_info_ingameDesc.text = GameHelper.Base.Profiles.listBoughtTrucks[selectedOwnTruckIndex].truck.ingameDesc;
		}
		else {
			ListTrucksOwn_info_BigPreviewImage.gameObject.SetActive(false);
			ListTrucksOwn_info_ingameDesc.gameObject.SetActive(false);
		}
		//*************************************/
		content_ListTrucksOwn.sizeDelta = new Vector2(538,listOwnTruckButtons.Count*(ListTrucksOwn_ButtonEntry_Height+ListTrucksOwn_ButtonEntry_YGap)+ListTrucksOwn_ButtonEntry_StartYOffset);
		// Content and panel heights follow the entry count: 5 entries with Height 40, YGap 2 and
		// StartYOffset 5 give 215.
		panel_OwnTrucks.GetComponent<RectTransform>().sizeDelta = new Vector2(538,listOwnTruckButtons.Count*(ListTrucksOwn_ButtonEntry_Height+ListTrucksOwn_ButtonEntry_YGap)+ListTrucksOwn_ButtonEntry_StartYOffset);
		//****************************************/
		changeLook();
	}
	//*************************************/
	private void createOwnTrailerButtons()
	{
		//*************************************/
		int languageIndex = GameHelper.Language.getCurrentLanguageIndex();
		// Same slot scheme as the truck list, sized by numMaxAllowedTrailer and filled from
		// listBoughtTrailer.
		GameHelper.LanguageData ld = GameHelper.Language.listLanguageData[languageIndex];
		//*************************************/
		//*************************************/
		//*************************************/
		int listPanel_OwnTrailerChildCount = panel_OwnTrailer.transform.childCount;
		for(int i=0; i<listPanel_OwnTrailerChildCount; i++)
		{
			Destroy(panel_OwnTrailer.transform.GetChild(i).gameObject);
		}
		//*************************************/
		while(listOwnTrailerButtons.Count > 0)
		{
			listOwnTrailerButtons.RemoveAt(0);
		}
		//*************************************/
		//*************************************/
		//*************************************/
		for(int i=0; i<GameHelper.Base.Profiles.numMaxAllowedTrailer; i++)
		{
			int listBoughtTrailerCount = GameHelper.Base.Profiles.listBoughtTrailer.Count;
			//*************************************/
			GameObject go = (GameObject)Instantiate(GameHelper.Base.script_Main.Menu_Company_Vehicles_OwnTrailerEntry,new Vector3(0,0,0),Quaternion.identity,panel_OwnTrailer.transform);
			Script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrailerOwn_ButtonEntry script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrailerOwn_ButtonEntry = go.AddComponent<Script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrailerOwn_ButtonEntry>() as Script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrailerOwn_ButtonEntry;
			script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrailerOwn_ButtonEntry.buttonIndex = i;
			//*************************************/
			RectTransform rt = go.GetComponent<RectTransform>();
			rt.pivot = new Vector2(0,0);
			rt.anchorMin = new Vector2(0,1);
			rt.anchorMax = new Vector2(0,1);
			//*************************************/
			float selectedHeight = 0;
			// Same upward shift by BottomInfoHeight for entries at or above the selected trailer
			// slot.
			if(selectedOwnTrailerIndex >= i) {
				selectedHeight = -ListTrailerOwn_ButtonEntry_BottomInfoHeight;
			}
			rt.localPosition = new Vector3(1.2f,(ListTrailerOwn_ButtonEntry_StartYOffset + i*ListTrailerOwn_ButtonEntry_Height + i*ListTrailerOwn_ButtonEntry_YGap) * -1 - selectedHeight,0);
			//*************************************/
			listOwnTrailerButtons.Add(new OwnTrailerButtons());
			//*************************************/
			listOwnTrailerButtons[listOwnTrailerButtons.Count-1].btn_OwnTrailer_Image = go.GetComponent<Image>();
			listOwnTrailerButtons[listOwnTrailerButtons.Count-1].selectedItem = go.transform.GetChild(1).gameObject;
			// Trailer entries use a different child layout from truck entries: the button text is
			// child 10, and the strip's truck name is child 9.
			listOwnTrailerButtons[listOwnTrailerButtons.Count-1].btn_OwnTrailer_Text = go.transform.GetChild(10).gameObject.GetComponent<Text>();
			
			listOwnTrailerButtons[listOwnTrailerButtons.Count-1].text_OwnTrailer_Name = go.transform.GetChild(3).gameObject.GetComponent<Text>();
			listOwnTrailerButtons[listOwnTrailerButtons.Count-1].text_OwnTrailer_Price = go.transform.GetChild(6).gameObject.GetComponent<Text>();
			listOwnTrailerButtons[listOwnTrailerButtons.Count-1].text_OwnTrailer_Currency = go.transform.GetChild(7).gameObject.GetComponent<Text>();
			
			listOwnTrailerButtons[listOwnTrailerButtons.Count-1].spriteBrandLogo = go.transform.GetChild(2).gameObject.GetComponent<RawImage>();
			
			listOwnTrailerButtons[listOwnTrailerButtons.Count-1].bottomInfo_BG = go.transform.GetChild(8).gameObject;
			listOwnTrailerButtons[listOwnTrailerButtons.Count-1].text_bottomInfo_TruckName = go.transform.GetChild(9).gameObject.GetComponent<Text>();
			
			if(selectedOwnTrailerIndex == i) {
				listOwnTrailerButtons[listOwnTrailerButtons.Count-1].text_bottomInfo_TruckName.gameObject.SetActive(true);
				listOwnTrailerButtons[listOwnTrailerButtons.Count-1].bottomInfo_BG.SetActive(true);
			}
			else {
				listOwnTrailerButtons[listOwnTrailerButtons.Count-1].text_bottomInfo_TruckName.gameObject.SetActive(false);
				listOwnTrailerButtons[listOwnTrailerButtons.Count-1].bottomInfo_BG.SetActive(false);
			}
			//*************************************/
			if(i < listBoughtTrailerCount)
			{
				listOwnTrailerButtons[listOwnTrailerButtons.Count-1].text_OwnTrailer_Name.text = GameHelper.Base.Profiles.listBoughtTrailer[i].trailer.name;
				listOwnTrailerButtons[listOwnTrailerButtons.Count-1].text_OwnTrailer_Price.text = GameHelper.Base.Profiles.listBoughtTrailer[i].trailer.price.ToString();
			
				listOwnTrailerButtons[listOwnTrailerButtons.Count-1].spriteBrandLogo.texture = GameHelper.Base.Profiles.listBoughtTrailer[i].trailer.spriteBrandLogo.texture;
				
				//*** BOUND TRUCK ***/
				{
					// Each bought entry's strip text is taken from the first truck whose
					// currentBoughtTrailerIndex equals selectedOwnTrailerIndex, or set to 'none'
					// if no truck has it. With no trucks bought, the prefab text stays. Only the
					// selected entry shows the strip.
					int listBoughtTrucksCount = GameHelper.Base.Profiles.listBoughtTrucks.Count;
					for(int j=0; j<listBoughtTrucksCount; j++)
					{
						GamePlay.BoughtTruck bt = GameHelper.Base.Profiles.listBoughtTrucks[j];
						if(bt.currentBoughtTrailerIndex == selectedOwnTrailerIndex) {
							listOwnTrailerButtons[listOwnTrailerButtons.Count-1].text_bottomInfo_TruckName.text = bt.truck.name;
							break;
						}
						else {
							listOwnTrailerButtons[listOwnTrailerButtons.Count-1].text_bottomInfo_TruckName.text = "none"; //no truck attached
						}
					}
				}
			}
			else
			{
				// Free trailer slots hide price and currency; trailer entries have no driver
				// inset.
				listOwnTrailerButtons[listOwnTrailerButtons.Count-1].text_OwnTrailer_Name.text = ld.menuCompanyVehicles_btn_ListTrailerOwn_AvailableSlot;
				listOwnTrailerButtons[listOwnTrailerButtons.Count-1].text_OwnTrailer_Price.gameObject.SetActive(false);
				listOwnTrailerButtons[listOwnTrailerButtons.Count-1].text_OwnTrailer_Currency.gameObject.SetActive(false);
			}
		}
		//************************************/
		//****************************************/
		//*************************************/
		if(selectedOwnTrailerIndex >= 0) {
			ListTrailerOwn_info_BigPreviewImage.gameObject.SetActive(true);
			ListTrailerOwn_info_ingameDesc.gameObject.SetActive(true);
			
			ListTrailerOwn_info_BigPreviewImage.texture = GameHelper.Base.Profiles.listBoughtTrailer[selectedOwnTrailerIndex].trailer.spriteBigPreview.texture;
			ListTrailerOwn_info_ingameDesc.text = GameHelper.Base.Profiles.listBoughtTrailer[selectedOwnTrailerIndex].trailer.ingameDesc;
		}
		else {
			ListTrailerOwn_info_BigPreviewImage.gameObject.SetActive(false);
			ListTrailerOwn_info_ingameDesc.gameObject.SetActive(false);
		}
		//*************************************/
		content_ListTrailerOwn.sizeDelta = new Vector2(538,listOwnTrailerButtons.Count*(ListTrailerOwn_ButtonEntry_Height+ListTrailerOwn_ButtonEntry_YGap)+ListTrailerOwn_ButtonEntry_StartYOffset);
		panel_OwnTrailer.GetComponent<RectTransform>().sizeDelta = new Vector2(538,listOwnTrailerButtons.Count*(ListTrailerOwn_ButtonEntry_Height+ListTrailerOwn_ButtonEntry_YGap)+ListTrailerOwn_ButtonEntry_StartYOffset);
		//****************************************/
		changeLook();
	}
	//*************************************/
	private void createBuyableTruckButtons()
	{
		//*************************************/
		int languageIndex = GameHelper.Language.getCurrentLanguageIndex();
		// Rebuilds the truck catalog list with one entry per EcoSystem.listTrucks item, showing
		// its name, price and logo.
		GameHelper.LanguageData ld = GameHelper.Language.listLanguageData[languageIndex];
		//*************************************/
		//*************************************/
		//*************************************/
		int listPanel_BuyableTrucksChildCount = panel_BuyableTrucks.transform.childCount;
		for(int i=0; i<listPanel_BuyableTrucksChildCount; i++)
		{
			Destroy(panel_BuyableTrucks.transform.GetChild(i).gameObject);
		}
		//*************************************/
		while(listBuyableTruckButtons.Count > 0)
		{
			listBuyableTruckButtons.RemoveAt(0);
		}
		//*************************************/
		//*************************************/
		//*************************************/
		for(int i=0; i<GameHelper.Economy.EcoSystem.listTrucks.Count; i++)
		{
			//*************************************/
			GameObject go = (GameObject)Instantiate(GameHelper.Base.script_Main.Menu_Company_Vehicles_BuyableTruckEntry,new Vector3(0,0,0),Quaternion.identity,panel_BuyableTrucks.transform);
			// buttonIndex is the catalog index, so it serves both as the record position and as
			// the index into listTrucks.
			Script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrucksBuyable_ButtonEntry script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrucksBuyable_ButtonEntry = go.AddComponent<Script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrucksBuyable_ButtonEntry>() as Script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrucksBuyable_ButtonEntry;
			script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrucksBuyable_ButtonEntry.buttonIndex = i;
			//*************************************/
			RectTransform rt = go.GetComponent<RectTransform>();
			rt.pivot = new Vector2(0,0);
			rt.anchorMin = new Vector2(0,1);
			rt.anchorMax = new Vector2(0,1);
			//*************************************/
			rt.localPosition = new Vector3(1.2f,(ListTrucksBuyable_ButtonEntry_StartYOffset + i*ListTrucksBuyable_ButtonEntry_Height + i*ListTrucksBuyable_ButtonEntry_YGap) * -1, 0);
			//*************************************/
			listBuyableTruckButtons.Add(new BuyableTruckButtons());
			//*************************************/
			listBuyableTruckButtons[listBuyableTruckButtons.Count-1].btn_BuyableTruck_Image = go.GetComponent<Image>();
			listBuyableTruckButtons[listBuyableTruckButtons.Count-1].selectedItem = go.transform.GetChild(1).gameObject;
			listBuyableTruckButtons[listBuyableTruckButtons.Count-1].btn_BuyableTruck_Text = go.transform.GetChild(6).gameObject.GetComponent<Text>();
			
			listBuyableTruckButtons[listBuyableTruckButtons.Count-1].text_BuyableTruck_Name = go.transform.GetChild(3).gameObject.GetComponent<Text>();
			listBuyableTruckButtons[listBuyableTruckButtons.Count-1].text_BuyableTruck_Price = go.transform.GetChild(4).gameObject.GetComponent<Text>();
			
			listBuyableTruckButtons[listBuyableTruckButtons.Count-1].spriteBrandLogo = go.transform.GetChild(2).gameObject.GetComponent<RawImage>();
			
			//*************************************/
			listBuyableTruckButtons[listBuyableTruckButtons.Count-1].text_BuyableTruck_Name.text = GameHelper.Economy.EcoSystem.listTrucks[i].name;
			listBuyableTruckButtons[listBuyableTruckButtons.Count-1].text_BuyableTruck_Price.text = GameHelper.Economy.EcoSystem.listTrucks[i].price.ToString();
			
			listBuyableTruckButtons[listBuyableTruckButtons.Count-1].spriteBrandLogo.texture = GameHelper.Economy.EcoSystem.listTrucks[i].spriteBrandLogo.texture;
		}
		//************************************/
		//****************************************/
		//*************************************/
		if(selectedBuyableTruckIndex >= 0) {
			// A non-negative selectedBuyableTruckIndex must lie inside the catalog. show() resets
			// it to 0, which needs at least one catalog truck.
			ListTrucksBuyable_info_BigPreviewImage.gameObject.SetActive(true);
			ListTrucksBuyable_info_ingameDesc.gameObject.SetActive(true);
			
			ListTrucksBuyable_info_BigPreviewImage.texture = GameHelper.Economy.EcoSystem.listTrucks[selectedBuyableTruckIndex].spriteBigPreview.texture;
			ListTrucksBuyable_info_ingameDesc.text = GameHelper.Economy.EcoSystem.listTrucks[selectedBuyableTruckIndex].ingameDesc;
		}
		else {
			ListTrucksBuyable_info_BigPreviewImage.gameObject.SetActive(false);
			ListTrucksBuyable_info_ingameDesc.gameObject.SetActive(false);
		}
		//*************************************/
		content_ListTrucksBuyable.sizeDelta = new Vector2(538,listBuyableTruckButtons.Count*(ListTrucksBuyable_ButtonEntry_Height+ListTrucksBuyable_ButtonEntry_YGap)+ListTrucksBuyable_ButtonEntry_StartYOffset);
		panel_BuyableTrucks.GetComponent<RectTransform>().sizeDelta = new Vector2(538,listBuyableTruckButtons.Count*(ListTrucksBuyable_ButtonEntry_Height+ListTrucksBuyable_ButtonEntry_YGap)+ListTrucksBuyable_ButtonEntry_StartYOffset);
		//****************************************/
		changeLook();
	}
	//*************************************/
	private void createBuyableTrailerButtons()
	{
		//*************************************/
		int languageIndex = GameHelper.Language.getCurrentLanguageIndex();
		// Same build for the trailer catalog from EcoSystem.listTrailer, using
		// selectedBuyableTrailerIndex for the preview.
		GameHelper.LanguageData ld = GameHelper.Language.listLanguageData[languageIndex];
		//*************************************/
		//*************************************/
		//*************************************/
		int listPanel_BuyableTrailerChildCount = panel_BuyableTrailer.transform.childCount;
		for(int i=0; i<listPanel_BuyableTrailerChildCount; i++)
		{
			Destroy(panel_BuyableTrailer.transform.GetChild(i).gameObject);
		}
		//*************************************/
		while(listBuyableTrailerButtons.Count > 0)
		{
			listBuyableTrailerButtons.RemoveAt(0);
		}
		//*************************************/
		//*************************************/
		//*************************************/
		for(int i=0; i<GameHelper.Economy.EcoSystem.listTrailer.Count; i++)
		{
			//*************************************/
			GameObject go = (GameObject)Instantiate(GameHelper.Base.script_Main.Menu_Company_Vehicles_BuyableTrailerEntry,new Vector3(0,0,0),Quaternion.identity,panel_BuyableTrailer.transform);
			Script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrailerBuyable_ButtonEntry script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrailerBuyable_ButtonEntry = go.AddComponent<Script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrailerBuyable_ButtonEntry>() as Script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrailerBuyable_ButtonEntry;
			script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrailerBuyable_ButtonEntry.buttonIndex = i;
			//*************************************/
			RectTransform rt = go.GetComponent<RectTransform>();
			rt.pivot = new Vector2(0,0);
			rt.anchorMin = new Vector2(0,1);
			rt.anchorMax = new Vector2(0,1);
			//*************************************/
			rt.localPosition = new Vector3(1.2f,(ListTrailerBuyable_ButtonEntry_StartYOffset + i*ListTrailerBuyable_ButtonEntry_Height + i*ListTrailerBuyable_ButtonEntry_YGap) * -1, 0);
			//*************************************/
			listBuyableTrailerButtons.Add(new BuyableTrailerButtons());
			//*************************************/
			listBuyableTrailerButtons[listBuyableTrailerButtons.Count-1].btn_BuyableTrailer_Image = go.GetComponent<Image>();
			listBuyableTrailerButtons[listBuyableTrailerButtons.Count-1].selectedItem = go.transform.GetChild(1).gameObject;
			listBuyableTrailerButtons[listBuyableTrailerButtons.Count-1].btn_BuyableTrailer_Text = go.transform.GetChild(6).gameObject.GetComponent<Text>();
			
			listBuyableTrailerButtons[listBuyableTrailerButtons.Count-1].text_BuyableTrailer_Name = go.transform.GetChild(3).gameObject.GetComponent<Text>();
			listBuyableTrailerButtons[listBuyableTrailerButtons.Count-1].text_BuyableTrailer_Price = go.transform.GetChild(4).gameObject.GetComponent<Text>();
			
			listBuyableTrailerButtons[listBuyableTrailerButtons.Count-1].spriteBrandLogo = go.transform.GetChild(2).gameObject.GetComponent<RawImage>();
			
			//*************************************/
			listBuyableTrailerButtons[listBuyableTrailerButtons.Count-1].text_BuyableTrailer_Name.text = GameHelper.Economy.EcoSystem.listTrailer[i].name;
			listBuyableTrailerButtons[listBuyableTrailerButtons.Count-1].text_BuyableTrailer_Price.text = GameHelper.Economy.EcoSystem.listTrailer[i].price.ToString();
			
			listBuyableTrailerButtons[listBuyableTrailerButtons.Count-1].spriteBrandLogo.texture = GameHelper.Economy.EcoSystem.listTrailer[i].spriteBrandLogo.texture;
		}
		//************************************/
		//****************************************/
		//*************************************/
		if(selectedBuyableTrailerIndex >= 0) {
			ListTrailerBuyable_info_BigPreviewImage.gameObject.SetActive(true);
			ListTrailerBuyable_info_ingameDesc.gameObject.SetActive(true);
		
			ListTrailerBuyable_info_BigPreviewImage.texture = GameHelper.Economy.EcoSystem.listTrailer[selectedBuyableTrailerIndex].spriteBigPreview.texture;
			ListTrailerBuyable_info_ingameDesc.text = GameHelper.Economy.EcoSystem.listTrailer[selectedBuyableTrailerIndex].ingameDesc;
		}
		else {
			ListTrailerBuyable_info_BigPreviewImage.gameObject.SetActive(false);
			ListTrailerBuyable_info_ingameDesc.gameObject.SetActive(false);
		}
		//*************************************/
		content_ListTrailerBuyable.sizeDelta = new Vector2(538,listBuyableTrailerButtons.Count*(ListTrailerBuyable_ButtonEntry_Height+ListTrailerBuyable_ButtonEntry_YGap)+ListTrailerBuyable_ButtonEntry_StartYOffset);
		panel_BuyableTrailer.GetComponent<RectTransform>().sizeDelta = new Vector2(538,listBuyableTrailerButtons.Count*(ListTrailerBuyable_ButtonEntry_Height+ListTrailerBuyable_ButtonEntry_YGap)+ListTrailerBuyable_ButtonEntry_StartYOffset);
		//****************************************/
		changeLook();
	}
	
	//*************************************/
	private void createRepaintButtons()
	{
		//*************************************/
		int languageIndex = GameHelper.Language.getCurrentLanguageIndex();
		// Rebuilds one entry per listRepaintContent item, caching its widgets and writing its
		// name.
		GameHelper.LanguageData ld = GameHelper.Language.listLanguageData[languageIndex];
		//*************************************/
		//*************************************/
		int listPanelChildCount =  panel_Repaints.transform.childCount;
		for(int i=0; i<listPanelChildCount; i++)
		{
			Destroy(panel_Repaints.transform.GetChild(i).gameObject);
		}
		//*************************************/
		while(listRepaintButtons.Count > 0)
		{
			listRepaintButtons.RemoveAt(0);
		}
		//*************************************/
		//*************************************/
		//*************************************/
		for(int i=0; i<GameHelper.Repaint.listRepaintContent.Count; i++)
		{
			//*************************************/
			GameObject go = (GameObject)Instantiate(GameHelper.Base.script_Main.Menu_Company_Vehicles_RepaintEntry,new Vector3(0,0,0),Quaternion.identity,panel_Repaints.transform);
			Script_UIEventHandler_Menu_Company_Vehicles_btn_ListRepaints_ButtonEntry script_UIEventHandler_Menu_Company_Vehicles_btn_ListRepaints_ButtonEntry = go.AddComponent<Script_UIEventHandler_Menu_Company_Vehicles_btn_ListRepaints_ButtonEntry>() as Script_UIEventHandler_Menu_Company_Vehicles_btn_ListRepaints_ButtonEntry;
			script_UIEventHandler_Menu_Company_Vehicles_btn_ListRepaints_ButtonEntry.buttonIndex = i;
			//*************************************/
			RectTransform rt = go.GetComponent<RectTransform>();
			rt.pivot = new Vector2(0,0);
			rt.anchorMin = new Vector2(0,1);
			rt.anchorMax = new Vector2(0,1);
			//*************************************/
			rt.localPosition = new Vector3(1.2f,(ListRepaints_ButtonEntry_StartYOffset + i*ListRepaints_ButtonEntry_Height + i*ListRepaints_ButtonEntry_YGap) * -1, 0);
			//*************************************/
			listRepaintButtons.Add(new RepaintButtons());
			//*************************************/
			listRepaintButtons[listRepaintButtons.Count-1].btn_Repaint_Image = go.GetComponent<Image>();
			listRepaintButtons[listRepaintButtons.Count-1].selectedItem = go.transform.GetChild(1).gameObject;
			listRepaintButtons[listRepaintButtons.Count-1].btn_Repaint_Text = go.transform.GetChild(3).gameObject.GetComponent<Text>();
			listRepaintButtons[listRepaintButtons.Count-1].text_Repaint_Name = go.transform.GetChild(2).gameObject.GetComponent<Text>();
			
			listRepaintButtons[listRepaintButtons.Count-1].spritePreview = go.transform.GetChild(4).gameObject.GetComponent<RawImage>();
			
			//*************************************/
			listRepaintButtons[listRepaintButtons.Count-1].text_Repaint_Name.text = GameHelper.Repaint.listRepaintContent[i].name;
		}
		//************************************/
		selectedRepaintIndex = GameHelper.Repaint.getCurrentRepaintIndex();
		// The selection comes from the repaint currently in use. When getCurrentRepaintIndex is
		// negative, entry 0 is selected and the current repaint is set by the name "default".
		if(selectedRepaintIndex < 0)
		{
			selectedRepaintIndex = 0;
			GameHelper.Repaint.setCurrentRepaint("default");
		}
		//*************************************/
		content_ListRepaints.sizeDelta = new Vector2(538,listRepaintButtons.Count*(ListRepaints_ButtonEntry_Height+ListRepaints_ButtonEntry_YGap)+ListRepaints_ButtonEntry_StartYOffset);
		panel_Repaints.GetComponent<RectTransform>().sizeDelta = new Vector2(538,listRepaintButtons.Count*(ListRepaints_ButtonEntry_Height+ListRepaints_ButtonEntry_YGap)+ListRepaints_ButtonEntry_StartYOffset);
		//****************************************/
		changeLook();
	}
	
	//*************************************/
	private void createChangeTrailerButtons()
	{
		//*************************************/
		int languageIndex = GameHelper.Language.getCurrentLanguageIndex();
		// Builds the 'none' entry first, then one entry for each bought trailer whose
		// TrailerTypeID appears in the allowed trailer types of the selected truck's type. A
		// trailer that matches several allowed entries is added once per match.
		GameHelper.LanguageData ld = GameHelper.Language.listLanguageData[languageIndex];
		//*************************************/
		//*************************************/
		//*************************************/
		int listPanel_ChangeTrailerChildCount = panel_ChangeTrailer.transform.childCount;
		for(int i=0; i<listPanel_ChangeTrailerChildCount; i++)
		{
			Destroy(panel_ChangeTrailer.transform.GetChild(i).gameObject);
		}
		//*************************************/
		while(listChangeTrailerButtons.Count > 0)
		{
			listChangeTrailerButtons.RemoveAt(0);
		}
		//*************************************/
		//*************************************/
		//*************************************/
		float selectedHeight = 0;
		int entryIndex = 0;
		// The loop runs listBoughtTrailer.Count+1 times: pass 0 builds the 'none' entry, and pass
		// i stands for bought trailer i-1.
		for(int i=0; i<GameHelper.Base.Profiles.listBoughtTrailer.Count+1; i++)
		{
			if(i == 0) {
				//*************************************/
				GameObject go = (GameObject)Instantiate(GameHelper.Base.script_Main.Menu_Company_Vehicles_ChangeTrailerEntry,new Vector3(0,0,0),Quaternion.identity,panel_ChangeTrailer.transform);
				Script_UIEventHandler_Menu_Company_Vehicles_btn_ListChangeTrailer_ButtonEntry script_UIEventHandler_Menu_Company_Vehicles_btn_ListChangeTrailer_ButtonEntry = go.AddComponent<Script_UIEventHandler_Menu_Company_Vehicles_btn_ListChangeTrailer_ButtonEntry>() as Script_UIEventHandler_Menu_Company_Vehicles_btn_ListChangeTrailer_ButtonEntry;
				// The 'none' entry has buttonIndex 0 and realTrailerIndex -1. Its y is fixed at
				// -7, because i and selectedHeight are both 0 on this pass.
				script_UIEventHandler_Menu_Company_Vehicles_btn_ListChangeTrailer_ButtonEntry.buttonIndex = i;
				//*************************************/
				RectTransform rt = go.GetComponent<RectTransform>();
				rt.pivot = new Vector2(0,0);
				rt.anchorMin = new Vector2(0,1);
				rt.anchorMax = new Vector2(0,1);
				//*************************************/
				rt.localPosition = new Vector3(1.2f,(7.0f + i*ListChangeTrailer_ButtonEntry_Height + i*ListChangeTrailer_ButtonEntry_YGap) * -1 - selectedHeight, 0);
				//*************************************/
				listChangeTrailerButtons.Add(new ChangeTrailerButtons());
				//*************************************/
				listChangeTrailerButtons[listChangeTrailerButtons.Count-1].realTrailerIndex = -1;
				
				listChangeTrailerButtons[listChangeTrailerButtons.Count-1].btn_ChangeTrailer_Image = go.GetComponent<Image>();
				listChangeTrailerButtons[listChangeTrailerButtons.Count-1].selectedItem = go.transform.GetChild(1).gameObject;
				listChangeTrailerButtons[listChangeTrailerButtons.Count-1].btn_ChangeTrailer_Text = go.transform.GetChild(10).gameObject.GetComponent<Text>();
				
				listChangeTrailerButtons[listChangeTrailerButtons.Count-1].text_ChangeTrailer_Name = go.transform.GetChild(3).gameObject.GetComponent<Text>();
				listChangeTrailerButtons[listChangeTrailerButtons.Count-1].text_ChangeTrailer_Price = go.transform.GetChild(6).gameObject.GetComponent<Text>();
				
				listChangeTrailerButtons[listChangeTrailerButtons.Count-1].spriteBrandLogo = go.transform.GetChild(2).gameObject.GetComponent<RawImage>();
				
				listChangeTrailerButtons[listChangeTrailerButtons.Count-1].bottomInfo_BG = go.transform.GetChild(8).gameObject;
				listChangeTrailerButtons[listChangeTrailerButtons.Count-1].text_bottomInfo_TruckName = go.transform.GetChild(9).gameObject.GetComponent<Text>();
				
				listChangeTrailerButtons[listChangeTrailerButtons.Count-1].text_ChangeTrailer_Name.text = "none";
				listChangeTrailerButtons[listChangeTrailerButtons.Count-1].text_bottomInfo_TruckName.text = string.Empty;
			}
			else
			{
				// The allowed types are looked up again for every bought trailer, although the
				// result depends only on the selected truck.
				int truckTypeID = GameHelper.Base.Profiles.listBoughtTrucks[selectedOwnTruckIndex].truck.TruckTypeID;
				GameHelper.Economy.TruckType truckType = GameHelper.Economy.EcoSystem.getTruckTypeByID(truckTypeID);
				int listAllowedTrailerTypeCount = truckType.listAllowedTrailerType.Count;
				for(int j=0; j<listAllowedTrailerTypeCount; j++)
				{
					GameHelper.Economy.AllowedTrailerType alwTType = truckType.listAllowedTrailerType[j];
					if(alwTType.trailerTypeID == GameHelper.Base.Profiles.listBoughtTrailer[i-1].trailer.TrailerTypeID) {
						// entryIndex counts compatible entries, so it equals both the record's
						// list position and its buttonIndex, while realTrailerIndex keeps the
						// bought trailer index.
						entryIndex++;
						//*** if selected trailer
						if(selectedChangeTrailerIndex < entryIndex-1) { //-1 because here is 'none' -> i=0, if BoughtTrailerIndex is -1
							// Once selectedChangeTrailerIndex is below entryIndex-1, this entry
							// and all later ones move down by BottomInfoHeight. With 'none' (-1)
							// selected, the first compatible entry already satisfies -1 < 0, so
							// every trailer entry shifts. With index 0 selected and every trailer
							// compatible, the shift starts at the second trailer.
							selectedHeight = ListChangeTrailer_ButtonEntry_BottomInfoHeight;
						}
						//*************************************/
						int listBoughtTrailerCount = GameHelper.Base.Profiles.listBoughtTrailer.Count;
						//*************************************/
						GameObject go = (GameObject)Instantiate(GameHelper.Base.script_Main.Menu_Company_Vehicles_ChangeTrailerEntry,new Vector3(0,0,0),Quaternion.identity,panel_ChangeTrailer.transform);
						Script_UIEventHandler_Menu_Company_Vehicles_btn_ListChangeTrailer_ButtonEntry script_UIEventHandler_Menu_Company_Vehicles_btn_ListChangeTrailer_ButtonEntry = go.AddComponent<Script_UIEventHandler_Menu_Company_Vehicles_btn_ListChangeTrailer_ButtonEntry>() as Script_UIEventHandler_Menu_Company_Vehicles_btn_ListChangeTrailer_ButtonEntry;
						script_UIEventHandler_Menu_Company_Vehicles_btn_ListChangeTrailer_ButtonEntry.buttonIndex = entryIndex;
						//*************************************/
						RectTransform rt = go.GetComponent<RectTransform>();
						rt.pivot = new Vector2(0,0);
						rt.anchorMin = new Vector2(0,1);
						rt.anchorMax = new Vector2(0,1);
						//*************************************/
						rt.localPosition = new Vector3(1.2f,(ListChangeTrailer_ButtonEntry_StartYOffset + entryIndex*ListChangeTrailer_ButtonEntry_Height + entryIndex*ListChangeTrailer_ButtonEntry_YGap) * -1 - selectedHeight, 0);
						//*************************************/
						listChangeTrailerButtons.Add(new ChangeTrailerButtons());
						//*************************************/
						listChangeTrailerButtons[listChangeTrailerButtons.Count-1].realTrailerIndex = i-1;
						
						listChangeTrailerButtons[listChangeTrailerButtons.Count-1].btn_ChangeTrailer_Image = go.GetComponent<Image>();
						listChangeTrailerButtons[listChangeTrailerButtons.Count-1].selectedItem = go.transform.GetChild(1).gameObject;
						listChangeTrailerButtons[listChangeTrailerButtons.Count-1].btn_ChangeTrailer_Text = go.transform.GetChild(10).gameObject.GetComponent<Text>();
						
						listChangeTrailerButtons[listChangeTrailerButtons.Count-1].text_ChangeTrailer_Name = go.transform.GetChild(3).gameObject.GetComponent<Text>();
						listChangeTrailerButtons[listChangeTrailerButtons.Count-1].text_ChangeTrailer_Price = go.transform.GetChild(6).gameObject.GetComponent<Text>();
						
						listChangeTrailerButtons[listChangeTrailerButtons.Count-1].spriteBrandLogo = go.transform.GetChild(2).gameObject.GetComponent<RawImage>();
						
						listChangeTrailerButtons[listChangeTrailerButtons.Count-1].bottomInfo_BG = go.transform.GetChild(8).gameObject;
						listChangeTrailerButtons[listChangeTrailerButtons.Count-1].text_bottomInfo_TruckName = go.transform.GetChild(9).gameObject.GetComponent<Text>();
						
						// Only the selected trailer's entry shows the strip with a truck name.
						if(selectedChangeTrailerIndex == i-1) {
							listChangeTrailerButtons[listChangeTrailerButtons.Count-1].text_bottomInfo_TruckName.gameObject.SetActive(true);
							listChangeTrailerButtons[listChangeTrailerButtons.Count-1].bottomInfo_BG.SetActive(true);
						}
						else {
							listChangeTrailerButtons[listChangeTrailerButtons.Count-1].text_bottomInfo_TruckName.gameObject.SetActive(false);
							listChangeTrailerButtons[listChangeTrailerButtons.Count-1].bottomInfo_BG.SetActive(false);
						}
						//*************************************/
						if(i-1 < listBoughtTrailerCount) {
							listChangeTrailerButtons[listChangeTrailerButtons.Count-1].text_ChangeTrailer_Name.text = GameHelper.Base.Profiles.listBoughtTrailer[i-1].trailer.name;
							listChangeTrailerButtons[listChangeTrailerButtons.Count-1].text_ChangeTrailer_Price.text = GameHelper.Base.Profiles.listBoughtTrailer[i-1].trailer.price.ToString();
							
							listChangeTrailerButtons[listChangeTrailerButtons.Count-1].spriteBrandLogo.texture = GameHelper.Base.Profiles.listBoughtTrailer[i-1].trailer.spriteBrandLogo.texture;
							
							//*** BOUND TRUCK ***/
							{
								// The strip names the first truck holding the selected trailer, or
								// 'none'. Every entry gets this text, but only the selected entry
								// shows it.
								int listBoughtTrucksCount = GameHelper.Base.Profiles.listBoughtTrucks.Count;
								for(int k=0; k<listBoughtTrucksCount; k++)
								{
									GamePlay.BoughtTruck bt = GameHelper.Base.Profiles.listBoughtTrucks[k];
									if(bt.currentBoughtTrailerIndex == selectedChangeTrailerIndex) {
										listChangeTrailerButtons[listChangeTrailerButtons.Count-1].text_bottomInfo_TruckName.text = bt.truck.name;
										break;
									}
									else {
										listChangeTrailerButtons[listChangeTrailerButtons.Count-1].text_bottomInfo_TruckName.text = "none"; //no truck attached
									}
								}
							}
						}
					}
				}
			}
		}
		//************************************/
		//****************************************/
		//*************************************/
		if(selectedChangeTrailerIndex >= 0) {
			// The preview uses the bought trailer at selectedChangeTrailerIndex and is hidden when
			// 'none' (-1) is selected.
			ListChangeTrailer_info_BigPreviewImage.gameObject.SetActive(true);
			ListChangeTrailer_info_ingameDesc.gameObject.SetActive(true);
			
			ListChangeTrailer_info_BigPreviewImage.texture = GameHelper.Base.Profiles.listBoughtTrailer[selectedChangeTrailerIndex].trailer.spriteBigPreview.texture;
			ListChangeTrailer_info_ingameDesc.text = GameHelper.Base.Profiles.listBoughtTrailer[selectedChangeTrailerIndex].trailer.ingameDesc;
		}
		else {
			ListChangeTrailer_info_BigPreviewImage.gameObject.SetActive(false);
			ListChangeTrailer_info_ingameDesc.gameObject.SetActive(false);
		}
		//*************************************/
		content_ListChangeTrailer.sizeDelta = new Vector2(538,listChangeTrailerButtons.Count*(ListChangeTrailer_ButtonEntry_Height+ListChangeTrailer_ButtonEntry_YGap)+ListChangeTrailer_ButtonEntry_StartYOffset);
		panel_ChangeTrailer.GetComponent<RectTransform>().sizeDelta = new Vector2(538,listChangeTrailerButtons.Count*(ListChangeTrailer_ButtonEntry_Height+ListChangeTrailer_ButtonEntry_YGap)+ListChangeTrailer_ButtonEntry_StartYOffset);
		//****************************************/
		changeLook();
	}
	
	//*************************************/
	private void createChangeDriverButtons()
	{
		//*************************************/
		int languageIndex = GameHelper.Language.getCurrentLanguageIndex();
		// Builds listDrivers.Count+1 entries: position 0 is 'none' and position i is driver i-1,
		// each with name, licence names and portrait.
		GameHelper.LanguageData ld = GameHelper.Language.listLanguageData[languageIndex];
		//*************************************/
		//*************************************/
		//*************************************/
		int listPanel_ChangeDriverChildCount = panel_ChangeDriver.transform.childCount;
		for(int i=0; i<listPanel_ChangeDriverChildCount; i++)
		{
			Destroy(panel_ChangeDriver.transform.GetChild(i).gameObject);
		}
		//*************************************/
		while(listChangeDriverButtons.Count > 0)
		{
			listChangeDriverButtons.RemoveAt(0);
		}
		//*************************************/
		//*************************************/
		//*************************************/
		float selectedHeight = 0;
		for(int i=0; i<GameHelper.Base.Profiles.listDrivers.Count+1; i++)
		{
			//*************************************/
			GameObject go = (GameObject)Instantiate(GameHelper.Base.script_Main.Menu_Company_Vehicles_ChangeDriverEntry,new Vector3(0,0,0),Quaternion.identity,panel_ChangeDriver.transform);
			Script_UIEventHandler_Menu_Company_Vehicles_btn_ListChangeDriver_ButtonEntry script_UIEventHandler_Menu_Company_Vehicles_btn_ListChangeDriver_ButtonEntry = go.AddComponent<Script_UIEventHandler_Menu_Company_Vehicles_btn_ListChangeDriver_ButtonEntry>() as Script_UIEventHandler_Menu_Company_Vehicles_btn_ListChangeDriver_ButtonEntry;
			script_UIEventHandler_Menu_Company_Vehicles_btn_ListChangeDriver_ButtonEntry.buttonIndex = i;
			//*************************************/
			RectTransform rt = go.GetComponent<RectTransform>();
			rt.pivot = new Vector2(0,0);
			rt.anchorMin = new Vector2(0,1);
			rt.anchorMax = new Vector2(0,1);
			//*************************************/
			rt.localPosition = new Vector3(1.2f,(ListChangeDriver_ButtonEntry_StartYOffset + i*ListChangeDriver_ButtonEntry_Height + i*ListChangeDriver_ButtonEntry_YGap) * -1 - selectedHeight, 0);
			//*************************************/
			listChangeDriverButtons.Add(new ChangeDriverButtons());
			//*************************************/
			listChangeDriverButtons[listChangeDriverButtons.Count-1].realDriverIndex = i-1; //first is 'none'
			
			listChangeDriverButtons[listChangeDriverButtons.Count-1].btn_ChangeDriver_Image = go.GetComponent<Image>();
			listChangeDriverButtons[listChangeDriverButtons.Count-1].selectedItem = go.transform.GetChild(1).gameObject;
			listChangeDriverButtons[listChangeDriverButtons.Count-1].btn_ChangeDriver_Text = go.transform.GetChild(7).gameObject.GetComponent<Text>();
			
			listChangeDriverButtons[listChangeDriverButtons.Count-1].text_ChangeDriver_Name = go.transform.GetChild(3).gameObject.GetComponent<Text>();
			
			listChangeDriverButtons[listChangeDriverButtons.Count-1].spritePortraitLogo = go.transform.GetChild(2).gameObject.GetComponent<RawImage>();
			
			listChangeDriverButtons[listChangeDriverButtons.Count-1].bottomInfo_BG = go.transform.GetChild(5).gameObject;
			listChangeDriverButtons[listChangeDriverButtons.Count-1].text_bottomInfo_LicenceName = go.transform.GetChild(6).gameObject.GetComponent<Text>();
			
			if(i == 1) { //the player's own entry is hidden - first entry is 'none'
				// Hiding keeps the record in the list, so positions still match buttonIndex and
				// realDriverIndex.
				go.SetActive(false);
			}
			
			// The licence strip appears only on the entry of the selected driver.
			if(selectedChangeDriverIndex == i-1) {
				listChangeDriverButtons[listChangeDriverButtons.Count-1].text_bottomInfo_LicenceName.gameObject.SetActive(true);
				listChangeDriverButtons[listChangeDriverButtons.Count-1].bottomInfo_BG.SetActive(true);
			}
			else {
				listChangeDriverButtons[listChangeDriverButtons.Count-1].text_bottomInfo_LicenceName.gameObject.SetActive(false);
				listChangeDriverButtons[listChangeDriverButtons.Count-1].bottomInfo_BG.SetActive(false);
			}
			//*************************************/
			if(i-1 >= 0) {
				listChangeDriverButtons[listChangeDriverButtons.Count-1].text_ChangeDriver_Name.text = GameHelper.Base.Profiles.listDrivers[i-1].name;
				
				listChangeDriverButtons[listChangeDriverButtons.Count-1].text_bottomInfo_LicenceName.text = string.Empty;
				int listDriverLicencesCount = GameHelper.Base.Profiles.listDrivers[i-1].listDriverLicences.Count;
				for(int k=0; k<listDriverLicencesCount; k++)
				{
					// Licence names are appended, each followed by a space, so two licences named
					// A and B give "A B ".
					listChangeDriverButtons[listChangeDriverButtons.Count-1].text_bottomInfo_LicenceName.text += GameHelper.Base.Profiles.listDrivers[i-1].listDriverLicences[k].name + " ";
				}
				
				// Driver 0 uses the portrait from its own playerImageIndex; other drivers use the
				// employee small image at smallImageIndex.
				if(i-1 == 0) {
					int playerImageIndex = GameHelper.Base.Profiles.listDrivers[i-1].playerImageIndex;
					
					listChangeDriverButtons[listChangeDriverButtons.Count-1].spritePortraitLogo.texture = GameHelper.Base.script_Main.Playerimages[playerImageIndex];
				}
				else {
					listChangeDriverButtons[listChangeDriverButtons.Count-1].spritePortraitLogo.texture = GameHelper.Base.script_Main.HireEmployees_SmallImages[GameHelper.Base.Profiles.listDrivers[i-1].employee.smallImageIndex];
				}
			}
			else {
				listChangeDriverButtons[listChangeDriverButtons.Count-1].text_ChangeDriver_Name.text = "none";
			}
		}
		//************************************/
		//****************************************/
		//*************************************/
		
		if(selectedChangeDriverIndex >= 0) {
			ListChangeDriver_info_BigPreviewImage.gameObject.SetActive(true);
			ListChangeDriver_info_ingameDesc.gameObject.SetActive(true);
			
			// The preview uses the profile's PlayerImageIndex and an empty description, whichever
			// driver is selected.
			ListChangeDriver_info_BigPreviewImage.texture = GameHelper.Base.script_Main.Playerimages[GameHelper.Base.Profiles.PlayerImageIndex];
			ListChangeDriver_info_ingameDesc.text = string.Empty;
		}
		else {
			ListChangeDriver_info_BigPreviewImage.gameObject.SetActive(false);
			ListChangeDriver_info_ingameDesc.gameObject.SetActive(false);
		}
		//*************************************/
		content_ListChangeDriver.sizeDelta = new Vector2(538,listChangeDriverButtons.Count*(ListChangeDriver_ButtonEntry_Height+ListChangeDriver_ButtonEntry_YGap)+ListChangeDriver_ButtonEntry_StartYOffset);
		panel_ChangeDriver.GetComponent<RectTransform>().sizeDelta = new Vector2(538,listChangeDriverButtons.Count*(ListChangeDriver_ButtonEntry_Height+ListChangeDriver_ButtonEntry_YGap)+ListChangeDriver_ButtonEntry_StartYOffset);
		//****************************************/
		changeLook();
	}
	//*************************************/
	public void updateRepaint()
	{
		//*************************************/
		GameHelper.Repaint.updateRepaintList();
		// Reloads the repaint list, then makes the entry at currentRepaintIndex current by name,
		// so that index must still be valid in the reloaded list. Finally the entries are rebuilt.
		GameHelper.Repaint.setCurrentRepaint(GameHelper.Repaint.listRepaintContent[currentRepaintIndex].name);
		//*************************************/
		createRepaintButtons();
		//*************************************/
	}
	//*************************************/
	//*************************************/
	//*************************************/
	//*************************************/
	//*************************************/
	//*************************************/
	public void showWarning(GameHelper.Warning warning)
	{
		// Fills the localized text for a known warning and, for PlayerNeedsAlwaysAVehicle, hides
		// the driver list before showing the warning object. Any other warning value shows the
		// object with the previous text.
		int languageIndex = GameHelper.Language.getCurrentLanguageIndex();
		GameHelper.LanguageData ld = GameHelper.Language.listLanguageData[languageIndex];
		//*************************************/
		if(warning == GameHelper.Warning.PlayerNeedsAlwaysAVehicle) {
			//*************************************/
			warning_Text.text = ld.menuCompanyVehicles_text_Warning_PlayerNeedsAlwaysAVehicle;
			//*************************************/
			ListChangeDriver.SetActive(false);
			//*************************************/
		}
		goWarning.SetActive(true);
	}
	//*************************************/
	public void hide_Warning() {
		// Hiding a warning also rebuilds and shows the change-driver list, since that is the list
		// showWarning hid. show() calls this on every open, so the driver list is first built with
		// the old selection before show() switches to the truck list.
		goWarning.SetActive(false);
		//*************************************/
		showList_ChangeDriver();
		//*************************************/
	}
}
