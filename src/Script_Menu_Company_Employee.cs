/*
 * Runs the company staff screen of a Unity menu. It has two lists: the drivers employed in
 * Base.Profiles, shown as a fixed number of slots, and the employees from EcoSystem who are not
 * hired yet. Awake registers the instance in Base, subscribes to language changes and hides the
 * object. show pauses time, recomputes the profile's limits from reputation and builds the driver
 * list. Pointer-enter handlers store an active Text through setActiveTextElement, and clicks go
 * through executeActiveTextElement, which compares that Text by reference with every known button
 * text to pick the action. The two create...Buttons methods destroy and rebuild their rows from
 * prefabs. selectedAvailableEmployeesIndex indexes Base.Profiles.listDrivers, while
 * selectedHireEmployeesIndex indexes EcoSystem.listEmployees.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GameHelper;
using GameHelper.Economy;

/// <summary>
/// Other scripts reach the single instance through Base.script_Menu_Company_Employee, which Awake
/// assigns.
/// </summary>
public class Script_Menu_Company_Employee : MonoBehaviour
{
    /// <summary>
    /// Rewritten every frame by Update from the sky's time of day, as HH:MM.
    /// </summary>
    public Text text_time;
    /// <summary>
    /// Filled with the profile capital, cut to a whole number, whenever either list is shown.
    /// </summary>
    public Text text_capital;
    public Text text_programNameAndVersion;

    /// <summary>
    /// Receives the ref output of EcoSystem.getLevelByReputation each time show runs.
    /// </summary>
    private int nextReachableReputation = 0;

    // ListAvailableEmployees
    public GameObject ListAvailableEmployees;
    /// <summary>
    /// Shown and hidden opposite to ListAvailableEmployees by the two showList methods, so only one
    /// list is visible at a time.
    /// </summary>
    public GameObject ListHireEmployees;
    /// <summary>
    /// Its height is set after each rebuild to fit all driver rows, using the same formula as the
    /// panel below.
    /// </summary>
    public RectTransform content_ListAvailableEmployees;
    /// <summary>
    /// Its height is set after each rebuild of the hire list so the scroll area covers every entry.
    /// </summary>
    public RectTransform content_ListHireEmployees;
    /// <summary>
    /// Parent of the instantiated driver rows; every child is destroyed at the start of
    /// createAvailableEmployeesButtons.
    /// </summary>
    public GameObject panel_AvailableEmployees;
    /// <summary>
    /// Parent of the instantiated hire rows; cleared the same way by createHireEmployeesButtons.
    /// </summary>
    public GameObject panel_HireEmployees;
    /// <summary>
    /// Shows the player image for slot 0 and the employee's big image for any other selected
    /// driver.
    /// </summary>
    public RawImage ListAvailableEmployees_info_BigPreviewImage;
    public Text ListAvailableEmployees_info_EmployeeName;
    public Text ListAvailableEmployees_info_ingameDesc;

    // ListHireEmployees
    public RawImage ListHireEmployees_info_BigPreviewImage;
    public Text ListHireEmployees_info_EmployeeName;
    public Text ListHireEmployees_info_ingameDesc;

    // Button
    public Image btn_Close_Image;
    public Image btn_Overview_Image;
    public Image btn_Logistics_Image;
    public Image btn_Employee_Image;
    public Image btn_Vehicles_Image;
    public Image btn_Finance_Image;
    public Text btn_Close_Text;
    public Text btn_Overview_Text;
    public Text btn_Logistics_Text;
    public Text btn_Employee_Text;
    public Text btn_Vehicles_Text;
    public Text btn_Finance_Text;

    // ListAvailableEmployees
    public Image btn_ListAvailableEmployees_Fire_Image;
    public Image btn_ListAvailableEmployees_DrivingLicenceID1_Image;
    public Image btn_ListAvailableEmployees_DrivingLicenceID2_Image;
    public Image btn_ListAvailableEmployees_DrivingLicenceID3_Image;
    public Image btn_ListAvailableEmployees_DrivingLicenceID4_Image;

    public Image btn_ListAvailableEmployees_DrivingLicenceID1_owned_Image;
    public Image btn_ListAvailableEmployees_DrivingLicenceID2_owned_Image;
    public Image btn_ListAvailableEmployees_DrivingLicenceID3_owned_Image;
    public Image btn_ListAvailableEmployees_DrivingLicenceID4_owned_Image;

    //ListHireEmployees
    public Image btn_ListHireEmployees_Hire_Image;
    public Image btn_ListHireEmployees_Back_Image;

    // ListAvailableEmployees
    public Text btn_ListAvailableEmployees_Fire_Text;
    public Text btn_ListAvailableEmployees_GetDriverLicence_Text;
    public Image btn_ListAvailableEmployees_GetDriverLicence_Image;
    public Text btn_ListAvailableEmployees_DrivingLicenceID1_Text;
    public Text btn_ListAvailableEmployees_DrivingLicenceID2_Text;
    public Text btn_ListAvailableEmployees_DrivingLicenceID3_Text;
    public Text btn_ListAvailableEmployees_DrivingLicenceID4_Text;

    public Text btn_ListAvailableEmployees_DrivingLicenceID1_owned_Text;
    public Text btn_ListAvailableEmployees_DrivingLicenceID2_owned_Text;
    public Text btn_ListAvailableEmployees_DrivingLicenceID3_owned_Text;
    public Text btn_ListAvailableEmployees_DrivingLicenceID4_owned_Text;

    public Text text_ListAvailableEmployees_DrivingLicenceID1_Name_Text;
    public Text text_ListAvailableEmployees_DrivingLicenceID2_Name_Text;
    public Text text_ListAvailableEmployees_DrivingLicenceID3_Name_Text;
    public Text text_ListAvailableEmployees_DrivingLicenceID4_Name_Text;

    // ListHireEmployees
    public Text btn_ListHireEmployees_Hire_Text;
    public Text btn_ListHireEmployees_Back_Text;

    // ListAvailableEmployees
    public Text text_ListAvailableEmployees_TitleAvailableEmployees_Text;
    public Text text_ListAvailableEmployees_TitleNumAvailableEmployees_Text;

    // ListHireEmployees
    public Text text_ListHireEmployees_TitleHireEmployees_Text;

    // ListAvailableEmployees
    public float ListAvailableEmployees_ButtonEntry_StartYOffset;
    /// <summary>
    /// Row i of the driver list sits at y = -(StartYOffset + i*Height + i*YGap); with 10, 40 and 5,
    /// row 2 sits at -(10+80+10) = -100.
    /// </summary>
    public float ListAvailableEmployees_ButtonEntry_Height;
    public float ListAvailableEmployees_ButtonEntry_YGap;
    /// <summary>
    /// Rows at or above the selection are moved up by this amount. With a selection of 1 and a
    /// value of 30, row 0 moves from -10 to 20 and row 1 from -55 to -25, while row 2 stays at
    /// -100. This opens space for the selected row's licence strip.
    /// </summary>
    public float ListAvailableEmployees_ButtonEntry_BottomInfoHeight;

    // ListHireEmployees
    public float ListHireEmployees_ButtonEntry_StartYOffset;
    /// <summary>
    /// Hire rows use the count of shown entries rather than the EcoSystem index, so the first shown
    /// employee sits at -(StartYOffset + Height + YGap).
    /// </summary>
    public float ListHireEmployees_ButtonEntry_Height;
    public float ListHireEmployees_ButtonEntry_YGap;
    public float ListHireEmployees_ButtonEntry_BottomInfoHeight;

    /// <summary>
    /// Options are rebuilt by updateValueDisplay from the driver names; Update refreshes the
    /// caption every frame.
    /// </summary>
    public Dropdown dropdown_Drivers;
    /// <summary>
    /// Options list every licence in EcoSystem.listDriverLicences with its name and price.
    /// </summary>
    public Dropdown dropdown_DriverLicence;

    [HideInInspector]
    public int driverIndex = 0;

    [HideInInspector]
    public int driverLicenceIndex = 0;

    [HideInInspector]
    public Text activeTextElement;
    [HideInInspector]
    public Text activeTextElement_AvailableEmployee_Name;
    [HideInInspector]
    public Text activeTextElement_AvailableEmployee_MonthlySalary;
    [HideInInspector]
    public Text activeTextElement_HireEmployee_Name;
    [HideInInspector]
    public Text activeTextElement_HireEmployee_MonthlySalary;

    /// <summary>
    /// One entry per allowed slot, so a filled slot's position equals its driver's index in
    /// Base.Profiles.listDrivers. Rebuilt from scratch by createAvailableEmployeesButtons.
    /// </summary>
    public List<AvailableEmployeesButtons> listAvailableEmployeesButtons;
    /// <summary>
    /// A row's position here differs from its employee's index in EcoSystem.listEmployees because
    /// hired employees are skipped; the row handler stores both.
    /// </summary>
    public List<HireEmployeesButtons> listHireEmployeesButtons;

    [HideInInspector]
    public int selectedAvailableEmployeesIndex = 0;
    [HideInInspector]
    public int selectedHireEmployeesIndex = 1;
    [HideInInspector]
    public int selectedEmployeeID = 1;

    /// <summary>
    /// The order matters here. The lists must exist before changeLook loops over them, and
    /// setActiveTextElement reads Base.script_InternalConsole and Base.script_Manager_Input, so
    /// both must already be assigned.
    /// </summary>
    void Awake()
    {
        // Keeps the menu alive across scene loads so the Base reference stays valid.
        DontDestroyOnLoad(this.gameObject);
        Base.script_Menu_Company_Employee = this;

        // Every later language switch relabels the buttons; the direct call below applies the
        // current language once at start.
        Language.OnLanguageChanged += OnLanguageChanged;

        listAvailableEmployeesButtons = new List<AvailableEmployeesButtons>();
        listHireEmployeesButtons = new List<HireEmployeesButtons>();

        changeLook();
        OnLanguageChanged(Language.getCurrentLanguageIndex());

        setActiveTextElement(btn_Close_Text, btn_Close_Image);

        selectedAvailableEmployeesIndex = 0;
        // The menu starts hidden and becomes visible only through show.
        hide();
    }

    void Start()
    {
    }

    void Update()
    {
        // The clock is read from the TOD_Sky component each frame. When there is no sky dome, or
        // it has no TOD_Sky, text_time keeps its last value.
        if (Base.SkyDome != null)
        {
            TOD_Sky sky = Base.SkyDome.GetComponent<TOD_Sky>();
            if (sky != null)
            {
                float hour = sky.Cycle.Hour;
                int iHour = (int)hour;
                // Splits the fractional hour into minutes. 7.25 gives iHour 7 and 15 minutes, so
                // the text is "07:15".
                float fHour = hour - iHour;
                int M = (int)Mathf.Round(60 * fHour);
                // Rounding can give 60: 13.9999 gives 59.994, which rounds to 60. The clamp shows
                // "13:59" instead of "13:60".
                if (M == 60)
                {
                    M = 59;
                }

                text_time.text = string.Format("{0:00}", iHour) + ":" + string.Format("{0:00}", M);
            }
        }

        // Shows the selection marker only on the driver row whose position equals
        // selectedAvailableEmployeesIndex.
        for (int i = 0, cnt = listAvailableEmployeesButtons.Count; i < cnt; i++)
        {
            if (selectedAvailableEmployeesIndex == i)
            {
                listAvailableEmployeesButtons[i].selectedItem.SetActive(true);
            }
            else
            {
                listAvailableEmployeesButtons[i].selectedItem.SetActive(false);
            }

            // The hovered row's name and salary labels take the colour of its button text, so the
            // whole row matches while it is active.
            if (activeTextElement == listAvailableEmployeesButtons[i].btn_AvailableEmployee_Text)
            {
                listAvailableEmployeesButtons[i].text_AvailableEmployee_Name.color = listAvailableEmployeesButtons[i].btn_AvailableEmployee_Text.color;
                listAvailableEmployeesButtons[i].text_AvailableEmployee_MonthlySalary.color = listAvailableEmployeesButtons[i].btn_AvailableEmployee_Text.color;
            }
        }

        for (int i = 0, cnt = listHireEmployeesButtons.Count; i < cnt; i++)
        {
            // The comparison uses the handler's buttonIndex, the EcoSystem index, because
            // selectedHireEmployeesIndex holds that index and not a row position. selectedItem is
            // a direct child of the row root, so its parent carries the handler added in
            // createHireEmployeesButtons.
            if (listHireEmployeesButtons[i].selectedItem.transform.parent.gameObject.GetComponent<Script_UIEventHandler_Menu_Company_Employees_btn_ListHireEmployees_ButtonEntry>().buttonIndex == selectedHireEmployeesIndex)
            {
                listHireEmployeesButtons[i].selectedItem.SetActive(true);
            }
            else
            {
                listHireEmployeesButtons[i].selectedItem.SetActive(false);
            }

            if (activeTextElement == listHireEmployeesButtons[i].btn_HireEmployee_Text)
            {
                listHireEmployeesButtons[i].text_HireEmployee_Name.color = listHireEmployeesButtons[i].btn_HireEmployee_Text.color;
                listHireEmployeesButtons[i].text_HireEmployee_MonthlySalary.color = listHireEmployeesButtons[i].btn_HireEmployee_Text.color;
            }
        }

        // Refreshing every frame keeps each caption in step after updateValueDisplay rebuilds the
        // options.
        dropdown_Drivers.RefreshShownValue();
        dropdown_DriverLicence.RefreshShownValue();
    }

    /// <summary>
    /// languageIndex is used directly as an index into Language.listLanguageData. The close
    /// button's text is not set here.
    /// </summary>
    public void OnLanguageChanged(int languageIndex)
    {
        LanguageData languageData = Language.listLanguageData[languageIndex];
        btn_Overview_Text.text = languageData.menuCompanyEmployee_btn_Overview;
        btn_Logistics_Text.text = languageData.menuCompanyEmployee_btn_Logistics;
        btn_Employee_Text.text = languageData.menuCompanyEmployee_btn_Employee;
        btn_Vehicles_Text.text = languageData.menuCompanyEmployee_btn_Vehicles;
        btn_Finance_Text.text = languageData.menuCompanyEmployee_btn_Finances;

        text_ListAvailableEmployees_TitleAvailableEmployees_Text.text = languageData.menuCompanyEmployee_text_ListAvailableEmployees_Title;
        btn_ListAvailableEmployees_Fire_Text.text = languageData.menuCompanyEmployee_btn_ListAvailableEmployees_Fire;
        btn_ListAvailableEmployees_GetDriverLicence_Text.text = languageData.menuCompanyEmployee_btn_ListAvailableEmployees_GetDriverLicence;

        text_ListHireEmployees_TitleHireEmployees_Text.text = languageData.menuCompanyEmployee_text_ListHireEmployees_Title;
        btn_ListHireEmployees_Hire_Text.text = languageData.menuCompanyEmployee_btn_ListHireEmployees_Hire;
        btn_ListHireEmployees_Back_Text.text = languageData.menuCompanyEmployee_btn_ListHireEmployees_Back;
    }

    /// <summary>
    /// Puts every control back to its normal look: white images, UI_color_normal text and, for list
    /// rows, the normal sprite and UI font. setActiveTextElement calls it first, so every hover
    /// starts from a clean state.
    /// </summary>
    public void changeLook()
    {
        btn_Close_Image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
        btn_Close_Text.color = Base.script_Main.UI_color_normal;

        // Buttons in the menu top panel on the left
        btn_Overview_Text.color = Base.script_Main.UI_color_normal;
        btn_Logistics_Text.color = Base.script_Main.UI_color_normal;
        btn_Vehicles_Text.color = Base.script_Main.UI_color_normal;
        btn_Employee_Text.color = Base.script_Main.UI_color_normal;
        btn_Finance_Text.color = Base.script_Main.UI_color_normal;

        // ListAvailableEmployees
        btn_ListAvailableEmployees_Fire_Text.color = Base.script_Main.UI_color_normal;

        //ListHireEmployees
        btn_ListHireEmployees_Hire_Text.color = Base.script_Main.UI_color_normal;
        btn_ListHireEmployees_Back_Text.color = Base.script_Main.UI_color_normal;

        // Turning off Unity's Button transitions stops the built-in tint or sprite swap, so only
        // this script's colours decide how a button looks.
        btn_Overview_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.None;
        btn_Logistics_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.None;
        btn_Vehicles_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.None;
        btn_Employee_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.None;
        btn_Finance_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.None;

        btn_Close_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.None;

        // ListAvailableEmployees
        btn_ListAvailableEmployees_Fire_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.None;

        //ListHireEmployees
        btn_ListHireEmployees_Hire_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.None;
        btn_ListHireEmployees_Back_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.None;

        // ListAvailableEmployees
        for (int i = 0, cnt = listAvailableEmployeesButtons.Count; i < cnt; i++)
        {
            listAvailableEmployeesButtons[i].btn_AvailableEmployee_Image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
            listAvailableEmployeesButtons[i].btn_AvailableEmployee_Text.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
            listAvailableEmployeesButtons[i].text_AvailableEmployee_Name.color = Base.script_Main.UI_color_normal;
            listAvailableEmployeesButtons[i].text_AvailableEmployee_MonthlySalary.color = Base.script_Main.UI_color_normal;
            listAvailableEmployeesButtons[i].text_AvailableEmployee_Name.font = Base.script_Main.UI_Font;
            listAvailableEmployeesButtons[i].text_AvailableEmployee_MonthlySalary.font = Base.script_Main.UI_Font;
            listAvailableEmployeesButtons[i].btn_AvailableEmployee_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.None;

            listAvailableEmployeesButtons[i].btn_AvailableEmployee_Image.sprite = Base.script_Main.UI_SpriteNormal;
        }

        //ListHireEmployees
        for (int i = 0, cnt = listHireEmployeesButtons.Count; i < cnt; i++)
        {
            listHireEmployeesButtons[i].btn_HireEmployee_Image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
            listHireEmployeesButtons[i].btn_HireEmployee_Text.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
            listHireEmployeesButtons[i].text_HireEmployee_Name.color = Base.script_Main.UI_color_normal;
            listHireEmployeesButtons[i].text_HireEmployee_MonthlySalary.color = Base.script_Main.UI_color_normal;
            listHireEmployeesButtons[i].text_HireEmployee_Name.font = Base.script_Main.UI_Font;
            listHireEmployeesButtons[i].text_HireEmployee_MonthlySalary.font = Base.script_Main.UI_Font;
            listHireEmployeesButtons[i].btn_HireEmployee_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.None;

            listHireEmployeesButtons[i].btn_HireEmployee_Image.sprite = Base.script_Main.UI_SpriteNormal;
        }
    }

    public void show()
    {
        // A time scale of 0 pauses the game while the menu is open; goBack sets it back to 1.
        Time.timeScale = 0.0f;
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        this.gameObject.SetActive(true);

        // Updates the profile level and the allowed numbers of trucks, trailers and employees by
        // ref. This must happen before showList_AvailableEmployees because numMaxAllowedEmployees
        // sets how many slots are built.
        EcoSystem.getLevelByReputation(Base.Profiles.Reputation, ref nextReachableReputation, ref Base.Profiles.level, ref Base.Profiles.numMaxAllowedTrucks, ref Base.Profiles.numMaxAllowedTrailer, ref Base.Profiles.numMaxAllowedEmployees);

        changeLook();
        setActiveTextElement(btn_Close_Text, btn_Close_Image);
        // Also set inside setActiveTextElement; repeated here so the input manager points at the
        // close button even if setActiveTextElement returned early.
        Base.script_Manager_Input.activeTextElement = activeTextElement;

        // Switches input to this menu's action map while it is shown.
        Keybinding.activateActionMap(ActionMap.Menu_Company_Employee);

        dropdown_Drivers.value = driverIndex;
        dropdown_Drivers.RefreshShownValue();
        dropdown_DriverLicence.value = driverLicenceIndex;
        dropdown_DriverLicence.RefreshShownValue();

        // Resets the hire selection to the first index the hire list can contain.
        selectedHireEmployeesIndex = 1;

        showList_AvailableEmployees();

        // Fills the dropdown options after the lists are built.
        updateValueDisplay();

        text_programNameAndVersion.text = "SPEDITION ADMINISTRATOR " + 0 + "." + 8 + "." + 3 + "." + 5;
    }

    public void showList_AvailableEmployees()
    {
        // The int cast drops the fraction, so 1234.9 shows as "1234".
        text_capital.text = ((int)Base.Profiles.Capital).ToString();
        createAvailableEmployeesButtons();
        ListAvailableEmployees.SetActive(true);
        ListHireEmployees.SetActive(false);
    }

    public void showList_HireEmployees()
    {
        text_capital.text = ((int)Base.Profiles.Capital).ToString();
        // Passing true makes the first employee still available the selection and preview.
        createHireEmployeesButtons(true);
        ListAvailableEmployees.SetActive(false);
        ListHireEmployees.SetActive(true);
    }

    public void hide()
    {
        // Only deactivates the object; time scale and cursor are left as they are.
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

    // Left Upper Buttons
    public void btn_Close_PointerEnter()
    {
        setActiveTextElement(btn_Close_Text, btn_Close_Image);
    }

    /// <summary>
    /// Each PointerEnter handler makes its control the active element, and the matching
    /// PointerLeftClick calls executeActiveTextElement. That method acts on whatever is active, so
    /// a click does the right thing only after the enter event for the same control.
    /// </summary>
    public void btn_Close_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    // ListAvailableEmployees
    public void btn_ListAvailableEmployees_ButtonEntry_PointerEnter(int buttonIndex)
    {
        // buttonIndex is the slot index given at creation, which equals the row's position in
        // listAvailableEmployeesButtons.
        setActiveTextElement(listAvailableEmployeesButtons[buttonIndex].btn_AvailableEmployee_Text, listAvailableEmployeesButtons[buttonIndex].btn_AvailableEmployee_Image, listAvailableEmployeesButtons[buttonIndex].text_AvailableEmployee_Name, listAvailableEmployeesButtons[buttonIndex].text_AvailableEmployee_MonthlySalary);
    }

    public void btn_ListAvailableEmployees_ButtonEntry_PointerLeftClick(int buttonIndex)
    {
        executeActiveTextElement(false);
    }

    public void btn_ListHireEmployees_ButtonEntry_PointerEnter(int buttonIndex, int buttonIndex2)
    {
        // buttonIndex2 is the row's position in listHireEmployeesButtons. buttonIndex is the
        // EcoSystem index and would point at the wrong row once hired employees are skipped.
        setActiveTextElement(listHireEmployeesButtons[buttonIndex2].btn_HireEmployee_Text, listHireEmployeesButtons[buttonIndex2].btn_HireEmployee_Image, listHireEmployeesButtons[buttonIndex2].text_HireEmployee_Name, listHireEmployeesButtons[buttonIndex2].text_HireEmployee_MonthlySalary);
    }

    public void btn_ListHireEmployees_ButtonEntry_PointerLeftClick(int buttonIndex, int buttonIndex2)
    {
        executeActiveTextElement(false);
    }

    public void btn_ListAvailableEmployees_Fire_PointerEnter()
    {
        setActiveTextElement(btn_ListAvailableEmployees_Fire_Text, btn_ListAvailableEmployees_Fire_Image);
    }

    public void btn_ListAvailableEmployees_Fire_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_ListAvailableEmployees_GetDriverLicence_PointerEnter(int driverLicenceID)
    {
        // Licence 0 is the one every driver gets when hired, so id 0 marks the button that opens
        // the whole licence list.
        if (driverLicenceID == 0)
        {
            setActiveTextElement(btn_ListAvailableEmployees_GetDriverLicence_Text, btn_ListAvailableEmployees_GetDriverLicence_Image);
        }

        // Ids 1 to 4 map to the four licence buttons on the selected row's strip; any other id
        // changes nothing.
        if (driverLicenceID == 1)
        {
            setActiveTextElement(btn_ListAvailableEmployees_DrivingLicenceID1_Text, btn_ListAvailableEmployees_DrivingLicenceID1_Image);
        }

        if (driverLicenceID == 2)
        {
            setActiveTextElement(btn_ListAvailableEmployees_DrivingLicenceID2_Text, btn_ListAvailableEmployees_DrivingLicenceID2_Image);
        }

        if (driverLicenceID == 3)
        {
            setActiveTextElement(btn_ListAvailableEmployees_DrivingLicenceID3_Text, btn_ListAvailableEmployees_DrivingLicenceID3_Image);
        }

        if (driverLicenceID == 4)
        {
            setActiveTextElement(btn_ListAvailableEmployees_DrivingLicenceID4_Text, btn_ListAvailableEmployees_DrivingLicenceID4_Image);
        }
    }

    public void btn_ListAvailableEmployees_GetDriverLicence_PointerLeftClick(int driverLicenceID)
    {
        // driverLicenceID is not read here; the licence is chosen by the Text set active on
        // pointer enter.
        executeActiveTextElement(false);
    }

    // ListHireEmployees
    public void btn_ListHireEmployees_Hire_PointerEnter()
    {
        setActiveTextElement(btn_ListHireEmployees_Hire_Text, btn_ListHireEmployees_Hire_Image);
    }

    public void btn_ListHireEmployees_Hire_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_ListHireEmployees_Back_PointerEnter()
    {
        setActiveTextElement(btn_ListHireEmployees_Back_Text, btn_ListHireEmployees_Back_Image);
    }

    public void btn_ListHireEmployees_Back_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    // Left menu top panel buttons
    public void btn_Overview_PointerEnter()
    {
        setActiveTextElement(btn_Overview_Text, btn_Overview_Image);
    }

    public void btn_Overview_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_Logistics_PointerEnter()
    {
        setActiveTextElement(btn_Logistics_Text, btn_Logistics_Image);
    }

    public void btn_Logistics_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_Employee_PointerEnter()
    {
        setActiveTextElement(btn_Employee_Text, btn_Employee_Image);
    }

    public void btn_Employee_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_Vehicles_PointerEnter()
    {
        setActiveTextElement(btn_Vehicles_Text, btn_Vehicles_Image);
    }

    public void btn_Vehicles_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_Finance_PointerEnter()
    {
        setActiveTextElement(btn_Finance_Text, btn_Finance_Image);
    }

    public void btn_Finance_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    /// <summary>
    /// Does nothing while the internal console is visible, so hovering the menu then leaves the
    /// active element unchanged.
    /// </summary>
    public void setActiveTextElement(Text textElement, Image imageElement, Text textElement0 = null, Text textElement1 = null)
    {
        if (Base.script_InternalConsole.gameObject.activeInHierarchy)
        {
            return;
        }

        // Resets all controls before the new element is stored, so no earlier highlight remains.
        changeLook();

        activeTextElement = textElement;
        // Keeps the input manager's copy of the active element in step with this menu's copy.
        Base.script_Manager_Input.activeTextElement = activeTextElement;

        for (int i = 0, cnt = listAvailableEmployeesButtons.Count; i < cnt; i++)
        {
            if (activeTextElement == listAvailableEmployeesButtons[i].btn_AvailableEmployee_Text)
            {
                if (i < Base.Profiles.listDrivers.Count)
                {
                }
            }
        }
    }

    public void executeActiveTextElement(bool isRightClick)
    {
        // Clicks are ignored while the internal console is visible, matching setActiveTextElement.
        if (Base.script_InternalConsole.gameObject.activeInHierarchy)
        {
            return;
        }

        // The checks below are separate ifs, each comparing the active Text by reference with one
        // known button text.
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

        // Clicking a filled slot selects that driver and rebuilds the list with its licence strip
        // open, then stops scanning. Clicking an empty slot, at or past the driver count, opens
        // the hire list instead.
        for (int i = 0, cnt = listAvailableEmployeesButtons.Count; i < cnt; i++)
        {
            if (activeTextElement == listAvailableEmployeesButtons[i].btn_AvailableEmployee_Text)
            {
                if (i < Base.Profiles.listDrivers.Count)
                {
                    selectedAvailableEmployeesIndex = i;
                    createAvailableEmployeesButtons();
                    break;
                }
                else
                {
                    showList_HireEmployees();
                }
            }
        }

        // Slot 0 cannot be fired and shows a refusal box. Any other selection opens the
        // confirmation box, and fireDriver below removes the driver.
        if (activeTextElement == btn_ListAvailableEmployees_Fire_Text)
        {
            if (selectedAvailableEmployeesIndex > 0)
            {
                Base.script_MsgBox_FireDriver.show();
            }
            else
            {
                Base.script_MsgBox_CanNotFireFirstDriver.show();
            }
        }

        // Opens the licence menu and hides this one.
        if (activeTextElement == btn_ListAvailableEmployees_GetDriverLicence_Text)
        {
            Base.script_Menu_GetDriverLicence.show();
            hide();
        }

        if (activeTextElement == btn_ListAvailableEmployees_DrivingLicenceID1_Text)
        {
            int driverLicenceID = 1;
            DriverLicence driverLicenceData = EcoSystem.getDriverLicenceByID(driverLicenceID);

            // The price must be strictly below the capital. With a price of 500 and a capital of
            // 500, the too-little-capital box appears.
            if (driverLicenceData.price < Base.Profiles.Capital)
            {
                Base.script_MsgBox_GetDriverLicence.show(driverLicenceID);
            }
            else
            {
                Base.script_MsgBox_GetDriverLicenceTooLessCapital.show();
            }
        }

        if (activeTextElement == btn_ListAvailableEmployees_DrivingLicenceID2_Text)
        {
            int driverLicenceID = 2;
            DriverLicence driverLicenceData = EcoSystem.getDriverLicenceByID(driverLicenceID);

            if (driverLicenceData.price < Base.Profiles.Capital)
            {
                Base.script_MsgBox_GetDriverLicence.show(driverLicenceID);
            }
            else
            {
                Base.script_MsgBox_GetDriverLicenceTooLessCapital.show();
            }
        }

        if (activeTextElement == btn_ListAvailableEmployees_DrivingLicenceID3_Text)
        {
            int driverLicenceID = 3;
            DriverLicence driverLicenceData = EcoSystem.getDriverLicenceByID(driverLicenceID);

            if (driverLicenceData.price < Base.Profiles.Capital)
            {
                Base.script_MsgBox_GetDriverLicence.show(driverLicenceID);
            }
            else
            {
                Base.script_MsgBox_GetDriverLicenceTooLessCapital.show();
            }
        }

        if (activeTextElement == btn_ListAvailableEmployees_DrivingLicenceID4_Text)
        {
            int driverLicenceID = 4;
            DriverLicence driverLicenceData = EcoSystem.getDriverLicenceByID(driverLicenceID);

            if (driverLicenceData.price < Base.Profiles.Capital)
            {
                Base.script_MsgBox_GetDriverLicence.show(driverLicenceID);
            }
            else
            {
                Base.script_MsgBox_GetDriverLicenceTooLessCapital.show();
            }
        }

        if (activeTextElement == btn_ListHireEmployees_Hire_Text)
        {
            // The hire menu opens only when at least one employee is listed. It receives the
            // EcoSystem index of the selection.
            if (listHireEmployeesButtons.Count > 0)
            {
                Base.script_Menu_HireDriver.show(true, selectedHireEmployeesIndex);
            }
        }

        if (activeTextElement == btn_ListHireEmployees_Back_Text)
        {
            // Returns to the driver list, which is rebuilt along with the capital text.
            showList_AvailableEmployees();
        }

        for (int i = 0, cnt = listHireEmployeesButtons.Count; i < cnt; i++)
        {
            // Only rows whose position is below the EcoSystem employee count are handled.
            if (activeTextElement == listHireEmployeesButtons[i].btn_HireEmployee_Text)
            {
                if (i < EcoSystem.listEmployees.Count)
                {
                    selectedHireEmployeesIndex = i + 1;
                    selectedEmployeeID = listHireEmployeesButtons[i].employeeID;
                    // The index kept is the one EcoSystem.getEmployeeIndexByID returns for the
                    // row's employee id. It therefore points into EcoSystem.listEmployees even
                    // when hired employees were skipped before this row.
                    selectedHireEmployeesIndex = EcoSystem.getEmployeeIndexByID(selectedEmployeeID);

                    // Passing false keeps the selection just made instead of resetting it to the
                    // first row.
                    createHireEmployeesButtons(false);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Switches tabs by showing the overview and hiding the other company menus, this one included,
    /// through their Base references. Time.timeScale stays at 0, because in this class only goBack
    /// restores it.
    /// </summary>
    public void btn_Overview_Click()
    {
        Base.script_Menu_Company_Overview.show();

        Base.script_Menu_Company_Logistics.hide();
        Base.script_Menu_Company_Employee.hide();
        Base.script_Menu_Company_Vehicles.hide();
        Base.script_Menu_Company_Finance.hide();
    }

    /// <summary>
    /// Same tab switch for logistics; show receives false.
    /// </summary>
    public void btn_Logistics_Click()
    {
        Base.script_Menu_Company_Overview.hide();

        Base.script_Menu_Company_Logistics.show(false);
        Base.script_Menu_Company_Employee.hide();
        Base.script_Menu_Company_Vehicles.hide();
        Base.script_Menu_Company_Finance.hide();
    }

    public void btn_Employee_Click()
    {
    }

    /// <summary>
    /// Same tab switch, showing the vehicles menu.
    /// </summary>
    public void btn_Vehicles_Click()
    {
        Base.script_Menu_Company_Overview.hide();
        Base.script_Menu_Company_Logistics.hide();
        Base.script_Menu_Company_Employee.hide();

        Base.script_Menu_Company_Vehicles.show();
        
        Base.script_Menu_Company_Finance.hide();
    }

    /// <summary>
    /// Same tab switch, showing the finance menu.
    /// </summary>
    public void btn_Finance_Click()
    {
        Base.script_Menu_Company_Overview.hide();
        Base.script_Menu_Company_Logistics.hide();
        Base.script_Menu_Company_Employee.hide();
        Base.script_Menu_Company_Vehicles.hide();

        Base.script_Menu_Company_Finance.show();
    }

    /// <summary>
    /// Resumes through the in-game menu, sets the time scale back to 1 and hides this screen.
    /// </summary>
    public void goBack()
    {
        Base.script_Menu_Ingame.btn_Resume_Click();

        Time.timeScale = 1.0f;

        hide();
    }

    /// <summary>
    /// Rebuilds the driver rows from the prefab, one per allowed slot. It then fills the preview
    /// and licence strip for selectedAvailableEmployeesIndex, so that index must be a valid driver.
    /// </summary>
    private void createAvailableEmployeesButtons()
    {
        int currentLanguageIndex = Language.getCurrentLanguageIndex();
        LanguageData languageData = Language.listLanguageData[currentLanguageIndex];
        
        // Unity delays Destroy until the end of the frame, so childCount and GetChild(cnt) stay
        // valid for the whole loop while old rows are removed.
        for (int i = panel_AvailableEmployees.transform.childCount, cnt = 0; cnt < i; cnt++)
        {
            Destroy(panel_AvailableEmployees.transform.GetChild(cnt).gameObject);
        }

        // Drops the cached references to the rows being destroyed before new ones are added.
        while (listAvailableEmployeesButtons.Count > 0)
        {
            listAvailableEmployeesButtons.RemoveAt(0);
        }

        // Shows the count as hired over allowed, for example "3/5".
        text_ListAvailableEmployees_TitleNumAvailableEmployees_Text.text = Base.Profiles.listDrivers.Count.ToString() + "/" + Base.Profiles.numMaxAllowedEmployees;

        // Slots below the driver count show a driver; the rest are marked as free.
        for (int i = 0, cnt = Base.Profiles.numMaxAllowedEmployees; i < cnt; i++)
        {
            int availableDrivers = Base.Profiles.listDrivers.Count;

            GameObject tempListAvailableEmployeesButton = Instantiate(Base.script_Main.Menu_Company_Employee_AvailableEmployeeEntry, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity, panel_AvailableEmployees.transform);
            Script_UIEventHandler_Menu_Company_Employees_btn_ListAvailableEmployees_ButtonEntry uIEventHandler_Menu_Company_Employees_btn_ListAvailableEmployees_ButtonEntry = tempListAvailableEmployeesButton.AddComponent<Script_UIEventHandler_Menu_Company_Employees_btn_ListAvailableEmployees_ButtonEntry>();
            // The slot index goes into the row's event handler, so its pointer events report the
            // row's position.
            uIEventHandler_Menu_Company_Employees_btn_ListAvailableEmployees_ButtonEntry.buttonIndex = i;

            RectTransform buttonRectTransform = tempListAvailableEmployeesButton.GetComponent<RectTransform>();
            // A bottom-left pivot with top-left anchors means negative y offsets count downward
            // from the top of the panel.
            buttonRectTransform.pivot = new Vector2(0.0f, 0.0f);
            buttonRectTransform.anchorMin = new Vector2(0.0f, 1.0f);
            buttonRectTransform.anchorMax = new Vector2(0.0f, 1.0f);

            float bottomInfoHeightOffset = 0.0f;

            if (selectedAvailableEmployeesIndex >= i)
            {
                bottomInfoHeightOffset = -ListAvailableEmployees_ButtonEntry_BottomInfoHeight;
            }

            buttonRectTransform.localPosition = new Vector3(1.2f, ((ListAvailableEmployees_ButtonEntry_StartYOffset + (i * ListAvailableEmployees_ButtonEntry_Height) + (i * ListAvailableEmployees_ButtonEntry_YGap)) * -1) - bottomInfoHeightOffset, 0.0f);

            listAvailableEmployeesButtons.Add(new AvailableEmployeesButtons());
            listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_AvailableEmployee_Image = tempListAvailableEmployeesButton.GetComponent<Image>();
            // The prefab's child order is relied on: 1 is the selection marker, 2 the logo, 3 the
            // name, 4 the inset, 5 the salary, 7 the info background and 9 the button text.
            // Reordering the prefab's children breaks these lookups.
            listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].image_employeeInset = tempListAvailableEmployeesButton.transform.GetChild(4).gameObject.GetComponent<Image>();
            listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].selectedItem = tempListAvailableEmployeesButton.transform.GetChild(1).gameObject;
            listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_AvailableEmployee_Text = tempListAvailableEmployeesButton.transform.GetChild(9).gameObject.GetComponent<Text>();
            listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].text_AvailableEmployee_Name = tempListAvailableEmployeesButton.transform.GetChild(3).gameObject.GetComponent<Text>();
            listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].text_AvailableEmployee_MonthlySalary = tempListAvailableEmployeesButton.transform.GetChild(5).gameObject.GetComponent<Text>();
            listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].spriteEmployeeLogo = tempListAvailableEmployeesButton.transform.GetChild(2).gameObject.GetComponent<RawImage>();

            listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].bottomInfo_BG = tempListAvailableEmployeesButton.transform.GetChild(7).gameObject;
            // Children 10 to 13 are the licence buttons and 14 to 17 their owned markers.
            listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID1 = tempListAvailableEmployeesButton.transform.GetChild(10).gameObject.GetComponent<Image>();
            listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID2 = tempListAvailableEmployeesButton.transform.GetChild(11).gameObject.GetComponent<Image>();
            listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID3 = tempListAvailableEmployeesButton.transform.GetChild(12).gameObject.GetComponent<Image>();
            listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID4 = tempListAvailableEmployeesButton.transform.GetChild(13).gameObject.GetComponent<Image>();

            listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID1_owned = tempListAvailableEmployeesButton.transform.GetChild(14).gameObject.GetComponent<Image>();
            listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID2_owned = tempListAvailableEmployeesButton.transform.GetChild(15).gameObject.GetComponent<Image>();
            listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID3_owned = tempListAvailableEmployeesButton.transform.GetChild(16).gameObject.GetComponent<Image>();
            listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID4_owned = tempListAvailableEmployeesButton.transform.GetChild(17).gameObject.GetComponent<Image>();

            // Only the selected row shows its info background and licence buttons; on every other
            // row they are hidden.
            if (selectedAvailableEmployeesIndex == i)
            {
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].bottomInfo_BG.SetActive(true);
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID1.gameObject.SetActive(true);
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID2.gameObject.SetActive(true);
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID3.gameObject.SetActive(true);
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID4.gameObject.SetActive(true);

                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID1_owned.gameObject.SetActive(true);
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID2_owned.gameObject.SetActive(true);
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID3_owned.gameObject.SetActive(true);
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID4_owned.gameObject.SetActive(true);
            }
            else
            {
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].bottomInfo_BG.SetActive(false);
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID1.gameObject.SetActive(false);
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID2.gameObject.SetActive(false);
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID3.gameObject.SetActive(false);
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID4.gameObject.SetActive(false);

                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID1_owned.gameObject.SetActive(false);
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID2_owned.gameObject.SetActive(false);
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID3_owned.gameObject.SetActive(false);
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].btn_bottomInfo_DrivingLicenceID4_owned.gameObject.SetActive(false);
            }

            if (i < availableDrivers)
            {
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].text_AvailableEmployee_Name.text = Base.Profiles.listDrivers[i].employee.name;
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].text_AvailableEmployee_MonthlySalary.text = Base.Profiles.listDrivers[i].employee.monthlySalary.ToString();

                if (i == 0)
                {
                    // Slot 0 holds the player and uses the profile's player image; other drivers
                    // use their employee's small image.
                    listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].spriteEmployeeLogo.texture = Base.script_Main.Playerimages[Base.Profiles.PlayerImageIndex];
                }
                else
                {
                    listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].spriteEmployeeLogo.texture = Base.script_Main.HireEmployees_SmallImages[Base.Profiles.listDrivers[i].employee.smallImageIndex];
                }

                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].image_employeeInset.gameObject.SetActive(true);

                int availableTrucks = Base.Profiles.listDrivers.Count;
                // The inset starts dark grey and turns white when any driver's
                // currentBoughtTruckIndex equals this row's index i. For example, a driver with
                // truck index 0 lights row 0.
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].image_employeeInset.color = new Color(0.18f, 0.18f, 0.18f, 1.0f);

                for (int k = 0; k < availableTrucks; k++)
                {
                    GamePlay.Driver driver = Base.Profiles.listDrivers[k];

                    if (driver.currentBoughtTruckIndex == i)
                    {
                        listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].image_employeeInset.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    }
                }
            }
            else
            {
                // A free slot shows the localized free-slot label with an empty salary, and its
                // inset and salary text are hidden.
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].text_AvailableEmployee_Name.text = languageData.menuCompanyEmployee_btn_ListAvailableEmployees_AvailableSlot;
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].text_AvailableEmployee_MonthlySalary.text = "";
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].image_employeeInset.gameObject.SetActive(false);
                listAvailableEmployeesButtons[listAvailableEmployeesButtons.Count - 1].text_AvailableEmployee_MonthlySalary.gameObject.SetActive(false);
            }
        }

        if (selectedAvailableEmployeesIndex >= 0)
        {
            ListAvailableEmployees_info_BigPreviewImage.gameObject.SetActive(true);
            ListAvailableEmployees_info_ingameDesc.gameObject.SetActive(true);

            if (selectedAvailableEmployeesIndex == 0)
            {
                ListAvailableEmployees_info_BigPreviewImage.texture = Base.script_Main.Playerimages[Base.Profiles.PlayerImageIndex];
            }
            else
            {
                ListAvailableEmployees_info_BigPreviewImage.texture = Base.script_Main.HireEmployees_BigImages[Base.Profiles.listDrivers[selectedAvailableEmployeesIndex].employee.bigImageIndex];
            }

            ListAvailableEmployees_info_EmployeeName.text = Base.Profiles.listDrivers[selectedAvailableEmployeesIndex].employee.name;
            ListAvailableEmployees_info_ingameDesc.text = Base.Profiles.listDrivers[selectedAvailableEmployeesIndex].employee.ingameDesc;

            // Every owned marker is hidden first, then shown again for each licence id from 1 to 4
            // that the selected driver holds; other ids leave the markers off.
            btn_ListAvailableEmployees_DrivingLicenceID1_owned_Image.gameObject.SetActive(false);
            btn_ListAvailableEmployees_DrivingLicenceID2_owned_Image.gameObject.SetActive(false);
            btn_ListAvailableEmployees_DrivingLicenceID3_owned_Image.gameObject.SetActive(false);
            btn_ListAvailableEmployees_DrivingLicenceID4_owned_Image.gameObject.SetActive(false);
            listAvailableEmployeesButtons[selectedAvailableEmployeesIndex].btn_bottomInfo_DrivingLicenceID1_owned.gameObject.SetActive(false);
            listAvailableEmployeesButtons[selectedAvailableEmployeesIndex].btn_bottomInfo_DrivingLicenceID2_owned.gameObject.SetActive(false);
            listAvailableEmployeesButtons[selectedAvailableEmployeesIndex].btn_bottomInfo_DrivingLicenceID3_owned.gameObject.SetActive(false);
            listAvailableEmployeesButtons[selectedAvailableEmployeesIndex].btn_bottomInfo_DrivingLicenceID4_owned.gameObject.SetActive(false);

            GamePlay.Driver driver = Base.Profiles.listDrivers[selectedAvailableEmployeesIndex];

            for (int i = 0, cnt = driver.listDriverLicences.Count; i < cnt; i++)
            {
                DriverLicence driverLicence = driver.listDriverLicences[i];

                if (driverLicence.id == 1)
                {
                    btn_ListAvailableEmployees_DrivingLicenceID1_owned_Image.gameObject.SetActive(true);
                    listAvailableEmployeesButtons[selectedAvailableEmployeesIndex].btn_bottomInfo_DrivingLicenceID1_owned.gameObject.SetActive(true);
                }
                if (driverLicence.id == 2)
                {
                    btn_ListAvailableEmployees_DrivingLicenceID2_owned_Image.gameObject.SetActive(true);
                    listAvailableEmployeesButtons[selectedAvailableEmployeesIndex].btn_bottomInfo_DrivingLicenceID2_owned.gameObject.SetActive(true);
                }
                if (driverLicence.id == 3)
                {
                    btn_ListAvailableEmployees_DrivingLicenceID3_owned_Image.gameObject.SetActive(true);
                    listAvailableEmployeesButtons[selectedAvailableEmployeesIndex].btn_bottomInfo_DrivingLicenceID3_owned.gameObject.SetActive(true);
                }
                if (driverLicence.id == 4)
                {
                    btn_ListAvailableEmployees_DrivingLicenceID4_owned_Image.gameObject.SetActive(true);
                    listAvailableEmployeesButtons[selectedAvailableEmployeesIndex].btn_bottomInfo_DrivingLicenceID4_owned.gameObject.SetActive(true);
                }
            }

            // Licence labels are matched by id rather than list position, so the order of
            // EcoSystem.listDriverLicences does not matter.
            for (int i = 0, cnt = EcoSystem.listDriverLicences.Count; i < cnt; i++)
            {
                DriverLicence driverLicence = EcoSystem.listDriverLicences[i];

                if (driverLicence.id == 1)
                {
                    text_ListAvailableEmployees_DrivingLicenceID1_Name_Text.text = driverLicence.name;
                }
                if (driverLicence.id == 2)
                {
                    text_ListAvailableEmployees_DrivingLicenceID2_Name_Text.text = driverLicence.name;
                }
                if (driverLicence.id == 3)
                {
                    text_ListAvailableEmployees_DrivingLicenceID3_Name_Text.text = driverLicence.name;
                }
                if (driverLicence.id == 4)
                {
                    text_ListAvailableEmployees_DrivingLicenceID4_Name_Text.text = driverLicence.name;
                }
            }
        }
        else
        {
            ListAvailableEmployees_info_BigPreviewImage.gameObject.SetActive(false);
            ListAvailableEmployees_info_ingameDesc.gameObject.SetActive(false);
        }

        // The height is count*(Height + YGap) + StartYOffset: 5 rows with 40, 5 and 10 give 235.
        // The width is fixed at 538, and the BottomInfoHeight shift is not included.
        content_ListAvailableEmployees.sizeDelta = new Vector2(538, listAvailableEmployeesButtons.Count * (ListAvailableEmployees_ButtonEntry_Height + ListAvailableEmployees_ButtonEntry_YGap) + ListAvailableEmployees_ButtonEntry_StartYOffset);
        panel_AvailableEmployees.GetComponent<RectTransform>().sizeDelta = new Vector2(538, listAvailableEmployeesButtons.Count * (ListAvailableEmployees_ButtonEntry_Height + ListAvailableEmployees_ButtonEntry_YGap) + ListAvailableEmployees_ButtonEntry_StartYOffset);

        // Gives the new rows the normal colours, font and sprite, and turns off their button
        // transitions.
        changeLook();
    }

    /// <summary>
    /// Lists every EcoSystem employee from index 1 whose id matches none of the hired drivers'
    /// employee ids. Each row keeps that employee's id and EcoSystem index.
    /// </summary>
    private void createHireEmployeesButtons(bool resetSelection)
    {
        int currentLanguageIndex = Language.getCurrentLanguageIndex();
        LanguageData languageData = Language.listLanguageData[currentLanguageIndex];

        for (int i = panel_HireEmployees.transform.childCount, cnt = 0; cnt < i; cnt++)
        {
            Destroy(panel_HireEmployees.transform.GetChild(cnt).gameObject);
        }

        while (listHireEmployeesButtons.Count > 0)
        {
            listHireEmployeesButtons.RemoveAt(0);
        }

        int availableEmployeeCount = 0;

        // Starting at 1 leaves EcoSystem.listEmployees[0] out of the hire list.
        for (int i = 1, cnt = EcoSystem.listEmployees.Count; i < cnt; i++)
        {
            bool employeeAlreadyHired = false;

            // Checks the candidate against every hired driver; a single id match is enough to skip
            // it.
            for (int j = 0, cnt2 = Base.Profiles.listDrivers.Count; j < cnt2; j++)
            {
                int employeeIDAlreadyHired = Base.Profiles.listDrivers[j].employee.id;
                int employeeIDCurrent = EcoSystem.listEmployees[i].id;

                if (employeeIDAlreadyHired == employeeIDCurrent)
                {
                    employeeAlreadyHired = true;
                }
            }

            if (employeeAlreadyHired)
            {
                continue;
            }

            // Counts the rows shown so far; it reaches 1 before the first row is placed and drives
            // the vertical layout.
            availableEmployeeCount++;

            int availableDrivers = EcoSystem.listEmployees.Count;

            GameObject tempListHireEmployeesButton = Instantiate(Base.script_Main.Menu_Company_Employee_HireEmployeeEntry, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity, panel_HireEmployees.transform);
            Script_UIEventHandler_Menu_Company_Employees_btn_ListHireEmployees_ButtonEntry uIEventHandler_Menu_Company_Employees_btn_ListHireEmployees_ButtonEntry = tempListHireEmployeesButton.AddComponent<Script_UIEventHandler_Menu_Company_Employees_btn_ListHireEmployees_ButtonEntry>();
            // buttonIndex holds the EcoSystem index, used for selection. buttonIndex2 holds the
            // row's position, used to look up the row in listHireEmployeesButtons.
            uIEventHandler_Menu_Company_Employees_btn_ListHireEmployees_ButtonEntry.buttonIndex = i;
            uIEventHandler_Menu_Company_Employees_btn_ListHireEmployees_ButtonEntry.buttonIndex2 = listHireEmployeesButtons.Count;

            RectTransform buttonRectTransform = tempListHireEmployeesButton.GetComponent<RectTransform>();
            buttonRectTransform.pivot = new Vector2(0.0f, 0.0f);
            buttonRectTransform.anchorMin = new Vector2(0.0f, 1.0f);
            buttonRectTransform.anchorMax = new Vector2(0.0f, 1.0f);
            buttonRectTransform.localPosition = new Vector3(1.2f, ((ListHireEmployees_ButtonEntry_StartYOffset + (availableEmployeeCount * ListHireEmployees_ButtonEntry_Height) + (availableEmployeeCount * ListHireEmployees_ButtonEntry_YGap)) * -1), 0.0f);

            listHireEmployeesButtons.Add(new HireEmployeesButtons());
            listHireEmployeesButtons[listHireEmployeesButtons.Count - 1].btn_HireEmployee_Image = tempListHireEmployeesButton.GetComponent<Image>();
            // The hire prefab's child order is relied on: 1 is the marker, 2 the logo, 3 the name,
            // 4 the salary and 6 the button text.
            listHireEmployeesButtons[listHireEmployeesButtons.Count - 1].selectedItem = tempListHireEmployeesButton.transform.GetChild(1).gameObject;
            listHireEmployeesButtons[listHireEmployeesButtons.Count - 1].btn_HireEmployee_Text = tempListHireEmployeesButton.transform.GetChild(6).gameObject.GetComponent<Text>();
            listHireEmployeesButtons[listHireEmployeesButtons.Count - 1].text_HireEmployee_Name = tempListHireEmployeesButton.transform.GetChild(3).gameObject.GetComponent<Text>();
            listHireEmployeesButtons[listHireEmployeesButtons.Count - 1].text_HireEmployee_MonthlySalary = tempListHireEmployeesButton.transform.GetChild(4).gameObject.GetComponent<Text>();
            listHireEmployeesButtons[listHireEmployeesButtons.Count - 1].spriteEmployeeLogo = tempListHireEmployeesButton.transform.GetChild(2).gameObject.GetComponent<RawImage>();

            listHireEmployeesButtons[listHireEmployeesButtons.Count - 1].employeeID = EcoSystem.listEmployees[i].id;

            listHireEmployeesButtons[listHireEmployeesButtons.Count - 1].text_HireEmployee_Name.text = EcoSystem.listEmployees[i].name;
            listHireEmployeesButtons[listHireEmployeesButtons.Count - 1].text_HireEmployee_MonthlySalary.text = EcoSystem.listEmployees[i].monthlySalary.ToString();

            if (i == 0)
            {
                listHireEmployeesButtons[listHireEmployeesButtons.Count - 1].spriteEmployeeLogo.texture = Base.script_Main.Playerimages[Base.Profiles.listDrivers[0].playerImageIndex];
            }
            else
            {
                listHireEmployeesButtons[listHireEmployeesButtons.Count - 1].spriteEmployeeLogo.texture = Base.script_Main.HireEmployees_SmallImages[EcoSystem.listEmployees[i].smallImageIndex];
            }

            // When resetting, the first row shown becomes the selection. With employees 0 to 4 and
            // employees 1 and 2 hired, rows appear for 3 and 4, and the selection becomes 3.
            if (availableEmployeeCount == 1 && resetSelection)
            {
                selectedHireEmployeesIndex = i;
            }
        }

        // The preview reads EcoSystem.listEmployees at the selected index. When no one is left to
        // hire, the preview is hidden.
        if (selectedHireEmployeesIndex >= 0 && listHireEmployeesButtons.Count > 0)
        {
            ListHireEmployees_info_BigPreviewImage.gameObject.SetActive(true);
            ListHireEmployees_info_ingameDesc.gameObject.SetActive(true);

            ListHireEmployees_info_BigPreviewImage.texture = Base.script_Main.HireEmployees_BigImages[EcoSystem.listEmployees[selectedHireEmployeesIndex].bigImageIndex];

            ListHireEmployees_info_EmployeeName.text = EcoSystem.listEmployees[selectedHireEmployeesIndex].name;
            ListHireEmployees_info_ingameDesc.text = EcoSystem.listEmployees[selectedHireEmployeesIndex].ingameDesc;
        }
        else
        {
            ListHireEmployees_info_BigPreviewImage.gameObject.SetActive(false);
            ListHireEmployees_info_EmployeeName.gameObject.SetActive(false);
            ListHireEmployees_info_ingameDesc.gameObject.SetActive(false);
        }

        // Points at the first row's employee, or -1 when the list is empty.
        selectedEmployeeID = -1;
        if (listHireEmployeesButtons.Count > 0)
        {
            selectedEmployeeID = listHireEmployeesButtons[0].employeeID;
        }

        // Same sizing rule as the driver list, based on the number of hire rows.
        content_ListHireEmployees.sizeDelta = new Vector2(538, listHireEmployeesButtons.Count * (ListHireEmployees_ButtonEntry_Height + ListHireEmployees_ButtonEntry_YGap) + ListHireEmployees_ButtonEntry_StartYOffset);
        panel_HireEmployees.GetComponent<RectTransform>().sizeDelta = new Vector2(538, listHireEmployeesButtons.Count * (ListHireEmployees_ButtonEntry_Height + ListHireEmployees_ButtonEntry_YGap) + ListHireEmployees_ButtonEntry_StartYOffset);

        changeLook();
    }

    public void hireDriver()
    {
        // Opens the hire-driver menu for the selected EcoSystem index with false as the first
        // argument, then hides this menu.
        Base.script_Menu_HireDriver.show(false, selectedHireEmployeesIndex);

        hide();
    }

    /// <summary>
    /// Removes the selected driver through the profile. When the index then points past the end,
    /// the selection and the logistics menu's driverIndex both move to the last driver. For
    /// example, firing index 2 of 3 drivers leaves 2, so both become 1. The rows themselves are not
    /// rebuilt here.
    /// </summary>
    public void fireDriver()
    {
        Base.Profiles.fireDriver(selectedAvailableEmployeesIndex);

        if (Base.Profiles.listDrivers.Count <= selectedAvailableEmployeesIndex)
        {
            selectedAvailableEmployeesIndex = Base.Profiles.listDrivers.Count - 1;

            Base.script_Menu_Company_Logistics.driverIndex = Base.Profiles.listDrivers.Count - 1;
        }
    }

    public void updateValueDisplay()
    {
        // Options come from each Driver's own name, not the employee record's name.
        dropdown_Drivers.options.Clear();

        for (int i = 0, cnt = Base.Profiles.listDrivers.Count; i < cnt; i++)
        {
            dropdown_Drivers.options.Add(new Dropdown.OptionData());
            dropdown_Drivers.options[dropdown_Drivers.options.Count - 1].text = Base.Profiles.listDrivers[i].name;
        }

        // An index past the last driver falls back to 0. With 2 drivers and driverIndex 3 it
        // becomes 0; with no drivers any index resets to 0.
        if (driverIndex > Base.Profiles.listDrivers.Count - 1)
        {
            driverIndex = 0;
            dropdown_Drivers.value = driverIndex;
        }

        dropdown_DriverLicence.options.Clear();

        for (int i = 0, cnt = EcoSystem.listDriverLicences.Count; i < cnt; i++)
        {
            dropdown_DriverLicence.options.Add(new Dropdown.OptionData());
            // Each option reads as the licence name, a space and the price with a euro sign.
            dropdown_DriverLicence.options[dropdown_DriverLicence.options.Count - 1].text = EcoSystem.listDriverLicences[i].name + " " + EcoSystem.listDriverLicences[i].price + "€";
        }

        // Same fallback to 0 when the stored licence index exceeds the number of licences.
        if (driverLicenceIndex > EcoSystem.listDriverLicences.Count - 1)
        {
            driverLicenceIndex = 0;
            dropdown_DriverLicence.value = driverLicenceIndex;
        }
    }

    public void valueChanged_Dropdown_Drivers()
    {
        // Stores the picked index, then rebuilds the options so it is checked against the current
        // driver count.
        driverIndex = dropdown_Drivers.value;
        updateValueDisplay();
    }

    public void valueChanged_Dropdown_DriverLicences()
    {
        // Stores the picked licence index and rebuilds the options the same way.
        driverLicenceIndex = dropdown_DriverLicence.value;
        updateValueDisplay();
    }
}
