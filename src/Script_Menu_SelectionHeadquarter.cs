using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Auswahl des Hauptquartier
/// </summary>
public class Script_Menu_SelectionHeadquarter : MonoBehaviour
{
    public Image btn_Previous_Image = null;
    public Image btn_Next_Image = null;

    public Text btn_Previous_Text = null;
    public Text btn_Next_Text = null;

    public Text text_Title = null;

    [HideInInspector]
    public Text activeTextElement = null;
    int currentPage;
    public HeadquarterButtons[] listHeadquarterButtons;
    int selectedHeadquarterIndex;

    void Awake()
    {
        // Don't destroy when loading another scene
        DontDestroyOnLoad(gameObject);

        // Make this script accessible from all other scripts
        GameHelper.Base.script_Menu_SelectionHeadquarter = this;

        // A new language has been selected
        GameHelper.Language.OnLanguageChanged += OnLanguageChanged;



        // Change the color, the font on all UI elements
        changeLook();

        // Call it manually on startup
        // Otherwise OnLanguageChanged is never called before SelectLanguage() has been called
        OnLanguageChanged(GameHelper.Language.getCurrentLanguageIndex());



        // The next button is the initally highlighted ui element
        activeTextElement = btn_Next_Text;

        // The screen starts hidden; show() resets the page again every time it opens.
        currentPage = 0;

        // Hide this game object since all other menues must be visible at first
        hide();
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Runs every frame so the selected headquarter name keeps the tint of its highlighted
        // button; only the entry whose button text is the active element is recoloured.
        int count = listHeadquarterButtons.Length;
        for (int i = 0; i < count; i++)
        {
            // Colorize text inside the read only input field so that it has the same color as the current ui element
            if (activeTextElement == listHeadquarterButtons[i].btn_Headquarter_Text)
            {
                listHeadquarterButtons[i].text_HeadquarterName.color = listHeadquarterButtons[i].btn_Headquarter_Text.color;
            }
        }
    }





    /// <summary>
    /// Call this function manually on awake
    /// Because the first OnLanguageChanged has already been called before OnEnable() listen for OnLanguageChanged() has executed
    /// </summary>
    public void OnLanguageChanged(int languageIndex)
    {
        // Load LanguageData
        GameHelper.LanguageData languageData = GameHelper.Language.listLanguageData[languageIndex];

        // Title
        text_Title.text = languageData.menuSelectionHeadquarter_text_Title;

        // Previous
        btn_Previous_Text.text = languageData.menuSelectionHeadquarter_btn_Previous;

        // Next
        btn_Next_Text.text = languageData.menuSelectionHeadquarter_btn_Next;
    }

    /// <summary>
    /// Restores the default colours, fonts and sprites on every button, which also clears any
    /// highlight.
    /// </summary>
    public void changeLook()
    {
        // Previous and Next button colors
        btn_Previous_Image.color = new Color(1, 1, 1, 1);
        btn_Next_Image.color = new Color(1, 1, 1, 1);

        // Previous and Next text colors
        btn_Previous_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_Next_Text.color = GameHelper.Base.script_Main.UI_color_normal;

        // Previous and Next fonts
        btn_Previous_Text.font = GameHelper.Base.script_Main.UI_Font;
        btn_Next_Text.font = GameHelper.Base.script_Main.UI_Font;

        // Title
        text_Title.color = GameHelper.Base.script_Main.UI_color_normal;
        text_Title.font = GameHelper.Base.script_Main.UI_Font;

        // TransitionsMethode
        btn_Previous_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_Next_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;

        // Sprites
        btn_Previous_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_Next_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;



        // Headquarter button image and text become plain white, while the name field takes the
        // theme colour until Update tints it.
        int count = listHeadquarterButtons.Length;
        for (int i = 0; i < count; i++)
        {
            // Button colors
            listHeadquarterButtons[i].btn_Headquarter_Image.color = new Color(1, 1, 1, 1);
            listHeadquarterButtons[i].btn_Headquarter_Text.color = new Color(1, 1, 1, 1);

            // Text colors
            listHeadquarterButtons[i].text_HeadquarterName.color = GameHelper.Base.script_Main.UI_color_normal;

            // Fonts
            listHeadquarterButtons[i].text_HeadquarterName.font = GameHelper.Base.script_Main.UI_Font;

            // TransitionsMethode
            listHeadquarterButtons[i].btn_Headquarter_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;

            // Sprites
            listHeadquarterButtons[i].btn_Headquarter_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        }
    }

    public void show()
    {
        // The object must be active before the layout is built, so the activeInHierarchy checks
        // below see the real visibility of each button.
        gameObject.SetActive(true);

        changeLook();

        currentPage = 0;
        showHeadquarterButtons(currentPage);
        // Highlights the first headquarter if the page shows one; otherwise focus falls back to
        // the Next button.
        if (listHeadquarterButtons.Length > 0 && listHeadquarterButtons[0].parent.activeInHierarchy)
        {
            setActiveTextElement(listHeadquarterButtons[0].btn_Headquarter_Text, listHeadquarterButtons[0].btn_Headquarter_Image);
        }
        else
        {
            setActiveTextElement(btn_Next_Text, btn_Next_Image);
        }

        // Make sure our input system knows we are using different element now
        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;

        // Change controls
        GameHelper.Keybinding.activateActionMap(GameHelper.ActionMap.Menu_SelectionHeadquarter);
    }

    public void hide()
    {
        gameObject.SetActive(false);
    }

    public void moveElementUp()
    {
        int count = listHeadquarterButtons.Length;
        for (int i = 0; i < count; i++)
        {
            if (activeTextElement == listHeadquarterButtons[i].btn_Headquarter_Text)
            {
                // Moving up from the first headquarter slot lands on the Previous button, not on a
                // wrapped-around slot.
                i = i - 1;
                if (i >= 0)
                {
                    setActiveTextElement(listHeadquarterButtons[i].btn_Headquarter_Text, listHeadquarterButtons[i].btn_Headquarter_Image);
                }
                else
                {
                    setActiveTextElement(btn_Previous_Text, btn_Previous_Image);
                }
                return;
            }
        }

        if (activeTextElement == btn_Previous_Text)
        {
            // From either paging button, moving up selects the lowest visible headquarter. Nothing
            // changes when no button is visible.
            for (int i = count - 1; i >= 0; i--)
            {
                // If button is active then select it
                if (listHeadquarterButtons[i].parent.activeInHierarchy)
                {
                    setActiveTextElement(listHeadquarterButtons[i].btn_Headquarter_Text, listHeadquarterButtons[i].btn_Headquarter_Image);
                    // Exit the function
                    return;
                }
            }
        }

        if (activeTextElement == btn_Next_Text)
        {
            for (int i = count - 1; i >= 0; i--)
            {
                // If button is active then select it
                if (listHeadquarterButtons[i].parent.activeInHierarchy)
                {
                    setActiveTextElement(listHeadquarterButtons[i].btn_Headquarter_Text, listHeadquarterButtons[i].btn_Headquarter_Image);
                    // Exit the function
                    return;
                }
            }
        }
    }

    public void moveElementDown()
    {
        int count = listHeadquarterButtons.Length;
        for (int i = 0; i < count; i++)
        {
            if (activeTextElement == listHeadquarterButtons[i].btn_Headquarter_Text)
            {
                i = i + 1;
                // A hidden next slot counts as the end of the page, so focus drops to the Next
                // button.
                if (i < listHeadquarterButtons.Length && listHeadquarterButtons[i].parent.activeInHierarchy)
                {
                    setActiveTextElement(listHeadquarterButtons[i].btn_Headquarter_Text, listHeadquarterButtons[i].btn_Headquarter_Image);
                }
                else
                {
                    setActiveTextElement(btn_Next_Text, btn_Next_Image);
                }
                return;
            }
        }

        if (activeTextElement == btn_Previous_Text)
        {
            // From either paging button, moving down selects the first visible headquarter.
            for (int i = 0; i < count; i++)
            {
                // If button is active then select it
                if (listHeadquarterButtons[i].parent.activeInHierarchy)
                {
                    setActiveTextElement(listHeadquarterButtons[i].btn_Headquarter_Text, listHeadquarterButtons[i].btn_Headquarter_Image);
                    // Exit the function
                    return;
                }
            }
        }

        if (activeTextElement == btn_Next_Text)
        {
            for (int i = 0; i < count; i++)
            {
                // If button is active then select it
                if (listHeadquarterButtons[i].parent.activeInHierarchy)
                {
                    setActiveTextElement(listHeadquarterButtons[i].btn_Headquarter_Text, listHeadquarterButtons[i].btn_Headquarter_Image);
                    // Exit the function
                    return;
                }
            }
        }
    }

    public void moveElementLeft()
    {
        // Left and right both swap between the two paging buttons and do nothing while a
        // headquarter is selected.
        if (activeTextElement == btn_Previous_Text)
        {
            setActiveTextElement(btn_Next_Text, btn_Next_Image);
            return;
        }

        if (activeTextElement == btn_Next_Text)
        {
            setActiveTextElement(btn_Previous_Text, btn_Previous_Image);
            return;
        }

    }

    public void moveElementRight()
    {
        if (activeTextElement == btn_Previous_Text)
        {
            setActiveTextElement(btn_Next_Text, btn_Next_Image);
            return;
        }

        if (activeTextElement == btn_Next_Text)
        {
            setActiveTextElement(btn_Previous_Text, btn_Previous_Image);
            return;
        }
    }

    // -----------------------------------------------------------------------------------

    public void btn_Previous_PointerEnter()
    {
        setActiveTextElement(btn_Previous_Text, btn_Previous_Image);
    }

    public void btn_Previous_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_Next_PointerEnter()
    {
        setActiveTextElement(btn_Next_Text, btn_Next_Image);
    }

    public void btn_Next_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_HeadquarterButton_PointerEnter(int buttonIndex)
    {
        setActiveTextElement(listHeadquarterButtons[buttonIndex].btn_Headquarter_Text, listHeadquarterButtons[buttonIndex].btn_Headquarter_Image);
    }

    public void btn_HeadquarterButton_PointerLeftClick(int buttonIndex)
    {
        // selectedHeadquarterIndex is only stored here. The chosen headquarter comes from the
        // active element, which pointer enter has already set.
        selectedHeadquarterIndex = buttonIndex;
        executeActiveTextElement();
    }

    // -----------------------------------------------------------------------------------

    public void setActiveTextElement(Text textElement, Image imageElement)
    {
        // Fixing a bug where the highlighted menu button shouldn't be changed while the console screen is active
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy)
        {
            return;
        }

        // Set the graphic to normal on all elements
        changeLook();

        activeTextElement = textElement;
        imageElement.sprite = GameHelper.Base.script_Main.UI_SpriteHighlight;

        // Set active element which is used in Script - Manager - Input to send input to element
        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;
    }

    // -------------------------------------------------------------------------------

    public void executeActiveTextElement()
    {
        // Fixing a bug where the highlighted menu button shouldn't be selectable while the console screen is active
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy)
        {
            return;
        }

        // Previous and Next are checked before the headquarter loop; once a page changes, the
        // active element stays on the paging button, so the loop finds no match.
        if (activeTextElement == btn_Previous_Text)
        {
            showPreviousPage();
        }

        if (activeTextElement == btn_Next_Text)
        {
            showNextPage();
        }

        int count = listHeadquarterButtons.Length;
        for (int i = 0; i < count; i++)
        {
            if (activeTextElement == listHeadquarterButtons[i].btn_Headquarter_Text)
            {
                int c = listHeadquarterButtons.Length;
                // Must use the same page arithmetic as showHeadquarterButtons, or a click would
                // pick a different headquarter than the name shown on the button.
                int hqIndex = (currentPage * c) + i;

                // Guards slots beyond the list end, so a hidden button never selects a
                // headquarter.
                if (hqIndex < GameHelper.Economy.EcoSystem.listHeadquarter.Count)
                {
                    GameHelper.Base.script_Menu_ProfilesCreate.setHeadquarter(hqIndex);
                    GameHelper.Base.script_Menu_ProfilesCreate.show(false);
                    hide();
                    break;
                }
            }
        }
    }

    // -------------------------------------------------------------------------------

    public void showPreviousPage()
    {
        showHeadquarterButtons(currentPage - 1);
    }

    public void showNextPage()
    {
        showHeadquarterButtons(currentPage + 1);
    }

    // -------------------------------------------------------------------------------

    /// <summary>
    /// Change Headquarter shown in the SelectionHeadquarter
    /// </summary>
    public void showHeadquarterButtons(int page)
    {
        // Hide all Headquarter
        deactivateAllHeadquarterButtons();

        int countEco = GameHelper.Economy.EcoSystem.listHeadquarter.Count;
        int countIcon = listHeadquarterButtons.Length;

        // Check for valid input
        // noMoreThanMaxPage
        if (countEco < (page * countIcon) + 1)
        {
            // Clamps an out-of-range page to the last page that holds a headquarter. With 7
            // headquarters and 3 buttons, page 5 becomes (7 - 1) / 3 = 2, which shows index 6
            // alone.
            page = (countEco - 1) / countIcon;
        }
        // noLessThan0
        if (page < 0)
        {
            // With no headquarters, countEco - 1 is -1 and the integer division gives 0 or -0, so
            // this guard and the one below keep the page at zero.
            page = 0;
        }

        // Ignore all users inputs when there is no headquarter
        if (countEco == 0)
        {
            page = 0;
        }

        // Change current page
        currentPage = page;

        // Show previous/next grid
        for (int i = 0; i < countIcon; i++)
        {
            // Headquarter index is page times buttons per page plus slot. Page 2 with 3 buttons
            // maps slot 1 to index 7; slots past the list end stay hidden.
            int hqIndex = (page * countIcon) + i;

            if (hqIndex < GameHelper.Economy.EcoSystem.listHeadquarter.Count)
            {
                listHeadquarterButtons[i].parent.SetActive(true);
                listHeadquarterButtons[i].text_HeadquarterName.text = GameHelper.Economy.EcoSystem.listHeadquarter[hqIndex].name;
            }
        }
    }

    void deactivateAllHeadquarterButtons()
    {
        int count = listHeadquarterButtons.Length;
        for (int i = 0; i < count; i++)
        {
            listHeadquarterButtons[i].parent.SetActive(false);
        }
    }
}
