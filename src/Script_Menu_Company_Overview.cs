/*
 * Drives the company overview screen. It shows the in-game clock, the level and reputation bar,
 * counts of trucks, trailers and drivers against their limits, the capital, the profile details,
 * portrait and logo pickers, and a mail inbox, all read from the shared Base.Profiles data. Awake
 * registers the component in Base, builds the image lists and picker grids, and hides the panel,
 * so the object survives scene loads but starts inactive. show pauses time, recomputes level
 * limits, switches the input map, rebuilds the mail list and refreshes the values. Pointer and
 * input events store an active Text element, and executeActiveTextElement dispatches on which
 * element it is. Picking an image or deleting or reading a mail writes to the profile and saves it
 * at once.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using GameHelper;
using GameHelper.Economy;

using GamePlay;
using System;

/// <summary>
/// Persistent menu component that other scripts reach through Base.script_Menu_Company_Overview.
/// Its public handlers are called by UI event scripts that it attaches at runtime to the generated
/// picker items and mail entries.
/// </summary>
public class Script_Menu_Company_Overview : MonoBehaviour
{
    // *** REFERENCES of elements ***
    // ** Texts **
    public Text text_time;
    /// <summary>
    /// Shows the capital as a whole number. It is set only in show, so it stays stale if the
    /// capital changes while the panel is open.
    /// </summary>
    public Text text_capital;
    public Text text_programNameAndVersion;
    // ** Images **
    public Image btn_Close_Image;
    /// <summary>
    /// Button images that the pointer-enter handlers pass to setActiveTextElement together with the
    /// matching Text.
    /// </summary>
    public Image btn_Overview_Image;
    public Image btn_Logistics_Image;
    public Image btn_Employee_Image;
    public Image btn_Vehicles_Image;
    public Image btn_Finance_Image;
    public Image btn_DeleteMail_Image;
    // ** Buttons **
    public Text btn_Close_Text;
    /// <summary>
    /// These Text references double as identities: executeActiveTextElement compares
    /// activeTextElement against each of them by reference to decide which action runs.
    /// </summary>
    public Text btn_Overview_Text;
    public Text btn_Logistics_Text;
    public Text btn_Employee_Text;
    public Text btn_Vehicles_Text;
    public Text btn_Finance_Text;
    public Text btn_DeleteMail_Text;
    // ** Summary **
    public Text text_Summary_Caption;
    /// <summary>
    /// Summary counters are written by updateValueDisplay as "owned/max", for example "3/5".
    /// </summary>
    public Text text_Summary_numVehicles;
    public Text text_Summary_vehiclesCaption;
    public Text text_Summary_numTrailer;
    public Text text_Summary_trailerCaption;
    public Text text_Summary_numEmployees;
    public Text text_Summary_employeesCaption;
    public Text text_Summary_liquidityCaption;
    public Text text_Summary_liquidityValueName;
    public Text text_Summary_liquidityValue;
    public Text text_Summary_creditlineCaption;
    public Text text_ProfileSettings_CompanyCaption;
    public Text text_ProfileSettings_CompanyName;
    public Text text_ProfileSettings_OwnerCaption;
    public Text text_ProfileSettings_OwnerName;
    public Text text_ProfileSettings_LocationCaption;
    public Text text_ProfileSettings_LocationName;
    /// <summary>
    /// Logo targets. The company and player images are indexed from Base.script_Main's image arrays
    /// by the profile's stored indices, and the headquarter logo comes from its sprite.
    /// </summary>
    public RawImage rawImage_CompanyLogo;
    public RawImage rawImage_PlayerLogo;
    public RawImage rawImage_HeadquarterLogo;

    // ** Sub Panels **
    public GameObject subPanel_Portrait;
    /// <summary>
    /// Picker panels that open one at a time. Generated image buttons are appended after their
    /// first three children, which the rebuild keeps.
    /// </summary>
    public GameObject subPanel_CompanyLogo;
    /// <summary>
    /// Built in Awake from Base.script_Main's image arrays. List positions match the indices stored
    /// in the profile, so the arrays must keep their order.
    /// </summary>
    public List<PlayerImageItem> listPlayerImages;
    public List<CompanyImageItem> listCompanyImages;
    // ** Mail Inbox **
    public GameObject ListReceivedMails;
    /// <summary>
    /// Scroll content that parents the generated mail entries. Its height is recomputed from the
    /// entry count on every rebuild.
    /// </summary>
    public RectTransform content_ListReceivedMails;
    /// <summary>
    /// Rebuilt in step with Base.Profiles.listReceivedMails. Entry i describes mail i, so
    /// buttonIndex values are list positions and not mail ids.
    /// </summary>
    public List<ReceivedMailButtons> listReceivedMailButtons;
    /// <summary>
    /// Layout values for mail entries. Entry i sits at StartYOffset minus i times (Height plus
    /// YGap), and the content height is count times (Height plus YGap) plus StartYOffset.
    /// </summary>
    public float ListReceivedMails_ButtonEntry_StartYOffset;
    public float ListReceivedMails_ButtonEntry_Height;
    public float ListReceivedMails_ButtonEntry_YGap;
    public Text numUnreadMails;
    public Text selectedMailBlock_Sender;
    public Text selectedMailBlock_Subject;
    public Text selectedMailBlock_Message;
    public GameObject selectedMailBlock_CompanyLogo;

    // ** Level-System **
    public Text text_level;
    /// <summary>
    /// Reputation needed for the next level. It is filled by EcoSystem.getLevelByReputation in show
    /// and used by updateValueDisplay as the divisor for the bar. A value of 0 is handled
    /// separately.
    /// </summary>
    private int nextReachableReputation;
    /// <summary>
    /// Filled image whose fillAmount shows progress toward nextReachableReputation.
    /// </summary>
    public Image repuState;

    // ** INTERNALS **
    // *********************************
    private int startColIndex_playerImages;
    /// <summary>
    /// Current first column of each picker grid, after clamping by the grid builders. Both start at
    /// 0 in Awake.
    /// </summary>
    private int startColIndex_companyImages;
    /// <summary>
    /// Index into listReceivedMails of the mail shown in the detail view. A value of -1 means no
    /// mail is selected, and the delete, read and display paths all check for a negative value.
    /// </summary>
    [HideInInspector] public int selectedReceivedMailIndex;
    /// <summary>
    /// Currently focused Text element. It is mirrored into Base.script_Manager_Input so that input
    /// outside pointer events acts on the same target.
    /// </summary>
    [HideInInspector] public Text activeTextElement;
    // *** MAIN METHODES ***
    // *********************************
    void Awake()
    {
        // Keeps the menu alive across scene loads. Because the reference is stored in Base, a
        // second copy of this object would overwrite it.
        DontDestroyOnLoad(this.gameObject);
        
        // ** Set Reference **
        Base.script_Menu_Company_Overview = this;

        // ** Add Event Listeners **
        Language.OnLanguageChanged += OnLanguageChanged;

        // Must exist before any rebuild or dispatch, because executeActiveTextElement iterates
        // this list.
        listReceivedMailButtons = new List<ReceivedMailButtons>();

        // The image lists must be filled before the grid builders run, because those read
        // listPlayerImages and listCompanyImages. Both grids start at column 0.
        createListPlayerImages();
        createListCompanyImages();
        createPortraitImagesInSubPanel_Portrait(startColIndex_playerImages);
        createCompanyImagesInSubPanel_Company(startColIndex_companyImages);

        // Depends on Base.script_Main already being set, since it reads colours and the font from
        // it.
        changeLook();
        // Applies the current language once, since the event only fires on later changes.
        OnLanguageChanged(Language.getCurrentLanguageIndex());
        // Focuses the Close button so that a confirm action without pointer input closes the menu.
        setActiveTextElement(btn_Close_Text, btn_Close_Image, null, null);

        // ** HIDE immediately **
        hide();
    }
    // *********************************
    void Start()
    {
    }
    // *********************************
    void Update()
    {
        // ** Set time **
        if (Base.SkyDome != null)
        {
            // Looked up every frame and skipped silently when the sky dome or its TOD_Sky
            // component is missing, leaving the previous time text.
            TOD_Sky sky = Base.SkyDome.GetComponent<TOD_Sky>();
            if (sky != null)
            {
                // Splits the fractional hour into hours and minutes. For example, 7.25 gives h 7
                // and m round(15) = 15, shown as "07:15".
                float TimeValue = sky.Cycle.Hour;
                int h = (int)TimeValue;
                float f_tmp = TimeValue - h;
                int m = (int)Mathf.Round(60f * f_tmp);
                // Rounding can reach 60, as with 13.9995 giving round(59.97) = 60. This clamps it
                // to "13:59" instead of showing "13:60", without rolling into the next hour.
                if (m == 60) m = 59;

                text_time.text = String.Format("{0:00}", h) + ":" + String.Format("{0:00}", m);
            }
        }
    }
// *** METHODES ***
    // *********************************
    public void OnLanguageChanged(int languageIndex)
    {
        // Looks up the localized strings by index. The index has to be valid for
        // Language.listLanguageData. Only static captions are set here; mail texts pick up the
        // language when the inbox is next rebuilt.
        LanguageData languagedata = Language.listLanguageData[languageIndex];
        // ** Set Button Texts **
        btn_Overview_Text.text = languagedata.menuCompanyOverview_btn_Overview;
        btn_Logistics_Text.text = languagedata.menuCompanyOverview_btn_Logistics;
        btn_Employee_Text.text = languagedata.menuCompanyOverview_btn_Employee;
        btn_Vehicles_Text.text = languagedata.menuCompanyOverview_btn_Vehicles;
        btn_Finance_Text.text = languagedata.menuCompanyOverview_btn_Finances;
        btn_DeleteMail_Text.text = languagedata.menuCompanyOverview_btn_DeleteMail;
        // ** Set Summary texts **
        text_Summary_Caption.text = languagedata.menuCompanyOverview_text_Summary_Caption;
        text_Summary_vehiclesCaption.text = languagedata.menuCompanyOverview_text_Summary_VehiclesCaption;
        text_Summary_trailerCaption.text = languagedata.menuCompanyOverview_text_Summary_TrailerCaption;
        text_Summary_employeesCaption.text = languagedata.menuCompanyOverview_text_Summary_EmployeesCaption;
        text_Summary_liquidityCaption.text = languagedata.menuCompanyOverview_text_Summary_LiquidityCaption;
        text_Summary_creditlineCaption.text = languagedata.menuCompanyOverview_text_Summary_CreditlineCaption;
        text_Summary_liquidityValueName.text = languagedata.menuCompanyOverview_text_Summary_Liquidity_ValueName;
        // ** Set Profile-Settings texts **
        text_ProfileSettings_CompanyCaption.text = languagedata.menuCompanyOverview_text_ProfileSettings_CompanyCaption;
        text_ProfileSettings_OwnerCaption.text = languagedata.menuCompanyOverview_text_ProfileSettings_OwnerCaption;
        text_ProfileSettings_LocationCaption.text = languagedata.menuCompanyOverview_text_ProfileSettings_LocationCaption;
    }
    // *********************************
    public void changeLook()
    {
        // ** Images **
        btn_Close_Image.color = new Color(1f, 1f, 1f, 1f);
        // ** Buttons **
        btn_Close_Text.color = Base.script_Main.UI_color_normal;
        // Resets every menu button text to the normal UI colour. setActiveTextElement calls this
        // before changing focus, so the previous highlight is cleared.
        btn_Overview_Text.color = Base.script_Main.UI_color_normal;
        btn_Logistics_Text.color = Base.script_Main.UI_color_normal;
        btn_Vehicles_Text.color = Base.script_Main.UI_color_normal;
        btn_Employee_Text.color = Base.script_Main.UI_color_normal;
        btn_Finance_Text.color = Base.script_Main.UI_color_normal;

        btn_Close_Text.font = Base.script_Main.UI_Font;

		// Lets Unity's Button colour tint handle hover and press feedback on the section buttons.
		// Each image's GameObject must carry a Button component.
		btn_Overview_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_Logistics_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
	    btn_Vehicles_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
		btn_Employee_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
		btn_Finance_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
	}
// *********************************
    public void show()
    {
        // Pauses gameplay while the menu is open. goBack sets the time scale back to 1. UI still
        // responds because it does not depend on the time scale.
        Time.timeScale = 0f;
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        this.gameObject.SetActive(true);

        // Recomputes the level and the truck, trailer and employee limits from the current
        // reputation, writing them into the profile and nextReachableReputation by reference. This
        // must happen before updateValueDisplay, which reads all of these.
        EcoSystem.getLevelByReputation(Base.Profiles.Reputation,
                                       ref nextReachableReputation,
                                       ref Base.Profiles.level,
                                       ref Base.Profiles.numMaxAllowedTrucks,
                                       ref Base.Profiles.numMaxAllowedTrailer,
                                       ref Base.Profiles.numMaxAllowedEmployees);

        changeLook();
        // Resets focus to Close on every opening and passes it to the input manager on the next
        // line.
        setActiveTextElement(btn_Close_Text, btn_Close_Image, null, null);
        Base.script_Manager_Input.activeTextElement = activeTextElement;

        // Switches the key bindings to this menu's action map. The other menus' show methods are
        // expected to switch it again when they open.
        Keybinding.activateActionMap(ActionMap.Menu_Company_Overview);
        // Rebuilds the inbox from the profile each time the menu opens, so mails received while it
        // was hidden appear.
        createReceivedMailButtons();

        updateValueDisplay();
        text_capital.text = ((int)Base.Profiles.Capital).ToString();

        // Writes a fixed caption string into the program-name label on every show.
        text_programNameAndVersion.text = "SPEDITION ADMINISTRATOR 0.8.3.5";
    }
// *********************************
    public void hide()
    {
        // Only deactivates the object. Time scale, cursor state and action map are left alone, so
        // callers such as goBack or the section switches handle those.
        this.gameObject.SetActive(false);
                       
    }
    // *********************************
    public void moveElementUp()
    {
       
    }
    // *********************************
    public void moveElementDown()
    {
     
    }
	// *********************************
	public void moveElementLeft()
	{
     
    }
    // *********************************
    public void moveElementRight()
    {
      
    }
    // *********************************
    public void btn_Overview_PointerEnter()
    {
        // Each pointer-enter only moves focus. The matching left-click then runs
        // executeActiveTextElement, which relies on the enter having set the element first.
        setActiveTextElement(btn_Overview_Text, btn_Overview_Image, null, null);
    }
    // *********************************
    public void btn_Overview_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }
    // *********************************
    public void btn_Logistics_PointerEnter()
    {
        setActiveTextElement(btn_Logistics_Text, btn_Logistics_Image, null, null);
    }
    // *********************************
    public void btn_Logistics_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }
    // *********************************
    public void btn_Employee_PointerEnter()
    {
        setActiveTextElement(btn_Employee_Text, btn_Employee_Image, null, null);
    }
    // *********************************
    public void btn_Employee_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }
    // *********************************
    public void btn_Vehicles_PointerEnter()
    {
        setActiveTextElement(btn_Vehicles_Text, btn_Vehicles_Image, null, null);
    }
    // *********************************
    public void btn_Vehicles_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }
    // *********************************
    public void btn_Finance_PointerEnter()
    {
        setActiveTextElement(btn_Finance_Text, btn_Finance_Image, null, null);
    }
    // *********************************
    public void btn_Finance_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }
    // *********************************
    public void btn_Close_PointerEnter()
    {
        setActiveTextElement(btn_Close_Text, btn_Close_Image, null, null);
    }
    // *********************************
    public void btn_Close_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }
    // *********************************
    public void btn_Selection_PlayerImage_PointerEnter(int buttonIndex)
    {
    }
    // *********************************
    public void btn_Selection_PlayerImage_PointerLeftClick(int buttonIndex)
    {
        // Stores the picked portrait, which setPlayerTexture also saves, then closes the picker.
        // buttonIndex is the absolute list index assigned by the grid builder.
        setPlayerTexture(buttonIndex);
        subPanel_Portrait.SetActive(false);
    }
    // *********************************
    public void btn_Selection_CompanyImage_PointerEnter(int buttonIndex)
    {
    }
    // *********************************
    public void btn_Selection_CompanyImage_PointerLeftClick(int buttonIndex)
    {
        // Same flow for the company logo. setCompanyTexture additionally starts the company sign
        // callback.
        setCompanyTexture(buttonIndex);
        subPanel_CompanyLogo.SetActive(false);
    }
    // *********************************
    public void btn_ListReceivedMails_ButtonEntry_PointerEnter(int buttonIndex)
    {
        // Focuses mail entry buttonIndex. The index comes from the event script created in
        // createReceivedMailButtons and is valid only until the next rebuild.
        setActiveTextElement(listReceivedMailButtons[buttonIndex].btn_ReceivedMail_Text, listReceivedMailButtons[buttonIndex].btn_ReceivedMail_Image, listReceivedMailButtons[buttonIndex].text_ReceivedMail_SenderName, listReceivedMailButtons[buttonIndex].text_ReceivedMail_Subject);
    }
    // *********************************
    public void btn_ListReceivedMails_ButtonEntry_PointerLeftClick(int buttonIndex)
    {
        executeActiveTextElement(false);
    }
    // *********************************
    public void setActiveTextElement(Text textElement, Image imageElement, Text textElement0, Text textElement1)
    {
        // Ignores focus changes while the internal console is open, so typing into it does not
        // move menu focus.
        if (Base.script_InternalConsole.gameObject.activeInHierarchy == true) return;

        // Clears all highlight colours first, then records the new target both here and in the
        // input manager so both paths share one focus.
        changeLook();
        activeTextElement = textElement;
        Base.script_Manager_Input.activeTextElement = activeTextElement;
    }
    // *********************************
    public void executeActiveTextElement(bool isRightClick)
    {
        // Same console guard as focus changes, so confirm input meant for the console never
        // triggers menu actions.
        if (Base.script_InternalConsole.gameObject.activeInHierarchy == true) return;

        // Dispatches by reference equality on the focused Text. Only one branch can match, because
        // each check compares against a different element, although the checks are not chained
        // with else.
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
        // If the focus is a mail entry, this selects it, marks it read, saves, and rebuilds the
        // inbox so the read icon, background and detail view update. The break stops after the
        // first match, before the rebuild has invalidated the list being looped.
        int listSize = listReceivedMailButtons.Count;
        for (int i = 0; i < listSize; i++)
        {
            if (activeTextElement == listReceivedMailButtons[i].btn_ReceivedMail_Text)
            {
                selectedReceivedMailIndex = i;
                setMailAsRead();
                createReceivedMailButtons();
                break;
            }
        }
    }
    // *********************************
    public void btn_Overview_Click()
    {
       
    }
    // *********************************
    public void btn_Logistics_Click()
    {
        // Each section switch hides this menu and the other company menus and shows exactly one,
        // so only one company panel is active at a time.
        Base.script_Menu_Company_Overview.hide();
        Base.script_Menu_Company_Logistics.show(false);
        Base.script_Menu_Company_Employee.hide();
        Base.script_Menu_Company_Vehicles.hide();
        Base.script_Menu_Company_Finance.hide();
    }
    // *********************************
    public void btn_Employee_Click()
    {
        Base.script_Menu_Company_Overview.hide();
        Base.script_Menu_Company_Logistics.hide();
        Base.script_Menu_Company_Employee.show();
        Base.script_Menu_Company_Vehicles.hide();
        Base.script_Menu_Company_Finance.hide();
    }
    // *********************************
    public void btn_Vehicles_Click()
    {
        Base.script_Menu_Company_Overview.hide();
        Base.script_Menu_Company_Logistics.hide();
        Base.script_Menu_Company_Employee.hide();
        Base.script_Menu_Company_Vehicles.show();
        Base.script_Menu_Company_Finance.hide();
    }
    // *********************************
    public void btn_Finance_Click()
    {
        Base.script_Menu_Company_Overview.hide();
        Base.script_Menu_Company_Logistics.hide();
        Base.script_Menu_Company_Employee.hide();
        Base.script_Menu_Company_Vehicles.hide();
        Base.script_Menu_Company_Finance.show();
    }
    // *********************************
    public void btn_DeleteMail_Click()
    {
        // Only opens the confirmation box when a mail is selected. An empty inbox leaves the index
        // at -1, so nothing happens.
        if (selectedReceivedMailIndex >= 0)
        {
            Base.script_MsgBox_MailDelete.show();
        }
    }
    // *********************************
    public void btn_Summary_show_Vehicles()
    {
        // Opens the vehicles menu, then selects the own-trucks list in it. The show call has to
        // come first so the list switch applies to a visible menu.
        btn_Vehicles_Click();
        Base.script_Menu_Company_Vehicles.showList_OwnTrucks();
    }
    // *********************************
    public void btn_Summary_show_Trailer()
    {
        btn_Vehicles_Click();
        Base.script_Menu_Company_Vehicles.showList_OwnTrailer();
    }
    // *********************************
    public void btn_Summary_show_Employees()
    {
        btn_Employee_Click();
    }
    // *********************************
    public void btn_Summary_show_Finances()
    {
        btn_Finance_Click();
    }
	// *********************************
	public void goBack()
	{
        // Lets the in-game menu run its resume logic, then forces time back to normal speed and
        // hides this panel.
        Base.script_Menu_Ingame.btn_Resume_Click();
		Time.timeScale = 1f;
		hide();
    }
    // *********************************
    public void changeCompanyName_Click()
    {
        // Opens the tablet keyboard with mode 3 and the current company name as its starting text.
        // The keyboard script handles the result.
        Base.script_Menu_VirtualKeyboard_TabletVersion.show(3, Base.Profiles.CompanyName);
    }
    // *********************************
    public void changePlayerName_Click()
    {
        // Same keyboard with mode 4 for the player name.
        Base.script_Menu_VirtualKeyboard_TabletVersion.show(4, Base.Profiles.PlayerName);
    }
    // *********************************
    public void updateValueDisplay()
    {
        // Reads the level and limits that show computed just before, so calling this before show
        // can display stale values.
        text_level.text = "LVL " + Base.Profiles.level.ToString();
        // Guards against dividing by zero. The 0.001 leaves the bar almost empty instead of
        // producing NaN or infinity.
        if (nextReachableReputation == 0)
        {
            repuState.fillAmount = 0.001f;
        }
        else
        {
            // Progress is reputation divided by the next threshold. For example, 450 of 1000 gives
            // 0.45. Values above 1 are clamped by the Image component.
            repuState.fillAmount = (float)Base.Profiles.Reputation / (float)nextReachableReputation;
        }
        // Current counts come from the lengths of the owned lists, and the limits from the profile
        // fields filled by getLevelByReputation.
        int car_value = Base.Profiles.listBoughtTrucks.Count;
        int trailer_value = Base.Profiles.listBoughtTrailer.Count;
        int employees_value = Base.Profiles.listDrivers.Count;
        int car_max_value = Base.Profiles.numMaxAllowedTrucks;
        int trailer_max_value = Base.Profiles.numMaxAllowedTrailer;
        int employees_max_value = Base.Profiles.numMaxAllowedEmployees;

        text_Summary_numVehicles.text = car_value.ToString() + "/" + car_max_value;
        text_Summary_numTrailer.text = trailer_value.ToString() + "/" + trailer_max_value;
        text_Summary_numEmployees.text = employees_value.ToString() + "/" + employees_max_value;

        text_Summary_liquidityValue.text = ((int)Base.Profiles.Capital).ToString() + " €";
        text_ProfileSettings_CompanyName.text = Base.Profiles.CompanyName;
        text_ProfileSettings_OwnerName.text = Base.Profiles.PlayerName;
        text_ProfileSettings_LocationName.text = Base.Profiles.headquarter.name;
        // Indexes the image arrays directly with the saved indices. setPlayerTexture and
        // setCompanyTexture keep those indices within the list ranges.
        rawImage_CompanyLogo.texture = Base.script_Main.Companyimages[Base.Profiles.CompanyImageIndex];
        rawImage_PlayerLogo.texture = Base.script_Main.Playerimages[Base.Profiles.PlayerImageIndex];
        rawImage_HeadquarterLogo.texture = Base.Profiles.headquarter.spriteLogo.texture;
    }
    // *** SPECIAL METHODES ***
    // **************************
    public void createListPlayerImages()
    {
        // Creates a new list each call. Every entry is marked internal with an empty filename and
        // uses the texture at the same position in Playerimages.
        listPlayerImages = new List<PlayerImageItem>();
        int total_num_images = Base.script_Main.Playerimages.Length;
        for (int i = 0; i < total_num_images; i++)
        {
            PlayerImageItem item = new PlayerImageItem();
            item.filename = string.Empty;
            item.isInternal = true;
            item.texture = Base.script_Main.Playerimages[i];
            listPlayerImages.Add(item);
        }
    }
    // **************************
    public void createListCompanyImages()
    {
        // Mirror of the player list for company images, built from Base.script_Main.Companyimages
        // in the same order.
        listCompanyImages = new List<CompanyImageItem>();
        int total_num_images = Base.script_Main.Companyimages.Length;
        for (int i = 0; i < total_num_images; i++)
        {
            CompanyImageItem item = new CompanyImageItem();
            item.filename = string.Empty;
            item.isInternal = true;
            item.texture = Base.script_Main.Companyimages[i];
            listCompanyImages.Add(item);
        }
    }
    // *** PORTRAIT ***
    // *********************************
    private void createPortraitImagesInSubPanel_Portrait(int startColIndex)
    {
        // Negative start columns are treated as 0 before the upper clamp further down.
        if (startColIndex < 0) startColIndex = 0;
        // ** SITZUNG: Clear current childs **
        int num_children = subPanel_Portrait.transform.childCount;
        // Keeps children 0 to 2 of the panel and destroys all later ones, which are the buttons of
        // the previous build. Destroy takes effect at the end of the frame.
        for (int i = 3; i < num_children; i++)
        {
            GameObject.Destroy(subPanel_Portrait.transform.GetChild(i).gameObject);
        }

        // ** Create all items **
        int size = listPlayerImages.Count;
        // Two rows per column and at most 8 columns per page, so a page holds up to 16 images.
        int numCols = 2;
        int maxPerPage = 8;
        float numIterations_dec = (float)size / (float)numCols;
        int numIterations = 0;
        int maxStartColIndex = 0;
        // Computes the column count and the largest allowed start column. For an even size of 20
        // this gives 10 columns and a maximum start of 10-8-1 = 1. For an odd size of 21 it gives
        // 11 columns and a maximum start of 11-8 = 3.
        if (size % numCols == 0)
        {
            numIterations = (int)((float)size / (float)numCols);
            if (numCols > 1)
            {
                maxStartColIndex = numIterations - maxPerPage - 1;
            }
            else
            {
                maxStartColIndex = numIterations - maxPerPage;
            }
        }
        else
        {
            numIterations = (int)((float)size / (float)numCols) + 1;
            maxStartColIndex = numIterations - maxPerPage;
        }
        if (maxStartColIndex < 0) maxStartColIndex = 0;
        // Clamps the requested start column. With 20 images, a request of 5 becomes 1.
        if (startColIndex > maxStartColIndex) startColIndex = maxStartColIndex;

        for (int i = 0; i < numIterations; i++)
        {
            for (int ii = 0; ii < numCols; ii++)
            {
                // Here i is the on-screen column and ii the row. The index is shifted by two per
                // skipped column, so with a start of 1 the first cell shows image 2.
                int index = i * numCols + ii + (startColIndex * numCols);
                // Skips cells past the end of the list or past the page. With a start of 1,
                // anything at index 18 or beyond is dropped, so images 2 to 17 appear in columns 0
                // to 7.
                if ((index < size) && (index < (startColIndex + maxPerPage) * numCols))
                {
                    GameObject item = new GameObject();
                    // Added under the panel after the three kept children, which is what the
                    // clearing loop above relies on.
                    item.transform.parent = subPanel_Portrait.transform;

                    item.AddComponent<CanvasRenderer>();

                    // **  Create references **
                    RawImage rawImage = item.AddComponent<RawImage>();
                    Button tmp_btn = item.AddComponent<Button>();
                    Outline tmp_outline = item.AddComponent<Outline>();

                    // ** Functional scripts **
                    Script_UIEventHandler_Menu_Company_Overview_btn_Selection_PlayerImage tmp_script = item.AddComponent<Script_UIEventHandler_Menu_Company_Overview_btn_Selection_PlayerImage>();
                    // Stores the absolute list index so a click passes the right image to
                    // setPlayerTexture.
                    tmp_script.buttonIndex = index;

                    // ** Create and set colors and stuff **
                    ColorBlock colorBlock;
                    colorBlock = new ColorBlock();
                    colorBlock.normalColor = new Color(0.745f, 0.745f, 0.745f, 0f);
                    colorBlock.highlightedColor = new Color(1f, 1f, 1f, 1f);
                    colorBlock.pressedColor = new Color(0.78f, 0.78f, 0.78f, 1f);

                    tmp_outline.effectColor = new Color(0.2f, 0.2f, 0.2f, 0.43f);
                    tmp_outline.effectDistance = new Vector2(1f, -1f);
                    tmp_outline.useGraphicAlpha = true;
                    
                    // ** Position **
                    float margin = 20f;
                    RectTransform rectTransform = item.GetComponent<RectTransform>();
                    rectTransform.sizeDelta = new Vector2(100, 100);
                    // Cells are 100 units wide with a margin of 20. Column i goes to x = 120·i -
                    // 417 and row ii to y = 57.9 - 120·ii, so cell (0,0) sits at (-417, 57.9) and
                    // (1,1) at (-297, -62.1).
                    rectTransform.localPosition = new Vector3((float)i * 100 + (float)i * margin + (-417), (float)(-57.9f + (float)(ii * 100) + (ii * margin)) * -1, 0f);

                    // ** Texture **
                    rawImage.texture = listPlayerImages[index].texture;
                }
            }
        }
        // Remembers the clamped start so a later rebuild resumes from the same page.
        startColIndex_playerImages = startColIndex;
    }
    // *** PORTRAIT ***
   
    // **************************
    // *** COMPANY IMAGE ***
    private void createCompanyImagesInSubPanel_Company(int startColIndex)
    {
        if (startColIndex < 0) startColIndex = 0;
        // ** SITZUNG: Clear current childs **
        int num_children = subPanel_CompanyLogo.transform.childCount;
        // Same rule as the portrait panel: the first three children stay and later ones are
        // destroyed.
        for (int i = 3; i < num_children; i++)
        {
            GameObject.Destroy(subPanel_CompanyLogo.transform.GetChild(i).gameObject);
        }

        // ** Create all items **
        int size = listCompanyImages.Count;
        int numCols = 2;
        int maxPerPage = 8;
        float numIterations_dec = (float)size / (float)numCols;
        int numIterations = 0;
        int maxStartColIndex = 0;
        // Uses the same column and page arithmetic as the portrait grid. With 20 logos the start
        // is limited to column 1.
        if (size % numCols == 0)
        {
            numIterations = (int)((float)size / (float)numCols);
            if (numCols > 1)
            {
                maxStartColIndex = numIterations - maxPerPage - 1;
            }
            else
            {
                maxStartColIndex = numIterations - maxPerPage;
            }
        }
        else
        {
            numIterations = (int)((float)size / (float)numCols) + 1;
            maxStartColIndex = numIterations - maxPerPage;
        }
        if (maxStartColIndex < 0) maxStartColIndex = 0;
        if (startColIndex > maxStartColIndex) startColIndex = maxStartColIndex;

        for (int i = 0; i < numIterations; i++)
        {
            for (int ii = 0; ii < numCols; ii++)
            {
                // Same absolute indexing and page cap as the portrait grid, so indices line up
                // with listCompanyImages.
                int index = i * numCols + ii + (startColIndex * numCols);
                if ((index < size) && (index < (startColIndex + maxPerPage) * numCols))
                {
                    GameObject item = new GameObject();
                    item.transform.parent = subPanel_CompanyLogo.transform;

                    item.AddComponent<CanvasRenderer>();

                    // **  Create references **
                    RawImage rawImage = item.AddComponent<RawImage>();
                    Button tmp_btn = item.AddComponent<Button>();
                    Outline tmp_outline = item.AddComponent<Outline>();

                    // ** Functional scripts **
                    Script_UIEventHandler_Menu_Company_Overview_btn_Selection_CompanyImage tmp_script = item.AddComponent<Script_UIEventHandler_Menu_Company_Overview_btn_Selection_CompanyImage>();
                    // The company-image event script reports this index to setCompanyTexture on
                    // click.
                    tmp_script.buttonIndex = index;

                    // ** Create and set colors and stuff **
                    ColorBlock colorBlock;
                    colorBlock = new ColorBlock();
                    colorBlock.normalColor = new Color(0.745f, 0.745f, 0.745f, 0f);
                    colorBlock.highlightedColor = new Color(1f, 1f, 1f, 1f);
                    colorBlock.pressedColor = new Color(0.78f, 0.78f, 0.78f, 1f);

                    tmp_outline.effectColor = new Color(0.2f, 0.2f, 0.2f, 0.43f);
                    tmp_outline.effectDistance = new Vector2(1f, -1f);
                    tmp_outline.useGraphicAlpha = true;

                    // ** Position **
                    float margin = 20f;
                    RectTransform rectTransform = item.GetComponent<RectTransform>();
                    rectTransform.sizeDelta = new Vector2(100, 100);
                    // Uses the same placement formula as the portraits, so both pickers share one
                    // layout.
                    rectTransform.localPosition = new Vector3((float)i * 100 + (float)i * margin + (-417), (float)(-57.9f + (float)(ii * 100) + (ii * margin)) * -1, 0f);

                    // ** Texture **
                    rawImage.texture = listCompanyImages[index].texture;
                }
            }
        }
        // Stores the clamped start column for the company grid.
        startColIndex_companyImages = startColIndex;
    }
    // *** COMPANY IMAGE ***
   
    // *** Set player or company images ***
    // *********************************
    public void setPlayerTexture(int imageIndex)
    {
        int size = listPlayerImages.Count;
        // Wraps out-of-range indices instead of failing. With 10 images, 10 becomes 0 and -1
        // becomes 9. An empty list would still fail at the lookup below.
        if (imageIndex >= size) imageIndex = 0;
        if (imageIndex < 0) imageIndex = listPlayerImages.Count - 1;
        rawImage_PlayerLogo.texture = listPlayerImages[imageIndex].texture;
        // Persists the choice straight away, so closing the menu does not need a separate save.
        Base.Profiles.PlayerImageIndex = imageIndex;
        Base.Profiles.save();
    }
    // *********************************
    public void setCompanyTexture(int imageIndex)
    {
        int size = listCompanyImages.Count;
        // Same wrap-around rule as the portrait: past the end goes to the first logo, below zero
        // goes to the last.
        if (imageIndex >= size) imageIndex = 0;
        if (imageIndex < 0) imageIndex = listCompanyImages.Count - 1;
        rawImage_CompanyLogo.texture = listCompanyImages[imageIndex].texture;
        Base.Profiles.CompanyImageIndex = imageIndex;
        Base.Profiles.save();

        // ** Set the company logo for other images in internal company list **
        CompanySignCallbackHelper.startCallback();
    }
    // *********************************
    public void showSubPanel_Portrait()
    {
        // Opening one picker closes the other, so at most one overlay covers the panel.
        subPanel_Portrait.SetActive(true);
        subPanel_CompanyLogo.SetActive(false);
    }
    // *********************************
    public void showSubPanel_CompanyLogo()
    {
        subPanel_CompanyLogo.SetActive(true);
        subPanel_Portrait.SetActive(false);
    }
    // *********************************
    // *** LIST MAILS ***
    private void createReceivedMailButtons()
    {
        // Reads the current language for the assignment summary labels built into company mail
        // texts.
        int language_index = GameHelper.Language.getCurrentLanguageIndex();
        LanguageData languagedata = Language.listLanguageData[language_index];

        // ** Clear Buttons **
        int num_children = content_ListReceivedMails.transform.childCount;
        // Removes the old entries from the scroll content. Destroy is deferred until the end of
        // the frame, but the bookkeeping list is emptied immediately below.
        for (int i = 0; i < num_children; i++)
        {
            GameObject.Destroy(content_ListReceivedMails.transform.GetChild(i).gameObject);
        }

        // Empties the list so that positions again match listReceivedMails indices.
        while (listReceivedMailButtons.Count > 0)
        {
            listReceivedMailButtons.RemoveAt(0);
        }

        // ** Get total number of received mails (not all must be active) **
        int totalListEntries = Base.Profiles.listReceivedMails.Count;

        // ** Hide texts in mail view when no mails are received yet **
        if (totalListEntries == 0)
        {
            // With no mails, the detail block is hidden and the selection is set to -1, which
            // disables delete, mark-read and the detail fill below.
            selectedMailBlock_Sender.gameObject.SetActive(false);
            selectedMailBlock_CompanyLogo.SetActive(false);
            selectedMailBlock_Subject.gameObject.SetActive(false);
            selectedMailBlock_Message.gameObject.SetActive(false);
            selectedReceivedMailIndex = -1;
        }
        else
        {
            selectedMailBlock_Sender.gameObject.SetActive(true);
            selectedMailBlock_CompanyLogo.SetActive(true);
            selectedMailBlock_Subject.gameObject.SetActive(true);
            selectedMailBlock_Message.gameObject.SetActive(true);
        }

        // ** Create all buttons **
        for (int i = 0; i < totalListEntries; i++)
        {
            ReceivedMail receivedMail = Base.Profiles.listReceivedMails[i];
            bool isUnread = receivedMail.isUnread;
            bool useCompany = receivedMail.useCompany;
            Company company = receivedMail.company;
            // ** Get respective mail via reference **
            Mail mail = Base.Profiles.listReceivedMails[i].mail;

            // **************
            // *** Create ***
            // **************
            GameObject newItem = (GameObject)UnityEngine.Object.Instantiate(GameHelper.Base.script_Main.Menu_Company_Overview_ReceivedMailEntry, new Vector3(0f, 0f, 0f), Quaternion.identity, content_ListReceivedMails);
            // Attaches the click and hover handler to child 8 of the entry prefab. The child
            // indices used in this loop (1, 3, 5, 6, 7 and 8) depend on the prefab's hierarchy
            // order.
            Script_UIEventHandler_Menu_Company_Overview_btn_ListReceivedMails_ButtonEntry btn_Script_UIEventSystem = newItem.transform.GetChild(8).gameObject.AddComponent<Script_UIEventHandler_Menu_Company_Overview_btn_ListReceivedMails_ButtonEntry>();

            // ** Set Position **
            RectTransform rectTransform = newItem.GetComponent<RectTransform>();
            rectTransform.pivot = new Vector2(0, 0);
            rectTransform.anchorMin = new Vector2(0f, 1f); // (0f, 1f) ---> means top left ---> but this attribute MUST be set AFTER object instantiation, otherwise RectTransform.localPosition will handled wrong
            rectTransform.anchorMax = new Vector2(0f, 1f);
            float fixOffset = 0f;
            // Stacks entries downward from the start offset. For example, with an offset of 10,
            // height 60 and gap 4, entry 2 lands at y = 10 - 128 = -118.
            rectTransform.localPosition = new Vector3(1.2f, ListReceivedMails_ButtonEntry_StartYOffset + (i * ListReceivedMails_ButtonEntry_Height + (i * ListReceivedMails_ButtonEntry_YGap)) * -1 - fixOffset, 0f);

            listReceivedMailButtons.Add(new ReceivedMailButtons());
            btn_Script_UIEventSystem.buttonIndex = i;
            listReceivedMailButtons[listReceivedMailButtons.Count - 1].buttonIndex = i;
            // Stores the mail id so the detail view can fetch the Mail through
            // EcoSystem.getMailByID later.
            listReceivedMailButtons[listReceivedMailButtons.Count - 1].mailID = mail.id;
            listReceivedMailButtons[listReceivedMailButtons.Count - 1].btn_ReceivedMail_Image = newItem.GetComponent<Image>();
            listReceivedMailButtons[listReceivedMailButtons.Count - 1].btn_ReceivedMail_Text = newItem.transform.GetChild(8).transform.GetChild(0).gameObject.GetComponent<Text>();
            listReceivedMailButtons[listReceivedMailButtons.Count - 1].text_ReceivedMail_SenderName = newItem.transform.GetChild(3).gameObject.GetComponent<Text>();
            listReceivedMailButtons[listReceivedMailButtons.Count - 1].text_ReceivedMail_Subject = newItem.transform.GetChild(5).gameObject.GetComponent<Text>();
            listReceivedMailButtons[listReceivedMailButtons.Count - 1].mailState_Read = newItem.transform.GetChild(6).gameObject;
            listReceivedMailButtons[listReceivedMailButtons.Count - 1].mailState_Unread = newItem.transform.GetChild(7).gameObject;
            listReceivedMailButtons[listReceivedMailButtons.Count - 1].mail_activeBG = newItem.transform.GetChild(1).GetComponent<Image>();
            // Unread mails show the unread icon on a darker 0.7 grey, read ones the read icon on a
            // 0.85 grey. The selected entry is later lifted to 0.95.
            if (isUnread)
            {
                listReceivedMailButtons[listReceivedMailButtons.Count - 1].mailState_Read.SetActive(false);
                listReceivedMailButtons[listReceivedMailButtons.Count - 1].mailState_Unread.SetActive(true);
                listReceivedMailButtons[listReceivedMailButtons.Count - 1].mail_activeBG.color = new Color(0.7f, 0.7f, 0.7f, 1f);
            }
            else
            {
                listReceivedMailButtons[listReceivedMailButtons.Count - 1].mailState_Read.SetActive(true);
                listReceivedMailButtons[listReceivedMailButtons.Count - 1].mailState_Unread.SetActive(false);
                listReceivedMailButtons[listReceivedMailButtons.Count - 1].mail_activeBG.color = new Color(0.85f, 0.85f, 0.85f, 1f);
            }
            // Company mails show the company's name as sender, other mails the sender name stored
            // in the mail.
            if (useCompany == false)
            {
                listReceivedMailButtons[listReceivedMailButtons.Count - 1].text_ReceivedMail_SenderName.text = receivedMail.mail.senderName;
            }
            else
            {
                listReceivedMailButtons[listReceivedMailButtons.Count - 1].text_ReceivedMail_SenderName.text = receivedMail.company.name;
            }
            listReceivedMailButtons[listReceivedMailButtons.Count - 1].text_ReceivedMail_Subject.text = receivedMail.mail.subject;
        }

        // ** Set First active if exist **
        if ((Base.Profiles.listReceivedMails.Count > 0) && (selectedReceivedMailIndex < 0))
        {
            selectedReceivedMailIndex = 0;
        }

        if (selectedReceivedMailIndex >= 0)
        {
            // Assumes the selection is below the entry count. deleteMail and the click path keep
            // it in range by clamping to the last index.
            listReceivedMailButtons[selectedReceivedMailIndex].mail_activeBG.color = new Color(0.95f, 0.95f, 0.95f, 1f);
            // ** Show mail **
            int mailID = listReceivedMailButtons[selectedReceivedMailIndex].mailID;
            Mail mail = EcoSystem.getMailByID(mailID);

            // Plain mails take their logo from mailSenderSprites by the mail's senderImageIndex.
            // Company mails use the company's own sprite logo.
            if (Base.Profiles.listReceivedMails[selectedReceivedMailIndex].useCompany == false)
            {
                selectedMailBlock_Sender.text = mail.senderName;
                selectedMailBlock_CompanyLogo.SetActive(true);
                int company_imageIndex = Base.Profiles.listReceivedMails[selectedReceivedMailIndex].mail.senderImageIndex;
                selectedMailBlock_CompanyLogo.GetComponent<Image>().sprite = Base.script_Main.mailSenderSprites[company_imageIndex];
            }
            else
            {
                selectedMailBlock_Sender.text = Base.Profiles.listReceivedMails[selectedReceivedMailIndex].company.name;
                selectedMailBlock_CompanyLogo.SetActive(true);
                selectedMailBlock_CompanyLogo.GetComponent<Image>().sprite = Base.Profiles.listReceivedMails[selectedReceivedMailIndex].company.spriteLogo;
            }
            selectedMailBlock_Subject.text = mail.subject;
            if (Base.Profiles.listReceivedMails[selectedReceivedMailIndex].useCompany == false)
            {
                selectedMailBlock_Message.text = mail.message;
            }
            else
            {
                // Company mails append an assignment summary built from the stored amounts and the
                // name of the good, using localized captions.
                int moneyToEarn = Base.Profiles.listReceivedMails[selectedReceivedMailIndex].moneyToEarn;
                int moneyDeduction = Base.Profiles.listReceivedMails[selectedReceivedMailIndex].moneyDeduction;
                int finalMoneyToEarn = Base.Profiles.listReceivedMails[selectedReceivedMailIndex].finalMoneyToEarn;
                // Mails with id 2 get the contract-penalty caption with moneyToEarn. All others
                // get price, deduction and final amount lines.
                if (Base.Profiles.listReceivedMails[selectedReceivedMailIndex].mail.id != 2)
                {
                    selectedMailBlock_Message.text = mail.message +
                                                     "\n\n" + languagedata.msgboxAssignmentSummary_text_Caption + ":\n\n'" + Base.Profiles.listReceivedMails[selectedReceivedMailIndex].good.name + "'\n\n" +
                                                     languagedata.msgboxAssignmentSummary_text_Price + ": " + moneyToEarn + " Euro\n" +
                                                     languagedata.msgboxAssignmentSummary_text_PriceDeduction + ": " + moneyDeduction + " Euro\n" +
                                                     languagedata.msgboxAssignmentSummary_text_PriceFinal + ": " + finalMoneyToEarn + " Euro";
                }
                else
                {
                    selectedMailBlock_Message.text = mail.message + "\n\n" + languagedata.msgboxAssignmentSummary_text_Caption + ":\n\n'" + Base.Profiles.listReceivedMails[selectedReceivedMailIndex].good.name + "'\n\n" +
                                             languagedata.msgboxAbortAssignment_text_ContractPenalty + ": " + moneyToEarn + " Euro";
                }
            }
        }

        // Keeps the -1 convention when the list ended up empty.
        if (listReceivedMailButtons.Count == 0) selectedReceivedMailIndex = -1;

        // Shows unread over total, for example "2/7".
        numUnreadMails.text = getNumUnreadMails() + "/" + Base.Profiles.listReceivedMails.Count;
        // Sizes the scroll content to fit all entries. For example, 3 entries with height 60, gap
        // 4 and offset 10 give 202. The width is fixed at 538.
        content_ListReceivedMails.sizeDelta = new Vector2(538, (listReceivedMailButtons.Count * (ListReceivedMails_ButtonEntry_Height + ListReceivedMails_ButtonEntry_YGap)) + ListReceivedMails_ButtonEntry_StartYOffset);
        // Resets all button text colours after the rebuild.
        changeLook();
    }
    // *********************************
    public void deleteMail()
    {
        // ** If not empty list **
        if (selectedReceivedMailIndex >= 0)
        {
            // Removes the selected mail and saves at once. The inbox is not rebuilt here, so the
            // caller has to refresh the list.
            Base.Profiles.listReceivedMails[selectedReceivedMailIndex] = null;
            Base.Profiles.listReceivedMails.RemoveAt(selectedReceivedMailIndex);
            Base.Profiles.save();
            // Keeps the selection valid after removal. With 3 mails and index 2 selected, the
            // index becomes 1. When the last remaining mail is deleted, the count is 0 and the
            // index becomes -1.
            if (selectedReceivedMailIndex >= Base.Profiles.listReceivedMails.Count)
            {
                selectedReceivedMailIndex = Base.Profiles.listReceivedMails.Count - 1;
            }
        }
    }
    // *********************************
    public void setMailAsRead()
    {
        if (selectedReceivedMailIndex >= 0)
        {
            // Marks only the selected mail and saves. The executeActiveTextElement path rebuilds
            // the inbox right after to show the new state.
            Base.Profiles.listReceivedMails[selectedReceivedMailIndex].isUnread = false;
            Base.Profiles.save();
        }
    }
    // *********************************
    public int getNumUnreadMails()
    {
        // Counts entries flagged unread across the whole received list, for the unread/total
        // label.
        int num_unread = 0;
        int total_num_mails = Base.Profiles.listReceivedMails.Count;
        for (int i = 0; i < total_num_mails; i++)
        {
            if (Base.Profiles.listReceivedMails[i].isUnread == true)
            {
                num_unread++;
            }
        }
        return num_unread;
    }
    // *** LIST MAILS ***
}
// ******************************************
