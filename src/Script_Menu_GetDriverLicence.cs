/*
 * Lets the user buy a driver licence for the employee selected in the company employee menu. The
 * economy's licence list is shown across a fixed set of button slots, one page at a time.
 * showDriverLicenceButtons clamps the page number, and every page change goes through it. One
 * element at a time is highlighted through setActiveTextElement, and clicks and input actions go
 * through executeActiveTextElement, which changes the page, goes back, or passes a licence index
 * to btn_GetDriverLicence_Click. That method opens one of three message boxes, depending on
 * whether the driver already holds the licence and whether capital covers the price.
 */
using UnityEngine;
using UnityEngine.UI;
using VacuumShaders.TerrainToMesh;

/// <summary>
/// One slot of the paged list. parent is switched on or off per page, the button image and text
/// carry the highlight and serve as the slot's identity in reference comparisons, and name, price
/// and logo are filled from the licence shown in the slot.
/// </summary>
[System.Serializable]
public class DriverLicenceButtons
{
    public GameObject parent;
    public Image btn_DriverLicence_Image;
    public Text btn_DriverLicence_Text, text_DriverLicence_Name, text_DriverLicence_Price;
    public Image logoImage;
}

public class Script_Menu_GetDriverLicence : MonoBehaviour
{
    public Image btn_Back_Image, btn_DriverLicence_Previous_Image, btn_DriverLicence_Next_Image;
    public Text btn_Back_Text, btn_DriverLicence_Previous_Text, btn_DriverLicence_Next_Text;
    public Text text_Title, text_Title_DriverLicence;

    public Image logoImage;

    /// <summary>
    /// activeTextElement holds the current selection; it is compared by reference with the button
    /// texts to decide what executeActiveTextElement does.
    /// </summary>
    [HideInInspector]
    public Text activeTextElement, activeTextElement_DriverLicence_Name, activeTextElement_DriverLicence_Price;

    /// <summary>
    /// Zero-based page; slot i on page p shows licence p * slotCount + i.
    /// </summary>
    private int currentPage_DriverLicence = 0;

    public DriverLicenceButtons[] listDriverLicenceButtons;

    /// <summary>
    /// Index into listDriverLicences that btn_GetDriverLicence_Click reads; it stays -1 until a
    /// licence is chosen.
    /// </summary>
    [HideInInspector]
    public int selectedDriverLicenceIndex = -1;

    private void Awake()
    {
        DontDestroyOnLoad(gameObject);

        GameHelper.Base.script_Menu_GetDriverLicence = this;

        GameHelper.Language.OnLanguageChanged += OnLanguageChanged;
        changeLook();
        OnLanguageChanged(GameHelper.Language.getCurrentLanguageIndex());

        // Gives activeTextElement a value before the first show, unless the console is open at
        // that point.
        setActiveTextElement(btn_Back_Text, btn_Back_Image, null, null);

        currentPage_DriverLicence = 0;

        hide();
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Copies the active slot's button text colour onto its name and price labels every frame,
        // so the three read as one element; other slots keep the colours changeLook gave them.
        for (int i = 0, j = listDriverLicenceButtons.Length; i < j; i++)
        {
            if (activeTextElement == listDriverLicenceButtons[i].btn_DriverLicence_Text)
            {
                listDriverLicenceButtons[i].text_DriverLicence_Name.color = listDriverLicenceButtons[i].btn_DriverLicence_Text.color;
                listDriverLicenceButtons[i].text_DriverLicence_Price.color = listDriverLicenceButtons[i].btn_DriverLicence_Text.color;
            }
        }
    }

    public void OnLanguageChanged(int languageIndex)
    {
        GameHelper.LanguageData data = GameHelper.Language.listLanguageData[languageIndex];
        text_Title.text = data.menuCompanyVehicles_text_Title;
        text_Title_DriverLicence.text = data.menuGetDriverLicence_text_Title_DriverLicence;
        btn_Back_Text.text = data.menuGetDriverLicence_btn_Back;
        btn_DriverLicence_Previous_Text.text = data.menuGetDriverLicence_btn_Previous;
        btn_DriverLicence_Next_Text.text = data.menuGetDriverLicence_btn_Next;
    }

    /// <summary>
    /// Returns every fixed button and every slot to the unhighlighted look. setActiveTextElement
    /// calls this before each highlight, so only one element shows UI_SpriteHighlight.
    /// </summary>
    public void changeLook()
    {
        btn_Back_Image.color = Color.white;
        btn_DriverLicence_Previous_Image.color = Color.white;
        btn_DriverLicence_Next_Image.color = Color.white;
        text_Title.color = GameHelper.Base.script_Main.UI_color_normal;
        text_Title_DriverLicence.color = GameHelper.Base.script_Main.UI_color_normal;
        text_Title.font = GameHelper.Base.script_Main.UI_Font;
        text_Title_DriverLicence.font = GameHelper.Base.script_Main.UI_Font;
        btn_Back_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_DriverLicence_Previous_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_DriverLicence_Next_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_Back_Text.font = GameHelper.Base.script_Main.UI_Font;
        btn_DriverLicence_Previous_Text.font = GameHelper.Base.script_Main.UI_Font;
        btn_DriverLicence_Next_Text.font = GameHelper.Base.script_Main.UI_Font;

        // buttons
        btn_Back_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_DriverLicence_Previous_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_DriverLicence_Next_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;

        // UI image
        btn_Back_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_DriverLicence_Previous_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_DriverLicence_Next_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;

        // buttons
        for (int i = 0, j = listDriverLicenceButtons.Length; i < j; i++)
        {
            listDriverLicenceButtons[i].btn_DriverLicence_Image.color = Color.white;
            listDriverLicenceButtons[i].btn_DriverLicence_Text.color = Color.white;
            listDriverLicenceButtons[i].text_DriverLicence_Name.color = GameHelper.Base.script_Main.UI_color_normal;
            listDriverLicenceButtons[i].text_DriverLicence_Price.color = GameHelper.Base.script_Main.UI_color_normal;
            listDriverLicenceButtons[i].text_DriverLicence_Name.font = GameHelper.Base.script_Main.UI_Font;
            listDriverLicenceButtons[i].text_DriverLicence_Price.font = GameHelper.Base.script_Main.UI_Font;

            // button
            listDriverLicenceButtons[i].btn_DriverLicence_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;

            // UI image
            listDriverLicenceButtons[i].btn_DriverLicence_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        }
    }

    public void show()
    {
        gameObject.SetActive(true);
        changeLook();

        // Rebuilds the slots for the remembered page, which is clamped if the licence list has
        // shrunk since the last visit.
        showDriverLicenceButtons(currentPage_DriverLicence);

        // set first button as selected
        if (listDriverLicenceButtons.Length > 0 && listDriverLicenceButtons[0].parent.activeInHierarchy)
        {
            setActiveTextElement(listDriverLicenceButtons[0].btn_DriverLicence_Text, listDriverLicenceButtons[0].btn_DriverLicence_Image, listDriverLicenceButtons[0].text_DriverLicence_Name, listDriverLicenceButtons[0].text_DriverLicence_Price);
        }
        else
        {
            setActiveTextElement(btn_Back_Text, btn_Back_Image, null, null);
        }
        // set Back as selected
        setActiveTextElement(btn_Back_Text, btn_Back_Image, null, null);

        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;

        GameHelper.Keybinding.activateActionMap(GameHelper.ActionMap.Menu_GetDriverLicence);
    }

    public void hide()
    {
        gameObject.SetActive(false);
    }

    public void moveElementUp()
    {
    }

    public void moveElementDown()
    {
    }

    /// <summary>
    /// Cycles Back → Next → Previous → Back among the three fixed buttons. When a licence slot is
    /// active, neither this method nor moveElementRight changes the selection.
    /// </summary>
    public void moveElementLeft()
    {
        if (activeTextElement == btn_DriverLicence_Previous_Text)
        {
            setActiveTextElement(btn_Back_Text, btn_Back_Image, null, null);
            return;
        }
        else if (activeTextElement == btn_DriverLicence_Next_Text)
        {
            setActiveTextElement(btn_DriverLicence_Previous_Text, btn_DriverLicence_Previous_Image, null, null);
            return;
        }
        else if (activeTextElement == btn_Back_Text)
        {
            setActiveTextElement(btn_DriverLicence_Next_Text, btn_DriverLicence_Next_Image, null, null);
            return;
        }
    }

    /// <summary>
    /// Reverse cycle: Previous → Next → Back → Previous.
    /// </summary>
    public void moveElementRight()
    {
        if (activeTextElement == btn_DriverLicence_Previous_Text)
        {
            setActiveTextElement(btn_DriverLicence_Next_Text, btn_DriverLicence_Next_Image, null, null);
            return;
        }
        else if (activeTextElement == btn_DriverLicence_Next_Text)
        {
            setActiveTextElement(btn_Back_Text, btn_Back_Image, null, null);
            return;
        }
        else if (activeTextElement == btn_Back_Text)
        {
            setActiveTextElement(btn_DriverLicence_Previous_Text, btn_DriverLicence_Previous_Image, null, null);
            return;
        }
    }

    public void btn_Back_PointerEnter()
    {
        setActiveTextElement(btn_Back_Text, btn_Back_Image, null, null);
    }

    public void btn_Back_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_DriverLicence_Previous_PointerEnter()
    {
        setActiveTextElement(btn_DriverLicence_Previous_Text, btn_DriverLicence_Previous_Image, null, null);
    }

    public void btn_DriverLicence_Previous_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_DriverLicence_Next_PointerEnter()
    {
        setActiveTextElement(btn_DriverLicence_Next_Text, btn_DriverLicence_Next_Image, null, null);
    }

    public void btn_DriverLicence_Next_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_DriverLicenceButton_PointerEnter(int buttonIndex)
    {
        setActiveTextElement(listDriverLicenceButtons[buttonIndex].btn_DriverLicence_Text, listDriverLicenceButtons[buttonIndex].btn_DriverLicence_Image, listDriverLicenceButtons[buttonIndex].text_DriverLicence_Name, listDriverLicenceButtons[buttonIndex].text_DriverLicence_Price);
    }

    public void btn_DriverLicenceButton_PointerLeftClick(int buttonIndex)
    {
        // This slot index is replaced by the page-adjusted licence index in
        // executeActiveTextElement when the clicked slot is the active element. Example: with 4
        // slots, slot 1 on page 2 becomes 9.
        selectedDriverLicenceIndex = buttonIndex;
        executeActiveTextElement(false);
    }

    /// <summary>
    /// Steps: skip everything while the console is open, restyle all elements, highlight the given
    /// image, pass the selection to the input manager, and if the selection is a licence slot, show
    /// that licence's logo in the large logoImage.
    /// </summary>
    public void setActiveTextElement(Text textElement, Image imageElement, Text textElement0, Text textElement1)
    {
        // Don't do anything if console is open
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy)
        {
            return;
        }

        // change Looks of last Element
        changeLook();

        activeTextElement = textElement;
        imageElement.sprite = GameHelper.Base.script_Main.UI_SpriteHighlight;

        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;

        for (int i = 0, j = listDriverLicenceButtons.Length; i < j; i++)
        {
            if (activeTextElement == listDriverLicenceButtons[i].btn_DriverLicence_Text)
            {
                int listSize = listDriverLicenceButtons.Length;
                // Example: with 4 slots, page 1 and slot 2 give index 6, whose logo is used only
                // if the list has at least 7 licences.
                int vehicleIndex = currentPage_DriverLicence * listSize + i;
                if (vehicleIndex < GameHelper.Economy.EcoSystem.listDriverLicences.Count)
                {
                    logoImage.GetComponent<Image>().sprite = GameHelper.Economy.EcoSystem.listDriverLicences[vehicleIndex].spriteLogo;
                }
            }
        }

    }

    public void executeActiveTextElement(bool isRightClick)
    {
        // Don't do anything if console is open
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy)
        {
            return;
        }

        // execute Action
        if (activeTextElement == btn_Back_Text)
        {
            goBack();
        }

        if (activeTextElement == btn_DriverLicence_Previous_Text)
        {
            showPreviousPage_DriverLicence();
        }

        if (activeTextElement == btn_DriverLicence_Next_Text)
        {
            showNextPage_DriverLicence();
        }

        // DriverLicence_Buttons:
        for (int i = 0, j = listDriverLicenceButtons.Length; i < j; i++)
        {
            if (activeTextElement == listDriverLicenceButtons[i].btn_DriverLicence_Text)
            {
                int listSize = listDriverLicenceButtons.Length;
                int vehicleIndex = currentPage_DriverLicence * listSize + i;
                if (vehicleIndex < GameHelper.Economy.EcoSystem.listDriverLicences.Count)
                {
                    // Stores the page-adjusted index, opens the matching message box, then hides
                    // this menu; break stops the loop at the matching slot.
                    selectedDriverLicenceIndex = vehicleIndex;
                    btn_GetDriverLicence_Click();
                    hide();

                    break;
                }
            }
        }
    }

    public void goBack()
    {
        // Returns to the employee menu, whose selected employee is the one the licence is bought
        // for.
        GameHelper.Base.script_Menu_Company_Employee.show();
        hide();
    }

    public void showPreviousPage_DriverLicence()
    {
        // Page numbers outside the valid range are clamped downstream, so Previous on page 0 stays
        // on page 0 and Next on the last page stays there.
        showDriverLicenceButtons(currentPage_DriverLicence - 1);
    }

    public void showNextPage_DriverLicence()
    {
        showDriverLicenceButtons(currentPage_DriverLicence + 1);
    }

    public void showDriverLicenceButtons(int page)
    {
        // All slots are hidden first, so the slots after the end of the list stay hidden on a
        // partial last page.
        deactivateAllDriverLicenceButtons();

        int driverLicencesSize = GameHelper.Economy.EcoSystem.listDriverLicences.Count;
        int buttonSize = listDriverLicenceButtons.Length;

        // check if need to go back to last page
        if (driverLicencesSize < page * buttonSize + 1)
        {
            // Example: with 10 licences and 4 slots, a request for page 3 gives 10 < 13, so page =
            // 9 / 4 = 2, which shows licences 8 and 9 in slots 0 and 1. With an empty list, -1 / 4
            // truncates to 0. With zero slots and an empty list, this division throws
            // DivideByZeroException.
            page = (driverLicencesSize - 1) / buttonSize;
        }

        // Catches negative requests that pass the check above, such as page -1 with 10 licences
        // and 4 slots.
        if (page < 0)
        {
            page = 0;
        }

        if (driverLicencesSize == 0)
        {
            page = 0;
        }

        currentPage_DriverLicence = page;

        for (int i = 0; i < buttonSize; i++)
        {
            int vehicleIndex = page * buttonSize + i;
            if (vehicleIndex < GameHelper.Economy.EcoSystem.listDriverLicences.Count)
            {
                // Only slots backed by a licence are switched back on.
                listDriverLicenceButtons[i].parent.SetActive(true);
                listDriverLicenceButtons[i].text_DriverLicence_Name.text = GameHelper.Economy.EcoSystem.listDriverLicences[vehicleIndex].name;
                listDriverLicenceButtons[i].text_DriverLicence_Price.text = GameHelper.Economy.EcoSystem.listDriverLicences[vehicleIndex].price.ToString();
                listDriverLicenceButtons[i].logoImage.sprite = GameHelper.Economy.EcoSystem.listDriverLicences[vehicleIndex].spriteLogo;
            }
        }
    }

    private void deactivateAllDriverLicenceButtons()
    {
        for (int i = 0, j = listDriverLicenceButtons.Length; i < j; i++)
        {
            listDriverLicenceButtons[i].parent.SetActive(false);
        }
    }

    public void btn_GetDriverLicence_Click()
    {
        // selectedDriverLicenceIndex must be a valid licence index here, and the employee menu's
        // selectedAvailableEmployeesIndex must point into Profiles.listDrivers.
        float price = GameHelper.Economy.EcoSystem.listDriverLicences[selectedDriverLicenceIndex].price;
        int driverLicenceID = GameHelper.Economy.EcoSystem.listDriverLicences[selectedDriverLicenceIndex].id;
        // The held-licence check runs before the capital check, so a licence the driver already
        // holds is reported even when it is affordable.
        if (GameHelper.Base.Profiles.listDrivers[GameHelper.Base.script_Menu_Company_Employee.selectedAvailableEmployeesIndex].listDriverLicences.Exists(d => d.id == driverLicenceID))
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceDriverHasAlreadyLicence.show();
        }
        else if (price <= GameHelper.Base.Profiles.Capital)
        {
            // yes, no
            GameHelper.Base.script_MsgBox_GetDriverLicence.show(driverLicenceID);
        }
        else
        {
            GameHelper.Base.script_MsgBox_GetDriverLicenceTooLessCapital.show(); 
        }
        
    }
}
