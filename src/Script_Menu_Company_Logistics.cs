/*
 * Runs the logistics page of the company menu as one MonoBehaviour that registers itself in Base
 * on Awake and survives scene loads. Hovering a button or slot only records it as the active text
 * element, and a click then runs executeActiveTextElement, which compares that element against
 * every known button by reference and runs the matching action. The pages, the selected driver,
 * company, headquarter and trailer live in fields, so show(true) can redraw the same view after a
 * message box returns. Moves and aborts act on Base.Profiles.listDrivers[driverIndex], and offers
 * come from EcoSystem.listCompanies[selectedCompanyIndex]. Map markers sit in four lists of
 * GameObjects that updateCompanyPOIsAndPlayerPOIAndEmployeePOI refreshes.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GameHelper;
using GameHelper.Economy;
using GamePlay;

/// <summary>
/// Logistics page of the company menu: the world map with its company, headquarter, trailer and
/// employee markers, the offers of the company clicked on the map, the headquarter and
/// standalone-trailer jobs, and the paged list of the selected driver's accepted assignments with
/// move up/down and abort. It opens the Accept/Abort assignment message boxes.
/// </summary>
public class Script_Menu_Company_Logistics : MonoBehaviour
{
    public Text text_Title;
    /// <summary>
    /// Written every frame by Update from the sky's hour, as HH:MM.
    /// </summary>
    public Text text_time;
    /// <summary>
    /// Set only in show, so it holds the capital as it was when the screen opened, with the
    /// fraction cut off.
    /// </summary>
    public Text text_capital;
    public Text text_programNameAndVersion;

    // Panels, switched by the world-map markers
    public GameObject goAvailableAssignments;
    /// <summary>
    /// Activated only through showAcceptedAssignmentButtons when its showPanel argument is true.
    /// Nothing in this class deactivates it.
    /// </summary>
    public GameObject goAcceptedAssignments;
    public GameObject goHeadquarterAssignments;
    public GameObject goStandaloneTrailerAssignments;
    /// <summary>
    /// The inner panel of goAvailableAssignments. show(true) redraws its page only when both it and
    /// goAvailableAssignments are active.
    /// </summary>
    public GameObject panel_AvailableAssignments;
    /// <summary>
    /// Shown by showWarning and hidden by hide_Warning, or by show(false).
    /// </summary>
    public GameObject goWarning;
    public Text warning_Text;

    /// <summary>
    /// Its option indices match Base.Profiles.listDrivers, because show rebuilds the options from
    /// that list in order. That is why the dropdown's value can be used as driverIndex directly.
    /// </summary>
    public Dropdown dropdown_Drivers;

    // Buttons
    public Image btn_Close_Image;
    public Image btn_Overview_Image;
    public Image btn_Logistics_Image;
    public Image btn_Employee_Image;
    public Image btn_Vehicles_Image;
    public Image btn_Finance_Image;
    public Image btn_AvailableAssignment_Previous_Image;
    public Image btn_AvailableAssignment_Next_Image;
    public Image btn_AcceptedAssignment_Previous_Image;
    public Image btn_AcceptedAssignment_Next_Image;

    public Text btn_Close_Text;
    public Text btn_Overview_Text;
    public Text btn_Logistics_Text;
    public Text btn_Employee_Text;
    public Text btn_Vehicles_Text;
    public Text btn_Finance_Text;
    public Text btn_AvailableAssignment_Previous_Text;
    public Text btn_AvailableAssignment_Next_Text;
    public Text btn_AcceptedAssignment_Previous_Text;
    public Text btn_AcceptedAssignment_Next_Text;

    public Text text_AvailableAssignment_Title;
    public Text text_AcceptedAssignment_Title;

    // The rows are fixed slots of the screen; a page shows as many entries as there are slots.
    public AvailableAssignmentButtons[] listAvailableAssignmentButtons;
    /// <summary>
    /// Slot i of a page stands for entry page * Length + i. Drawing and executing a click use the
    /// same formula and the same page counter, so the two must stay in step.
    /// </summary>
    public AcceptedAssignmentButtons[] listAcceptedAssignmentButtons;
    /// <summary>
    /// A single fixed slot filled by showHeadquarterAssignmentButton. Its click opens the accept
    /// box for selectedHeadquarter.
    /// </summary>
    public HeadquarterAssignmentButtons headquarterAssignmentButtons;
    public StandaloneTrailerAssignmentButtons standaloneTrailerAssignmentButtons;

    /// <summary>
    /// Index into Base.Profiles.listDrivers. Driver 0 is the player, as the employee markers skip
    /// him. show resets it to 0 when it points past the list.
    /// </summary>
    [HideInInspector]
    public int driverIndex = 0;
    /// <summary>
    /// Index into EcoSystem.listCompanies whose offers the available page shows. Nothing in this
    /// class changes it.
    /// </summary>
    [HideInInspector]
    public int selectedCompanyIndex = 0;

    /// <summary>
    /// Compared by reference in executeActiveTextElement, and mirrored to Base.script_Manager_Input
    /// by setActiveTextElement.
    /// </summary>
    [HideInInspector]
    public Text activeTextElement;

    /// <summary>
    /// Both counters are stored only after clampPage, so Previous and Next always step from a page
    /// that holds entries. Previous on page 0 asks for -1 and is clamped back to 0.
    /// </summary>
    private int currentPage_AvailableAssignment = 0;
    private int currentPage_AcceptedAssignment = 0;
    /// <summary>
    /// Remembered from the last showHeadquarterAssignmentButton and handed to the accept box when
    /// its slot is executed.
    /// </summary>
    private Headquarter selectedHeadquarter;
    /// <summary>
    /// Stays -1 until showStandaloneTrailerAssignmentButton stores a bought trailer index.
    /// </summary>
    private int selectedBoughtTrailerIndex = -1;

    /// <summary>
    /// Markers are kept by position: company i, the single headquarter at 0, bought trailer i, and
    /// employee i for driver i + 1. An entry can be null or a destroyed object, in which case
    /// placePOI rebuilds it.
    /// </summary>
    private List<GameObject> listCompanyPOIs = new List<GameObject>();
    private List<GameObject> listHeadquarterPOIs = new List<GameObject>();
    private List<GameObject> listTrailerPOIs = new List<GameObject>();
    private List<GameObject> listEmployeePOIs = new List<GameObject>();

    void Awake()
    {
        // The menu survives scene loads and registers itself, so the markers and message boxes
        // reach it through Base.
        DontDestroyOnLoad(this.gameObject);

        Base.script_Menu_Company_Logistics = this;

        // Subscribed once; the handler rewrites every title and caption from the chosen language's
        // LanguageData.
        Language.OnLanguageChanged += OnLanguageChanged;

        // Each slot gets its pointer handler, which reports the slot index to this menu.
        for (int i = 0; i < listAvailableAssignmentButtons.Length; i++)
        {
            // The handler's buttonIndex is the slot, not the entry; the page offset is added only
            // when a click is executed.
            listAvailableAssignmentButtons[i].btn_Assignment_Image.gameObject.AddComponent<Script_UIEventHandler_Menu_Company_Logistics_btn_AvailableAssignmentButton>().buttonIndex = i;
        }
        for (int i = 0; i < listAcceptedAssignmentButtons.Length; i++)
        {
            AcceptedAssignmentButtons buttons = listAcceptedAssignmentButtons[i];
            buttons.btn_Assignment_Image.gameObject.AddComponent<Script_UIEventHandler_Menu_Company_Logistics_btn_AcceptedAssignmentButton>().buttonIndex = i;
            buttons.btn_MoveItemUp.gameObject.AddComponent<Script_UIEventHandler_Menu_Company_Logistics_btn_AcceptedAssignmentButton_MoveUp>().buttonIndex = i;
            buttons.btn_MoveItemDown.gameObject.AddComponent<Script_UIEventHandler_Menu_Company_Logistics_btn_AcceptedAssignmentButton_MoveDown>().buttonIndex = i;
            buttons.btn_Abort.gameObject.AddComponent<Script_UIEventHandler_Menu_Company_Logistics_btn_AcceptedAssignmentButton_Abort>().buttonIndex = i;
        }
        // These two fields are GameObjects, so the handler goes on them directly. The headquarter
        // or trailer the handler reports is set later by the show...Button methods.
        headquarterAssignmentButtons.clickButton.AddComponent<Script_UIEventHandler_Menu_Company_Logistics_btn_HeadquarterAssignmentButton>();
        standaloneTrailerAssignmentButtons.clickButton.AddComponent<Script_UIEventHandler_Menu_Company_Logistics_btn_StandaloneTrailerAssignmentButton>();

        // Reads colour and font from Base.script_Main, so Script_Main must already be registered
        // when this Awake runs.
        changeLook();
        // Fills the captions once for the current language; later changes arrive through the event
        // subscribed above.
        OnLanguageChanged(Language.getCurrentLanguageIndex());

        // Close starts as the active element, so an execute with no hover before it calls goBack.
        setActiveTextElement(btn_Close_Text);

        // The menu starts hidden; hide also turns off the world map and its camera when they
        // exist.
        this.hide();
    }

    void Update()
    {
        // Without a sky dome or its TOD_Sky component the clock keeps its last text. The clock
        // still advances while show has set timeScale to 0, because Update runs regardless of the
        // time scale.
        if (Base.SkyDome != null)
        {
            TOD_Sky sky = Base.SkyDome.GetComponent<TOD_Sky>();
            if (sky != null)
            {
                // 13.75 shows as 13:45; a rounded 60 is held at 59.
                int hour = (int)sky.Cycle.Hour;
                int minute = Mathf.Min((int)Mathf.Round(60 * (sky.Cycle.Hour - hour)), 59);
                text_time.text = string.Format("{0:00}", hour) + ":" + string.Format("{0:00}", minute);
            }
        }
    }

    public void OnLanguageChanged(int languageIndex)
    {
        // languageIndex must be a valid index into Language.listLanguageData; it is not checked
        // here.
        LanguageData languageData = Language.listLanguageData[languageIndex];

        text_Title.text = languageData.menuCompanyLogistics_text_Title;
        btn_Overview_Text.text = languageData.menuCompanyLogistics_btn_Overview;
        btn_Logistics_Text.text = languageData.menuCompanyLogistics_btn_Logistics;
        btn_Employee_Text.text = languageData.menuCompanyLogistics_btn_Employee;
        btn_Vehicles_Text.text = languageData.menuCompanyLogistics_btn_Vehicles;
        btn_Finance_Text.text = languageData.menuCompanyLogistics_btn_Finances;

        text_AvailableAssignment_Title.text = languageData.menuCompanyLogistics_text_AvailableAssignment_Title;
        btn_AvailableAssignment_Previous_Text.text = languageData.menuCompanyLogistics_btn_AvailableAssignment_Previous;
        btn_AvailableAssignment_Next_Text.text = languageData.menuCompanyLogistics_btn_AvailableAssignment_Next;
        text_AcceptedAssignment_Title.text = languageData.menuCompanyLogistics_text_AcceptedAssignment_Title;
        btn_AcceptedAssignment_Previous_Text.text = languageData.menuCompanyLogistics_btn_AcceptedAssignment_Previous;
        btn_AcceptedAssignment_Next_Text.text = languageData.menuCompanyLogistics_btn_AcceptedAssignment_Next;
        headquarterAssignmentButtons.text_AssignmentTitle.text = languageData.menuCompanyLogistics_text_HeadquarterAssignment_Title;
        standaloneTrailerAssignmentButtons.text_AssignmentTitle.text = languageData.menuCompanyLogistics_text_StandaloneTrailerAssignment_Title;
    }

    /// <summary>
    /// Resets every button to the normal colour, so no highlight from an earlier selection stays.
    /// </summary>
    public void changeLook()
    {
        // Close is in this list, but its image is not in the image list below; the close image is
        // set back to white instead.
        Text[] texts = { btn_Close_Text, btn_Overview_Text, btn_Logistics_Text, btn_Employee_Text, btn_Vehicles_Text, btn_Finance_Text,
            btn_AvailableAssignment_Previous_Text, btn_AvailableAssignment_Next_Text, btn_AcceptedAssignment_Previous_Text, btn_AcceptedAssignment_Next_Text };
        foreach (Text text in texts)
        {
            text.color = Base.script_Main.UI_color_normal;
            text.font = Base.script_Main.UI_Font;
        }

        Image[] images = { btn_Overview_Image, btn_Logistics_Image, btn_Employee_Image, btn_Vehicles_Image, btn_Finance_Image,
            btn_AvailableAssignment_Previous_Image, btn_AvailableAssignment_Next_Image, btn_AcceptedAssignment_Previous_Image, btn_AcceptedAssignment_Next_Image };
        foreach (Image image in images)
        {
            // With ColorTint, each Button tints its own image on hover and press, so this code
            // never colours those images itself.
            image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        }
        btn_Close_Image.color = new Color(1f, 1f, 1f);
    }

    /// <summary>
    /// keepView is true when a message box hands back to this screen: the open panels and pages
    /// stay. Otherwise the screen opens with only the accepted assignments shown.
    /// </summary>
    public void show(bool keepView)
    {
        // A timeScale of 0 holds time-scaled game updates while the menu is open; goBack sets it
        // back to 1.
        Time.timeScale = 0f;
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;

        this.gameObject.SetActive(true);
        if (Base.script_Worldmap != null) Base.script_Worldmap.gameObject.SetActive(true);
        if (Base.worldmapCamera != null) Base.worldmapCamera.SetActive(true);

        changeLook();
        setActiveTextElement(btn_Close_Text);
        Keybinding.activateActionMap(ActionMap.Menu_Company_Logistics);

        // The cast drops the fraction; for example, 1234.9 shows as 1234.
        text_capital.text = ((int)Base.Profiles.Capital).ToString();
        text_programNameAndVersion.text = "SPEDITION ADMINISTRATOR " + 0 + "." + 8 + "." + 3 + "." + 5;

        // A fired driver can leave the index past the end of the list.
        if (driverIndex >= Base.Profiles.listDrivers.Count) driverIndex = 0;
        // The options are rebuilt on every opening, so a change to the driver list since the last
        // opening shows up.
        dropdown_Drivers.options.Clear();
        for (int i = 0; i < Base.Profiles.listDrivers.Count; i++)
        {
            dropdown_Drivers.options.Add(new Dropdown.OptionData());
            dropdown_Drivers.options[i].text = Base.Profiles.listDrivers[i].name;
        }
        // RefreshShownValue makes the caption show the option at value after the options list was
        // replaced.
        dropdown_Drivers.value = driverIndex;
        dropdown_Drivers.RefreshShownValue();

        if (!keepView)
        {
            goAvailableAssignments.SetActive(false);
            goHeadquarterAssignments.SetActive(false);
            goStandaloneTrailerAssignments.SetActive(false);
            hide_Warning();
            // Only the accepted page is reset. currentPage_AvailableAssignment stays and is
            // clamped the next time the available panel draws.
            currentPage_AcceptedAssignment = 0;
        }
        else if (goAvailableAssignments.activeSelf && panel_AvailableAssignments.activeSelf)
        {
            // Redraws the remembered page, which clampPage pulls back if the list got shorter; for
            // example, 3 entries on 3 slots turn page 1 into 0.
            showAvailableAssignmentButtons(currentPage_AvailableAssignment);
        }

        // With keepView false the accepted panel is opened on page 0. With keepView true it keeps
        // its page and its open or closed state.
        showAcceptedAssignmentButtons(currentPage_AcceptedAssignment, !keepView);
    }

    /// <summary>
    /// Only deactivates objects. Pages and selections stay in their fields for the next show.
    /// </summary>
    public void hide()
    {
        this.gameObject.SetActive(false);
        if (Base.script_Worldmap != null) Base.script_Worldmap.gameObject.SetActive(false);
        if (Base.worldmapCamera != null) Base.worldmapCamera.SetActive(false);
    }

    public void goBack()
    {
        // The ingame menu's resume runs first; the timescale is then set to 1 so the game is never
        // left paused.
        Base.script_Menu_Ingame.btn_Resume_Click();
        Time.timeScale = 1f;

        this.hide();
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

    /// <summary>
    /// The driver chosen in the dropdown is the one whose assignments are shown and given.
    /// </summary>
    public void valueChanged_Dropdown_Drivers()
    {
        // Paging restarts at 0 because the new driver's list may be shorter, and the panel is
        // opened as well.
        driverIndex = dropdown_Drivers.value;
        showAcceptedAssignmentButtons(0, true);
    }

    public void showWarning(Warning warning)
    {
        LanguageData languageData = Language.listLanguageData[Language.getCurrentLanguageIndex()];

        // The three checks are independent ifs. A warning that none of them matches leaves the
        // earlier text but still shows the box.
        if (warning == Warning.SelectedDriverHasNoTruck) warning_Text.text = languageData.menuCompanyLogistics_text_Warning_SelectedDriverHasNoTruck;
        if (warning == Warning.CompanyHasNoAvailalableAssignments) warning_Text.text = languageData.menuCompanyLogistics_text_Warning_CompanyHasNoAvailalableAssignments;
        if (warning == Warning.SemiTruckSelectedButNoTrailer) warning_Text.text = languageData.menuCompanyLogistics_text_Warning_SemiTruckSelectedButNoTrailer;

        goWarning.SetActive(true);
    }

    public void hide_Warning()
    {
        goWarning.SetActive(false);
    }

    public void hide_PanelAvailableAssignments()
    {
        panel_AvailableAssignments.SetActive(false);
    }

    /// <summary>
    /// Clamps page to the pages that hold entries; e.g. 7 entries on 3 slots give pages 0 to 2.
    /// </summary>
    private int clampPage(int page, int entryCount, int slotCount)
    {
        // With no entries or no slots there is a single page, 0. For example, 6 entries on 3 slots
        // give (6 - 1) / 3 = 1, so pages 0 and 1.
        int lastPage = (entryCount > 0 && slotCount > 0) ? (entryCount - 1) / slotCount : 0;
        return Mathf.Clamp(page, 0, lastPage);
    }

    /// <summary>
    /// Shows one page of the offers that the click on the map generated for the selected company.
    /// </summary>
    public void showAvailableAssignmentButtons(int page)
    {
        // selectedCompanyIndex must be valid in EcoSystem.listCompanies.
        List<AvailableAssignment> list = EcoSystem.listCompanies[selectedCompanyIndex].listOfAvailableAssignments;
        int slotCount = listAvailableAssignmentButtons.Length;
        // The clamped page is written to the field and also to the parameter that the loop below
        // uses.
        currentPage_AvailableAssignment = page = clampPage(page, list.Count, slotCount);

        panel_AvailableAssignments.SetActive(true);

        for (int i = 0; i < slotCount; i++)
        {
            AvailableAssignmentButtons buttons = listAvailableAssignmentButtons[i];
            // For example, page 2 on 4 slots starts at entry 8.
            int index = page * slotCount + i;
            // Slots past the end of the list are hidden, and the continue leaves their old texts
            // untouched.
            buttons.parent.SetActive(index < list.Count);
            if (index >= list.Count) continue;

            AvailableAssignment assignment = list[index];
            buttons.text_AssignmentFrom.text = assignment.startCompany.name;
            buttons.text_AssignmentTo.text = assignment.endCompany.name;
            // Shows the count and the weight of one item, for example "12 x 500 kg", not their
            // product.
            buttons.text_ItemCountAndWeight.text = assignment.itemCount + " x " + assignment.good.weight + " kg";
            buttons.text_AssignmentGood.text = assignment.good.name;
            buttons.text_AssignmentPrice.text = ((int)assignment.completePrice).ToString();
            // The logo is the other company's: the receiver of an outgoing offer, the sender of an
            // incoming one.
            buttons.image_CompanyLogo.sprite = assignment.isRightClick ? assignment.startCompany.spriteLogo : assignment.endCompany.spriteLogo;
            buttons.previewImage.sprite = assignment.good.spriteLogo;
        }
    }

    /// <summary>
    /// Shows one page of the selected driver's accepted assignments, in driving order; showPanel
    /// also opens the panel.
    /// </summary>
    public void showAcceptedAssignmentButtons(int page, bool showPanel)
    {
        LanguageData languageData = Language.listLanguageData[Language.getCurrentLanguageIndex()];
        // driverIndex must be valid; show and the dropdown keep it inside the list.
        List<Assignment> list = Base.Profiles.listDrivers[driverIndex].listAssignments;
        int slotCount = listAcceptedAssignmentButtons.Length;
        currentPage_AcceptedAssignment = page = clampPage(page, list.Count, slotCount);

        if (showPanel) goAcceptedAssignments.SetActive(true);

        for (int i = 0; i < slotCount; i++)
        {
            AcceptedAssignmentButtons buttons = listAcceptedAssignmentButtons[i];
            int index = page * slotCount + i;
            buttons.parent.SetActive(index < list.Count);
            if (index >= list.Count) continue;

            Assignment assignment = list[index];
            // For headquarter and trailer jobs both type panels are switched off.
            buttons.panel_AssignmentType_Pickup.SetActive(assignment.assignmentType == AssignmentType.Pickup);
            buttons.panel_AssignmentType_Delivery.SetActive(assignment.assignmentType == AssignmentType.Delivery);

            // Headquarter and standalone-trailer jobs carry no company and no good.
            if (assignment.assignmentType == AssignmentType.Headquarter)
            {
                buttons.text_AssignmentType.text = languageData.menuCompanyLogistics_text_HeadquarterAssignment_Title;
                buttons.text_AssignmentTo.text = EcoSystem.getHeadquarterByID(assignment.headquarterID).name;
            }
            else if (assignment.assignmentType == AssignmentType.StandaloneTrailer)
            {
                buttons.text_AssignmentType.text = languageData.menuCompanyLogistics_text_StandaloneTrailerAssignment_Title;
                buttons.text_AssignmentTo.text = Base.Profiles.listBoughtTrailer[assignment.boughtTrailerIndex].trailer.name;
            }
            else
            {
                buttons.text_AssignmentType.text = assignment.assignmentType == AssignmentType.Pickup ? languageData.menuCompanyLogistics_btn_AcceptedAssignment_Pickup : languageData.menuCompanyLogistics_btn_AcceptedAssignment_Delivery;
                buttons.text_AssignmentTo.text = assignment.company.name;
                buttons.image_CompanyLogo.sprite = assignment.company.spriteLogo;
            }
            // A job without a good gets empty text, no preview sprite and a weight of 0.
            buttons.text_AssignmentGood.text = assignment.good != null ? assignment.good.name : "";
            buttons.previewImage.sprite = assignment.good != null ? assignment.good.spriteLogo : null;
            // The load of this row alone; for example, 12 items of weight 500 give 6000.
            buttons.text_Weight.text = (assignment.good != null ? assignment.itemCount * assignment.good.weight : 0).ToString();
            // A stored value, which moveAcceptedAssignment recalculates before it redraws.
            buttons.text_WeightSummarized.text = assignment.weightSummarized.ToString();
            buttons.text_AssignmentPrice.text = ((int)assignment.completePrice).ToString();
            buttons.image_AssignmentColor.color = assignment.color;
        }
    }

    /// <summary>
    /// Stores the headquarter twice: in selectedHeadquarter, which execute reads, and in the click
    /// handler, which passes it back with its pointer events.
    /// </summary>
    public void showHeadquarterAssignmentButton(Headquarter headquarter)
    {
        selectedHeadquarter = headquarter;
        headquarterAssignmentButtons.parent.SetActive(true);
        headquarterAssignmentButtons.text_AssignmentGood.text = headquarter.name;
        headquarterAssignmentButtons.previewImage.sprite = headquarter.spriteLogo;
        headquarterAssignmentButtons.clickButton.GetComponent<Script_UIEventHandler_Menu_Company_Logistics_btn_HeadquarterAssignmentButton>().headquarter = headquarter;
    }

    /// <summary>
    /// boughtTrailerIndex must be valid in Base.Profiles.listBoughtTrailer.
    /// </summary>
    public void showStandaloneTrailerAssignmentButton(int boughtTrailerIndex)
    {
        selectedBoughtTrailerIndex = boughtTrailerIndex;
        Trailer trailer = Base.Profiles.listBoughtTrailer[boughtTrailerIndex].trailer;
        standaloneTrailerAssignmentButtons.parent.SetActive(true);
        standaloneTrailerAssignmentButtons.text_AssignmentGood.text = trailer.name;
        standaloneTrailerAssignmentButtons.previewImage.sprite = trailer.spriteBigPreview;
        standaloneTrailerAssignmentButtons.clickButton.GetComponent<Script_UIEventHandler_Menu_Company_Logistics_btn_StandaloneTrailerAssignmentButton>().boughtTrailerIndex = boughtTrailerIndex;
    }

    /// <summary>
    /// Keeps a clickable marker on the world map for every company, the player's headquarter and
    /// each bought trailer, and one for every hired driver at the place the simulation moved him
    /// to. Markers are made when missing (also after the world map's scene was reloaded) and
    /// placed each frame.
    /// </summary>
    public void updateCompanyPOIsAndPlayerPOIAndEmployeePOI()
    {
        // Returns without changes until both the world map and the profile exist.
        if (Base.script_Worldmap == null || Base.Profiles == null) return;

        for (int i = 0; i < EcoSystem.listCompanies.Count; i++)
        {
            Company company = EcoSystem.listCompanies[i];
            // The world coordinate is the quad index times 1200 plus the offset inside the quad;
            // for example, quadX 2 and posX 300 give x = 2700. Company markers always have yaw 0.
            GameObject poi = placePOI(listCompanyPOIs, i, "CompanyPOI_" + company.id, company.quadX * 1200f + company.posX, company.quadZ * 1200f + company.posZ, 0f);
            // The marker script and its index are added once, on the first pass that finds the
            // object without it.
            if (poi.GetComponent<Script_Worldmap_CompanyPOI>() == null) poi.AddComponent<Script_Worldmap_CompanyPOI>().companyIndex = i;
        }

        Headquarter headquarter = Base.Profiles.headquarter;
        // The headquarter marker is placed at the headquarter's truck position.
        GameObject headquarterPOI = placePOI(listHeadquarterPOIs, 0, "HeadquarterPOI", headquarter.quadX * 1200f + headquarter.truckPosX, headquarter.quadZ * 1200f + headquarter.truckPosZ, 0f);
        if (headquarterPOI.GetComponent<Script_Worldmap_HeadquarterPOI>() == null) headquarterPOI.AddComponent<Script_Worldmap_HeadquarterPOI>();

        int trailerCount = Base.Profiles.listBoughtTrailer.Count;
        for (int i = 0; i < trailerCount; i++)
        {
            BoughtTrailer boughtTrailer = Base.Profiles.listBoughtTrailer[i];
            GameObject poi = placePOI(listTrailerPOIs, i, "TrailerPOI_" + i, boughtTrailer.quadX * 1200f + boughtTrailer.posX, boughtTrailer.quadZ * 1200f + boughtTrailer.posZ, boughtTrailer.rotY);
            if (poi.GetComponent<Script_Worldmap_TrailerPOI>() == null) poi.AddComponent<Script_Worldmap_TrailerPOI>().boughtTrailerIndex = i;
        }
        // Destroys markers above the current count when the bought trailer list got shorter.
        removeSurplusPOIs(listTrailerPOIs, trailerCount);

        // Driver 0 is the player, shown by the world map's own marker.
        int employeeCount = Mathf.Max(Base.Profiles.listDrivers.Count - 1, 0);
        for (int i = 0; i < employeeCount; i++)
        {
            Driver driver = Base.Profiles.listDrivers[i + 1];
            // Employee positions are already world-map coordinates and are used as they are,
            // without a quad offset.
            placePOI(listEmployeePOIs, i, "EmployeePOI_" + (i + 1), driver.posX_inLogisticsWorldmap, driver.posZ_inLogisticsWorldmap, driver.rotY_inLogisticsWorldmap);
        }
        removeSurplusPOIs(listEmployeePOIs, employeeCount);
    }

    private GameObject placePOI(List<GameObject> list, int index, string name, float x, float z, float rotY)
    {
        // Grows the list by one entry. This is enough because every caller walks its indices
        // upwards from 0, so index is never more than Count.
        if (list.Count <= index) list.Add(null);
        // Unity's == also reports a destroyed object as null, so a marker lost with its scene is
        // built again here.
        if (list[index] == null)
        {
            list[index] = new GameObject(name);
            list[index].transform.SetParent(Base.script_Worldmap.transform);
            // Layer 25 is the world map's layer, as its route lines use.
            list[index].layer = 25;
            list[index].AddComponent<MeshFilter>().mesh = Base.script_Main.companyPOIPlane;
            list[index].AddComponent<MeshRenderer>().material = Base.script_Main.companyPOIMaterial;
            list[index].AddComponent<BoxCollider>();
        }
        // Only x and z are set. A new marker keeps y 0, because it is created at the origin and
        // SetParent keeps its world position.
        list[index].transform.position = new Vector3(x, list[index].transform.position.y, z);
        // Yaw only, in degrees, as the driver and trailer data store it.
        list[index].transform.rotation = Quaternion.Euler(0f, rotY, 0f);
        return list[index];
    }

    /// <summary>
    /// Trims from the end, so markers below count keep their indices. Entries that are already null
    /// or destroyed are simply removed.
    /// </summary>
    private void removeSurplusPOIs(List<GameObject> list, int count)
    {
        while (list.Count > count)
        {
            if (list[list.Count - 1] != null) Destroy(list[list.Count - 1]);
            list.RemoveAt(list.Count - 1);
        }
    }

    /// <summary>
    /// Entering a button only makes its caption active. A left click runs executeActiveTextElement
    /// on whatever is active, which the enter before it has set.
    /// </summary>
    public void btn_Overview_PointerEnter() { setActiveTextElement(btn_Overview_Text); }
    public void btn_Overview_PointerLeftClick() { executeActiveTextElement(); }
    public void btn_Logistics_PointerEnter() { setActiveTextElement(btn_Logistics_Text); }
    public void btn_Logistics_PointerLeftClick() { executeActiveTextElement(); }
    public void btn_Employee_PointerEnter() { setActiveTextElement(btn_Employee_Text); }
    public void btn_Employee_PointerLeftClick() { executeActiveTextElement(); }
    public void btn_Vehicles_PointerEnter() { setActiveTextElement(btn_Vehicles_Text); }
    public void btn_Vehicles_PointerLeftClick() { executeActiveTextElement(); }
    public void btn_Finance_PointerEnter() { setActiveTextElement(btn_Finance_Text); }
    public void btn_Finance_PointerLeftClick() { executeActiveTextElement(); }
    public void btn_Close_PointerEnter() { setActiveTextElement(btn_Close_Text); }
    public void btn_Close_PointerLeftClick() { executeActiveTextElement(); }

    public void btn_AvailableAssignment_Previous_PointerEnter() { setActiveTextElement(btn_AvailableAssignment_Previous_Text); }
    public void btn_AvailableAssignment_Previous_PointerLeftClick() { executeActiveTextElement(); }
    public void btn_AvailableAssignment_Next_PointerEnter() { setActiveTextElement(btn_AvailableAssignment_Next_Text); }
    public void btn_AvailableAssignment_Next_PointerLeftClick() { executeActiveTextElement(); }
    public void btn_AcceptedAssignment_Previous_PointerEnter() { setActiveTextElement(btn_AcceptedAssignment_Previous_Text); }
    public void btn_AcceptedAssignment_Previous_PointerLeftClick() { executeActiveTextElement(); }
    public void btn_AcceptedAssignment_Next_PointerEnter() { setActiveTextElement(btn_AcceptedAssignment_Next_Text); }
    public void btn_AcceptedAssignment_Next_PointerLeftClick() { executeActiveTextElement(); }

    /// <summary>
    /// The slot handlers report the slot index. The click variants ignore it and act on the active
    /// element, whose page offset is added in executeActiveTextElement.
    /// </summary>
    public void btn_AvailableAssignmentButton_PointerEnter(int buttonIndex) { setActiveTextElement(listAvailableAssignmentButtons[buttonIndex].btn_Assignment_Text); }
    public void btn_AvailableAssignmentButton_PointerLeftClick(int buttonIndex) { executeActiveTextElement(); }
    public void btn_AcceptedAssignmentButton_PointerEnter(int buttonIndex) { setActiveTextElement(listAcceptedAssignmentButtons[buttonIndex].btn_Assignment_Text); }
    public void btn_AcceptedAssignmentButton_PointerLeftClick(int buttonIndex) { executeActiveTextElement(); }
    public void btn_AcceptedAssignmentButton_MoveUp_PointerEnter(int buttonIndex) { setActiveTextElement(listAcceptedAssignmentButtons[buttonIndex].btn_MoveItemUp); }
    public void btn_AcceptedAssignmentButton_MoveUp_PointerLeftClick(int buttonIndex) { executeActiveTextElement(); }
    public void btn_AcceptedAssignmentButton_MoveDown_PointerEnter(int buttonIndex) { setActiveTextElement(listAcceptedAssignmentButtons[buttonIndex].btn_MoveItemDown); }
    public void btn_AcceptedAssignmentButton_MoveDown_PointerLeftClick(int buttonIndex) { executeActiveTextElement(); }
    public void btn_AcceptedAssignmentButton_Abort_PointerEnter(int buttonIndex) { setActiveTextElement(listAcceptedAssignmentButtons[buttonIndex].btn_Abort); }
    public void btn_AcceptedAssignmentButton_Abort_PointerLeftClick(int buttonIndex) { executeActiveTextElement(); }
    public void btn_HeadquarterAssignmentButton_PointerEnter(Headquarter headquarter) { setActiveTextElement(headquarterAssignmentButtons.btn_Assignment_Text); }
    public void btn_HeadquarterAssignmentButton_PointerLeftClick(Headquarter headquarter) { executeActiveTextElement(); }
    public void btn_StandaloneTrailerAssignmentButton_PointerEnter(int boughtTrailerIndex) { setActiveTextElement(standaloneTrailerAssignmentButtons.btn_Assignment_Text); }
    public void btn_StandaloneTrailerAssignmentButton_PointerLeftClick(int boughtTrailerIndex) { executeActiveTextElement(); }

    public void setActiveTextElement(Text textElement)
    {
        // While the internal console is open, hovering is ignored so console input does not drive
        // the menu.
        if (Base.script_InternalConsole.gameObject.activeInHierarchy) return;

        changeLook();

        activeTextElement = textElement;

        // Mirrored into Base.script_Manager_Input, which keeps its own reference to the active
        // element.
        Base.script_Manager_Input.activeTextElement = activeTextElement;
    }

    /// <summary>
    /// Runs whatever the active element stands for; a click has already made the clicked element
    /// active.
    /// </summary>
    public void executeActiveTextElement()
    {
        if (Base.script_InternalConsole.gameObject.activeInHierarchy) return;

        if (activeTextElement == btn_Overview_Text) btn_Overview_Click();
        if (activeTextElement == btn_Employee_Text) btn_Employee_Click();
        if (activeTextElement == btn_Vehicles_Text) btn_Vehicles_Click();
        if (activeTextElement == btn_Finance_Text) btn_Finance_Click();
        if (activeTextElement == btn_Close_Text) goBack();

        // Paging asks for the neighbouring page and lets clampPage keep it in range; for example,
        // Next on the last page draws that same page again.
        if (activeTextElement == btn_AvailableAssignment_Previous_Text) showAvailableAssignmentButtons(currentPage_AvailableAssignment - 1);
        if (activeTextElement == btn_AvailableAssignment_Next_Text) showAvailableAssignmentButtons(currentPage_AvailableAssignment + 1);
        if (activeTextElement == btn_AcceptedAssignment_Previous_Text) showAcceptedAssignmentButtons(currentPage_AcceptedAssignment - 1, false);
        if (activeTextElement == btn_AcceptedAssignment_Next_Text) showAcceptedAssignmentButtons(currentPage_AcceptedAssignment + 1, false);

        // Slot i on the current page maps to entry page * slots + i, the same formula the draw
        // used.
        for (int i = 0; i < listAvailableAssignmentButtons.Length; i++)
        {
            if (activeTextElement == listAvailableAssignmentButtons[i].btn_Assignment_Text)
            {
                acceptAvailableAssignment(currentPage_AvailableAssignment * listAvailableAssignmentButtons.Length + i);
            }
        }

        for (int i = 0; i < listAcceptedAssignmentButtons.Length; i++)
        {
            // Computed for every slot, but used only when the active element is one of that slot's
            // buttons.
            int index = currentPage_AcceptedAssignment * listAcceptedAssignmentButtons.Length + i;
            if (activeTextElement == listAcceptedAssignmentButtons[i].btn_MoveItemUp) moveAcceptedAssignment(index, true);
            if (activeTextElement == listAcceptedAssignmentButtons[i].btn_MoveItemDown) moveAcceptedAssignment(index, false);
            if (activeTextElement == listAcceptedAssignmentButtons[i].btn_Abort) abortAcceptedAssignment(index);
        }

        // These boxes take their target from the fields set by the show...Button methods, not from
        // the handler's argument.
        if (activeTextElement == headquarterAssignmentButtons.btn_Assignment_Text)
        {
            Base.script_MsgBox_AcceptHeadquarterAssignment.headquarter = selectedHeadquarter;
            Base.script_MsgBox_AcceptHeadquarterAssignment.show();
        }

        if (activeTextElement == standaloneTrailerAssignmentButtons.btn_Assignment_Text)
        {
            Base.script_MsgBox_AcceptStandaloneTrailerAssignment.boughtTrailerIndex = selectedBoughtTrailerIndex;
            Base.script_MsgBox_AcceptStandaloneTrailerAssignment.show();
        }
    }

    /// <summary>
    /// Opens the accept box for an offer of the selected company; the box reads the offer through
    /// selectedAvailableAssignmentID.
    /// </summary>
    private void acceptAvailableAssignment(int index)
    {
        AvailableAssignment assignment = EcoSystem.listCompanies[selectedCompanyIndex].listOfAvailableAssignments[index];
        Script_MsgBox_AcceptAssignment msgBox = Base.script_MsgBox_AcceptAssignment;

        // The index is the entry's position in the company's offer list.
        msgBox.selectedAvailableAssignmentID = index;
        msgBox.Text_From_Value.text = assignment.startCompany.name;
        msgBox.Text_To_Value.text = assignment.endCompany.name;
        msgBox.Text_Good_Value.text = assignment.good.name;
        msgBox.Text_Price_Value.text = ((int)assignment.completePrice).ToString();
        msgBox.Text_Reputation_Value.text = ((int)assignment.reputation).ToString();
        // The texture of the good's sprite, or null when the good has no logo.
        msgBox.goodImage.texture = assignment.good.spriteLogo != null ? assignment.good.spriteLogo.texture : null;
        msgBox.show();
    }

    /// <summary>
    /// Moves an accepted assignment one place earlier or later in the driving order; the weights
    /// and all routes follow the new order.
    /// </summary>
    private void moveAcceptedAssignment(int index, bool up)
    {
        Driver driver = Base.Profiles.listDrivers[driverIndex];
        // Edge cases at either end of the list are left to the Driver methods.
        if (up) driver.moveAssignmentUp(index);
        else driver.moveAssignmentDown(index);

        // Recalculated before the routes are flagged and the profile is saved, so the saved data
        // already holds the new totals.
        driver.calculateAssignmentWeightsSummarized();
        for (int i = 0; i < driver.listAssignments.Count; i++)
        {
            // Every assignment is flagged, not only the two that moved, so each one has its A*
            // path computed again.
            driver.listAssignments[i].AStar_shouldBeRecalculated = true;
        }
        // Saved right away, so the new order persists even if the menu is then left.
        Base.Profiles.save();

        // Redraws the same page. A row moved across a page border leaves that page.
        showAcceptedAssignmentButtons(currentPage_AcceptedAssignment, false);
    }

    /// <summary>
    /// Opens the abort box that fits the assignment's type. Aborting a freight job costs a tenth
    /// of its price (the share its offer pays as reputation) and the reputation it would have
    /// earned.
    /// </summary>
    private void abortAcceptedAssignment(int index)
    {
        Assignment assignment = Base.Profiles.listDrivers[driverIndex].listAssignments[index];

        if (assignment.assignmentType == AssignmentType.Headquarter)
        {
            // The headquarter and trailer boxes get only the index; the freight box below is also
            // given its amounts.
            Base.script_MsgBox_AbortHeadquarterAssignment.show(index);
        }
        else if (assignment.assignmentType == AssignmentType.StandaloneTrailer)
        {
            Base.script_MsgBox_AbortStandaloneTrailerAssignment.show(index);
        }
        else
        {
            Script_MsgBox_AbortAssignment msgBox = Base.script_MsgBox_AbortAssignment;
            // For example, a price of 2499.0 gives 249, because the cast cuts 249.9 down.
            msgBox.Konventionalstrafe = (int)(assignment.completePrice * 0.1f);
            // Cut down to a whole number as well.
            msgBox.VerlustReputation = (int)assignment.reputation;
            msgBox.Text_Konventionalstrafe_Value.text = msgBox.Konventionalstrafe.ToString();
            msgBox.Text_VerlustReputation_Value.text = msgBox.VerlustReputation.ToString();
            msgBox.show(index);
        }
    }

    /// <summary>
    /// Each tab button shows its own menu and hides the other four, this one included, through
    /// Base.
    /// </summary>
    public void btn_Overview_Click()
    {
        Base.script_Menu_Company_Overview.show();

        Base.script_Menu_Company_Logistics.hide();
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
        Base.script_Menu_Company_Overview.hide();
        Base.script_Menu_Company_Logistics.hide();
        Base.script_Menu_Company_Employee.hide();
        Base.script_Menu_Company_Vehicles.hide();

        Base.script_Menu_Company_Finance.show();
    }
}
