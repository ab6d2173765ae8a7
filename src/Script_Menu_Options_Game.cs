/*
 * Drives the game-options page of the menu: it shows and localizes the labels, lets the user move
 * a highlight between rows with directional input or the pointer, and flips three on/off options
 * plus the current language. Edits to the three options go into temp_ fields loaded from
 * Optionsfile by show(). They are written back only by accept(), which saves, fires the
 * options-changed callback and returns to the menu that opened the page; cancel() returns without
 * writing. The highlighted row is tracked in activeTextElement and mirrored into
 * Script_Manager_Input. Language changes apply at once through Language, which calls back into
 * OnLanguageChanged, and the flag strip is rebuilt around the new current language.
 */
using GameHelper;
using UnityEngine;
using UnityEngine.UI;

public class Script_Menu_Options_Game : MonoBehaviour
{
    /// <summary>
    /// Parent object whose children are the flag buttons; createFlagsInFlagSelector destroys and
    /// recreates all of them on every language change.
    /// </summary>
    public GameObject flagSelector;

    public Image btn_Accept_Image;
    public Image btn_Cancel_Image;
    public Image btn_Game_Image;
    public Image btn_Graphics_Image;
    public Image btn_Controller_Image;
    public Image btn_Audio_Image;
    public Image btn_LanguageSelectorMoveLeft_Image;
    public Image btn_LanguageSelectorMoveRight_Image;

    public Text btn_Game_Text;
    public Text btn_Controller_Text;
    public Text btn_Audio_Text;
    public Text btn_Graphics_Text;
    public Text btn_Language_Text;
    public Text btn_Accept_Text;
    public Text btn_Cancel_Text;
    public Text btn_LanguageSelectorMoveLeft_Text;
    public Text btn_LanguageSelectorMoveRight_Text;

    /// <summary>
    /// Row identifiers for the three toggle options; navigation compares activeTextElement against
    /// these references rather than reading their text.
    /// </summary>
    public Text btn_showTrigger_Text;
    public Text btn_showTutorial_Text;
    public Text btn_showWarning_Text;

    public Text text_Title;
    public Text text_Hint;
    public Text text_Language_Name;
    public Text text_showTrigger_Name;
    public Text text_showTutorial_Name;
    public Text text_showWarning_Name;
    /// <summary>
    /// Labels showing the localized yes/no string for each option; updateValueDisplay rewrites them
    /// from the temp_ fields.
    /// </summary>
    public Text text_showTrigger_Value;
    public Text text_showTutorial_Value;
    public Text text_showWarning_Value;

    /// <summary>
    /// Each slider is kept at 0 (off) or 1 (on) by updateValueDisplay, and its value-changed
    /// handler maps those two values back to the matching temp_ field.
    /// </summary>
    public GameObject Slider_showTrigger;
    public GameObject Slider_showTutorial;
    public GameObject Slider_showWarning;

    // internal
    [HideInInspector] public bool temp_showTrigger;
    /// <summary>
    /// Working copies of the options while the page is open; setTempValues fills them on show and
    /// getTempValues copies them back on accept, so cancel leaves Optionsfile untouched.
    /// </summary>
    [HideInInspector] public bool temp_showTutorial;
    [HideInInspector] public bool temp_showWarning;

    /// <summary>
    /// Chooses the return target: true sends accept/cancel back to the in-game menu, false to the
    /// main menu.
    /// </summary>
    [HideInInspector] public bool isExecutedFromPauseMenu;

    /// <summary>
    /// The element currently highlighted; every navigation and execute method branches on which
    /// field this reference equals.
    /// </summary>
    [HideInInspector] public Text activeTextElement;
    /// <summary>
    /// Optional extra labels of the highlighted row that Update recolors each frame; null for rows
    /// that have none, such as the buttons.
    /// </summary>
    [HideInInspector] public Text activeTextElement_Name;
    [HideInInspector] public Text activeTextElement_Value;

    /// <summary>
    /// Object survives scene loads and publishes itself through Base, so other scripts reach it
    /// there. It subscribes to language changes, localizes once, then deactivates itself, so Update
    /// does not run until show() is called.
    /// </summary>
    private void Awake()
    {
        // DontDestroyOnLoad
        DontDestroyOnLoad(this.gameObject);

        // set static reference
        Base.script_Menu_Options_Game = this;

        // register delegates
        Language.OnLanguageChanged += OnLanguageChanged;

        // change look
        changeLook();

        // update text elements
        OnLanguageChanged(Language.getCurrentLanguageIndex());

        // set active Text-element
        activeTextElement = btn_Game_Text;

        // hide menu
        hide();
    }

    private void Start()
    {
    }

    /// <summary>
    /// Copies the active element's color onto its name and value labels every frame, so a whole row
    /// tints together with the element that input code highlights.
    /// </summary>
    private void Update()
    {
        // update color
        if (activeTextElement_Name != null)
            activeTextElement_Name.color = activeTextElement.color;

        // update color
        if (activeTextElement_Value != null)
            activeTextElement_Value.color = activeTextElement.color;
    }

    #region delegates
    /// <summary>
    /// Called through Language.OnLanguageChanged and once from Awake; languageIndex must be a valid
    /// index into Language.listLanguageData or the lookup throws.
    /// </summary>
    public void OnLanguageChanged(int languageIndex)
    {
        LanguageData languageData = Language.listLanguageData[languageIndex];

        text_Title.text = languageData.menuOptions_Game_text_Title;
        text_Hint.text = languageData.menuOptions_Game_text_Hint;

        text_Language_Name.text = languageData.menuOptions_Game_text_Language;
        text_showTrigger_Name.text = languageData.menuOptions_Game_text_showTrigger;
        text_showTutorial_Name.text = languageData.menuOptions_Game_text_showTutorial; 
        text_showWarning_Name.text = languageData.menuOptions_Game_text_showWarning;

        btn_Accept_Text.text = languageData.menuOptions_Game_text_Accept;
        btn_Cancel_Text.text = languageData.menuOptions_Game_text_Cancel;

        // update value display
        updateValueDisplay();
    }   
    #endregion

    /// <summary>
    /// Resets every label to the normal UI color so that any earlier highlight is cleared;
    /// setActiveTextElement calls it before moving the highlight. Needs Base.script_Main to be
    /// assigned before it runs.
    /// </summary>
    public void changeLook()
    {
        // text
        text_Language_Name.color = Base.script_Main.UI_color_normal;
        text_showTrigger_Name.color = Base.script_Main.UI_color_normal;
        text_showTutorial_Name.color = Base.script_Main.UI_color_normal;
        text_showWarning_Name.color = Base.script_Main.UI_color_normal;

        text_showTrigger_Value.color = Base.script_Main.UI_color_normal;
        text_showTutorial_Value.color = Base.script_Main.UI_color_normal;
        text_showWarning_Value.color = Base.script_Main.UI_color_normal;

        btn_Accept_Text.color = Base.script_Main.UI_color_normal;
        btn_Cancel_Text.color = Base.script_Main.UI_color_normal;

        // image: transition
        btn_Accept_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_Cancel_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_Game_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_Graphics_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_Controller_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_Audio_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
    }

    /// <summary>
    /// Order matters here: temp values are loaded first because updateValueDisplay at the end reads
    /// them, and the page is activated before the flags are built.
    /// </summary>
    public void show(bool executedFromPauseMenu)
    {
        // set temp variables
        setTempValues();

        // show menu
        gameObject.SetActive(true);

        // create flags in flag selector
        createFlagsInFlagSelector();

        // change look (do this after the flags are initialized)
        changeLook();

        // set active Text-element
        setActiveTextElement(btn_Language_Text, null, text_Language_Name, null);

        // set activeTextElement Reference in Script_Manager_Input
        Base.script_Manager_Input.activeTextElement = activeTextElement;

        // activate action-map Menu:Options:Game
        Keybinding.activateActionMap(ActionMap.Menu_Options_Game);

        // set isExecutedFromPauseMenu
        isExecutedFromPauseMenu = executedFromPauseMenu;

        // set active Text-element
        setActiveTextElement(btn_Language_Text, null, text_Language_Name, null);

        // update value display
        updateValueDisplay();
    }

    public void hide()
    {
        // hide menu
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Vertical order is Language, showTrigger, showTutorial, showWarning, Accept; moving up from
    /// Language wraps to Accept, and Cancel always jumps to Language. The
    /// Game/Controller/Audio/Graphics tabs are not part of this cycle and are reached only by the
    /// pointer.
    /// </summary>
    public void moveElementUp()
    {
        if (activeTextElement == btn_Language_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image, null, null);
            return;
        }
        if (activeTextElement == btn_showTrigger_Text)
        {
            setActiveTextElement(btn_Language_Text, null, text_Language_Name, null);
            return;
        }
        if (activeTextElement == btn_showTutorial_Text)
        {
            setActiveTextElement(btn_showTrigger_Text, null, text_showTrigger_Name, text_showTrigger_Value);
            return;
        }
        if (activeTextElement == btn_showWarning_Text)
        {
            setActiveTextElement(btn_showTutorial_Text, null, text_showTutorial_Name, text_showTutorial_Value);
            return;
        }
        if (activeTextElement == btn_Accept_Text)
        {
            setActiveTextElement(btn_showWarning_Text, null, text_showWarning_Name, text_showWarning_Value);
            return;
        }
        if (activeTextElement == btn_Cancel_Text)
        {
            setActiveTextElement(btn_Language_Text, null, text_Language_Name, null);
            return;
        }
    }

    /// <summary>
    /// Mirror of moveElementUp: Accept wraps down to Language, and Cancel again goes to Language.
    /// Any element not listed, such as a tab, leaves the highlight unchanged.
    /// </summary>
    public void moveElementDown()
    {
        if (activeTextElement == btn_Language_Text)
        {
            setActiveTextElement(btn_showTrigger_Text, null, text_showTrigger_Name, text_showTrigger_Value);
            return;
        }
        if (activeTextElement == btn_showTrigger_Text)
        {
            setActiveTextElement(btn_showTutorial_Text, null, text_showTutorial_Name, text_showTutorial_Value);
            return;
        }
        if (activeTextElement == btn_showTutorial_Text)
        {
            setActiveTextElement(btn_showWarning_Text, null, text_showWarning_Name, text_showWarning_Value);
            return;
        }
        if (activeTextElement == btn_showWarning_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image, null, null);
            return;
        }
        if (activeTextElement == btn_Accept_Text)
        {
            setActiveTextElement(btn_Language_Text, null, text_Language_Name, null);
            return;
        }
        if (activeTextElement == btn_Cancel_Text)
        {
            setActiveTextElement(btn_Language_Text, null, text_Language_Name, null);
            return;
        }
    }

    /// <summary>
    /// Left/right act on the highlighted row: on Language it changes the language, on a toggle row
    /// it flips the temp value, and on Accept/Cancel it swaps between those two buttons.
    /// </summary>
    public void moveElementLeft()
    {
        if (activeTextElement == btn_Language_Text)
        {
            // Left steps the language index forward with wrap-around; with 4 languages, index 3
            // becomes 4, which is not below 4, so it wraps to 0.
            int currentLanguageIndex = Language.getCurrentLanguageIndex();
            int numLanguages = Language.getNumLanguages();

            currentLanguageIndex++;

            if (currentLanguageIndex >= numLanguages)
                currentLanguageIndex = 0;

            // Setting the language fires OnLanguageChanged, which relabels the page; the flag
            // strip is then rebuilt around the new index.
            Language.setCurrentLanguage(currentLanguageIndex);
            
            // update flags in flag selector
            createFlagsInFlagSelector();

            return;
        }
        // Left and right do the same thing on a boolean row: both simply invert the temp value,
        // and the display is refreshed to match.
        if (activeTextElement == btn_showTrigger_Text)
        {
            if (temp_showTrigger == true)
                temp_showTrigger = false;
            else
                temp_showTrigger = true;

            // update
            updateValueDisplay();

            return;
        }
        if (activeTextElement == btn_showTutorial_Text)
        {
            if (temp_showTutorial == true)
                temp_showTutorial = false;
            else
                temp_showTutorial = true;

            // update
            updateValueDisplay();

            return;
        }
        if (activeTextElement == btn_showWarning_Text)
        {
            if (temp_showWarning == true)
                temp_showWarning = false;
            else
                temp_showWarning = true;

            // update
            updateValueDisplay();

            return;
        }
        if (activeTextElement == btn_Accept_Text)
        {
            setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image, null, null);
            return;
        }
        if (activeTextElement == btn_Cancel_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image, null, null);
            return;
        }
    }

    /// <summary>
    /// Same as moveElementLeft except on the Language row, where the index steps backward.
    /// </summary>
    public void moveElementRight()
    {
        if (activeTextElement == btn_Language_Text)
        {
            int currentLanguageIndex = Language.getCurrentLanguageIndex();
            int numLanguages = Language.getNumLanguages();

            currentLanguageIndex--;

            // Wraps below zero to the last language; with 4 languages, index 0 becomes -1 and then
            // 3.
            if (currentLanguageIndex < 0)
                currentLanguageIndex = numLanguages - 1;

            Language.setCurrentLanguage(currentLanguageIndex);

            // update flags in flag selector
            createFlagsInFlagSelector();

            return;
        }
        if (activeTextElement == btn_showTrigger_Text)
        {
            if (temp_showTrigger == true)
                temp_showTrigger = false;
            else
                temp_showTrigger = true;

            // update
            updateValueDisplay();

            return;
        }
        if (activeTextElement == btn_showTutorial_Text)
        {
            if (temp_showTutorial == true)
                temp_showTutorial = false;
            else
                temp_showTutorial = true;

            // update
            updateValueDisplay();

            return;
        }
        if (activeTextElement == btn_showWarning_Text)
        {
            if (temp_showWarning == true)
                temp_showWarning = false;
            else
                temp_showWarning = true;

            // update
            updateValueDisplay();

            return;
        }
        if (activeTextElement == btn_Accept_Text)
        {
            setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image, null, null);
            return;
        }
        if (activeTextElement == btn_Cancel_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image, null, null);
            return;
        }
    }

    #region delegates
    /// <summary>
    /// Pointer handlers: entering an element moves the highlight there, and clicking runs
    /// executeActiveTextElement, so a click acts on whatever the preceding enter event selected.
    /// </summary>
    public void btn_Game_PointerEnter()
    {
        setActiveTextElement(btn_Game_Text, btn_Game_Image, null, null);
    }
    public void btn_Game_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }
    public void btn_Controller_PointerEnter()
    {
        setActiveTextElement(btn_Controller_Text, btn_Controller_Image, null, null);
    }
    public void btn_Controller_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }
    public void btn_Audio_PointerEnter()
    {
        setActiveTextElement(btn_Audio_Text, btn_Audio_Image, null, null);
    }
    public void btn_Audio_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }
    public void btn_Graphics_PointerEnter()
    {
        setActiveTextElement(btn_Graphics_Text, btn_Graphics_Image, null, null);
    }
    public void btn_Graphics_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_Language_PointerEnter()
    {
        setActiveTextElement(btn_Language_Text, null, text_Language_Name, null);
    }
    /// <summary>
    /// Clicking the language row calls moveElementRight (index back one) and right-clicking calls
    /// moveElementLeft (index forward one).
    /// </summary>
    public void btn_Language_PointerLeftClick()
    {
        moveElementRight();
    }
    public void btn_Language_PointerRightClick()
    {
        moveElementLeft();
    }
    public void btn_LanguageSelectorMoveLeft_PointerEnter()
    {        
        setActiveTextElement(btn_Language_Text, null, text_Language_Name, null);
    }
    /// <summary>
    /// The left arrow of the language selector steps the index back and the right arrow steps it
    /// forward, by way of the Right/Left move methods.
    /// </summary>
    public void btn_LanguageSelectorMoveLeft_PointerLeftClick()
    {
        moveElementRight();
    }
    public void btn_LanguageSelectorMoveRight_PointerEnter()
    {        
        setActiveTextElement(btn_Language_Text, null, text_Language_Name, null);
    }
    public void btn_LanguageSelectorMoveRight_PointerLeftClick()
    {
        moveElementLeft();
    }
    public void btn_LanguageSelectorFlag_PointerEnter()
    {
        setActiveTextElement(btn_Language_Text, btn_LanguageSelectorMoveRight_Image, null, null);
    }    
    /// <summary>
    /// flagIndex is the language index of the clicked flag; rebuilding the strip afterwards centres
    /// that language.
    /// </summary>
    public void btn_LanguageSelectorFlag_PointerLeftClick(int flagIndex)
    {
        // set the new language
        Language.setCurrentLanguage(flagIndex);

        // update flags in flag selector (move the new language to the center)
        createFlagsInFlagSelector();
    }
    
    public void btn_showTrigger_PointerEnter()
    {
        setActiveTextElement(btn_showTrigger_Text, null, text_showTrigger_Name, text_showTrigger_Value);
    }
    public void btn_showTrigger_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }
    /// <summary>
    /// Right-click passes true so the toggle is routed to moveElementLeft; for a boolean row both
    /// directions invert the value anyway.
    /// </summary>
    public void btn_showTrigger_PointerRightClick()
    {
        executeActiveTextElement(true);
    }
    public void btn_showTutorial_PointerEnter()
    {
        setActiveTextElement(btn_showTutorial_Text, null, text_showTutorial_Name, text_showTutorial_Value);
    }
    public void btn_showTutorial_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }
    public void btn_showTutorial_PointerRightClick()
    {
        executeActiveTextElement(true);
    }
    public void btn_showWarning_PointerEnter()
    {
        setActiveTextElement(btn_showWarning_Text, null, text_showWarning_Name, text_showWarning_Value);
    }
    public void btn_showWarning_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }
    public void btn_showWarning_PointerRightClick()
    {
        executeActiveTextElement(true);
    }

    public void btn_Accept_PointerEnter()
    {
        setActiveTextElement(btn_Accept_Text, btn_Accept_Image, null, null);
    }
    public void btn_Accept_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }
    public void btn_Cancel_PointerEnter()
    {        
        setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image, null, null);
    }
    public void btn_Cancel_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }   
    #endregion

    /// <summary>
    /// Does nothing while the internal console is open, so console input cannot move the menu
    /// highlight. Name and value labels may be null; Update skips null ones.
    /// </summary>
    public void setActiveTextElement(Text textElement, Image imageElement, Text textElementName, Text textElementValue)
    {
        // if input is disabled, we exit this function
        if (Base.script_InternalConsole.gameObject.activeInHierarchy == true)
            return;

        // change look
        changeLook();

        // set active Text-element
        activeTextElement = textElement;
        activeTextElement_Name = textElementName;
        activeTextElement_Value = textElementValue;

        // set activeTextElement Reference in Script_Manager_Input
        Base.script_Manager_Input.activeTextElement = activeTextElement;
    }

    /// <summary>
    /// Same console guard as setActiveTextElement. The checks are separate ifs, not else-ifs, so
    /// each action must leave activeTextElement as it was or a later branch could also fire; the
    /// toggle moves and the page switches keep it unchanged.
    /// </summary>
    public void executeActiveTextElement(bool isRightClick)
    {
        // if input is disabled, we exit this function
        if (Base.script_InternalConsole.gameObject.activeInHierarchy == true)
            return;

        // The language row has no action on execute; its clicks call the move methods directly
        // instead.
        if (activeTextElement == btn_Language_Text)  
        {
            // language selector
        }
        if (activeTextElement == btn_showTrigger_Text)
        {
            if (isRightClick == false)
                moveElementRight();
            if (isRightClick == true)
                moveElementLeft();
        }
        if (activeTextElement == btn_showTutorial_Text)
        {
            if (isRightClick == false)
                moveElementRight();
            if (isRightClick == true)
                moveElementLeft();
        }
        if (activeTextElement == btn_showWarning_Text)
        {
            if (isRightClick == false)
                moveElementRight();
            if (isRightClick == true)
                moveElementLeft();
        }
        if (activeTextElement == btn_Accept_Text)
        {
            // accept
            accept();
        }
        if (activeTextElement == btn_Cancel_Text)
        {
            // cancel
            cancel();
        }
        // The Game tab runs showOptionsGame, which is empty because this page is already open.
        if (activeTextElement == btn_Game_Text)
        {
            showOptionsGame();
        }
        if (activeTextElement == btn_Controller_Text)
        {
            showOptionsController();
        }
        if (activeTextElement == btn_Audio_Text)
        {
            showOptionsAudio();
        }
        if (activeTextElement == btn_Graphics_Text)
        {
            showOptionsGraphics();
        }
    }

    /// <summary>
    /// Commits the edits: temp values go into Optionsfile before it is saved, and listeners are
    /// notified only after saving. The page then hides and hands control back to the menu that
    /// opened it.
    /// </summary>
    public void accept()
    {
        // get temp variables
        getTempValues();

        // save
        Optionsfile.save();
        
        // execute callback OnOptionsChanged for external classes
        Optionsfile.execCallback_OnOptionsChanged();

        // show ingame menu, else show main menu
        if (isExecutedFromPauseMenu == true)
            Base.script_Menu_Ingame.show();
        else
            Base.script_Menu_Main.show();

        hide();
    }

    public void showOptionsGame()
    {
    }

    /// <summary>
    /// The sibling options pages open first and this page hides after; no temp values are written,
    /// so edits on this page are dropped unless accepted.
    /// </summary>
    public void showOptionsController()
    {
        // show options menu
        Base.script_Menu_Options_Controller.show();

        hide();
    }

    public void showOptionsAudio()
    {
        // show options menu
        Base.script_Menu_Options_Audio.show();

        hide();
    }

    public void showOptionsGraphics()
    {
        // show options menu
        Base.script_Menu_Options_Graphics.show();

        hide();
    }

    /// <summary>
    /// Discards the edits simply by not copying the temp values back; the next show() reloads them
    /// from Optionsfile.
    /// </summary>
    public void cancel()
    {
        // show ingame menu, else show main menu
        if (isExecutedFromPauseMenu == true)
            Base.script_Menu_Ingame.show();
        else
            Base.script_Menu_Main.show();

        hide();
    }

    #region createFlagsInFlagSelector()
    /// <summary>
    /// Builds a horizontal strip with the current language's flag in the centre and up to two
    /// neighbours on each side, in index order.
    /// </summary>
    private void createFlagsInFlagSelector()
    {
        // destroy flags
        int childCount = flagSelector.transform.childCount;
        // The count is read before the loop and each index is fetched from the live child list;
        // Unity's Destroy takes effect at the end of the frame, so the indices stay valid while
        // the loop runs.
        for (int i = 0; i < childCount; i++)
        {
            GameObject child = flagSelector.transform.GetChild(i).gameObject;
            Destroy(child);
        }

        // variables
        int showFlagsLeftright = 3; // show 2 flags on the left and right side + center flag = 5 visible flags
        float flagPosistionX0 = 0.0f;
        float flagPosistionY0 = 0.0f;
        float flagPosistionZ0 = 0.0f;
        int flagPosistionOffsetX = 10; // pixels

        // get current languageIndex and number of languages
        int currentLanguageIndex = Language.getCurrentLanguageIndex();
        int numLanguages = Language.getNumLanguages();

        // create flag in the center selection
        Vector3 flagPosition = new Vector3(flagPosistionX0, flagPosistionY0, flagPosistionZ0);
        createFlag(currentLanguageIndex, flagPosition);

        // create flags on the left side
        if (currentLanguageIndex - 1 >= 0)
        {
            int counterLeft = 0;
            for (int i = currentLanguageIndex - 1; i >= 0; i--)
            {
                counterLeft++;
                if (counterLeft > showFlagsLeftright - 1)
                    break;
                // Each step is 40 units of flag width plus a 10 unit gap, negated for the left
                // side; counter 1 gives x = -50 and counter 2 gives x = -100.
                flagPosition = new Vector3(flagPosistionX0 + ((counterLeft*40) + (counterLeft*flagPosistionOffsetX)) *-1, flagPosistionY0, flagPosistionZ0);
                createFlag(i, flagPosition);
            }
        }

        // create flags on the right side
        if (currentLanguageIndex < numLanguages - 1)
        {
            int counterRight = 0;
            for (int i = currentLanguageIndex + 1; i < numLanguages; i++)
            {
                counterRight++;
                if (counterRight > showFlagsLeftright - 1)
                    break;
                flagPosition = new Vector3(flagPosistionX0 + (counterRight * 40) + (counterRight * flagPosistionOffsetX), flagPosistionY0, flagPosistionZ0);
                createFlag(i, flagPosition);
            }
        }         
    }

    /// <summary>
    /// Builds one clickable flag at runtime: a RawImage showing the language's flag texture, a
    /// Button that tints it, and the flag handler component carrying the language index for clicks.
    /// </summary>
    private void createFlag(int languageIndex, Vector3 position)
    {
        // get languageData
        LanguageData languageData = Language.listLanguageData[languageIndex];

        // create flag
        GameObject GO_flag = new GameObject(languageData.name);
        // Parenting to flagSelector is what lets the next rebuild find and destroy this flag, and
        // it makes position local to the strip.
        GO_flag.transform.parent = flagSelector.transform;
        RawImage rawImage_flag = GO_flag.AddComponent<RawImage>();
        Button button_flag = GO_flag.AddComponent<Button>();
        Script_UIEventHandler_Menu_Options_Game_btn_LanguageSelectorFlag script_Flag = GO_flag.AddComponent<Script_UIEventHandler_Menu_Options_Game_btn_LanguageSelectorFlag>();
        script_Flag.flagIndex = languageIndex;
        
        // set texture
        rawImage_flag.texture = languageData.texFlag;

        // set image-color
        rawImage_flag.color = new Color(1.0f, 1.0f, 1.0f, 1.0f); // normal

        // set button-transition-color
        button_flag.transition = Selectable.Transition.ColorTint;
        // The button needs an explicit target graphic because the image is added in code; without
        // it ColorTint has nothing to tint.
        button_flag.targetGraphic = rawImage_flag;

        // add outline component to image
        Outline outline_flag = GO_flag.AddComponent<Outline>();
        outline_flag.effectColor = new Color(0.2f, 0.2f, 0.2f, 0.2f);
        outline_flag.effectDistance = new Vector2(1.0f, -1.0f);
        outline_flag.useGraphicAlpha = true;

        // get rectTransform
        RectTransform rectTransform_flag = GO_flag.GetComponent<RectTransform>();

        // change size
        rectTransform_flag.sizeDelta = new Vector2(38, 25);

        // change position
        rectTransform_flag.localPosition = position;
    }
    #endregion

    #region updateValueDisplay()
    /// <summary>
    /// Pushes the three temp booleans into both their localized yes/no label and their slider, with
    /// 1 for true and 0 for false; called after every change so label, slider and temp value agree.
    /// </summary>
    private void updateValueDisplay()
    {
        // get current language index
        int languageIndex = Language.getCurrentLanguageIndex();

        // get languageData
        LanguageData languageData = Language.listLanguageData[languageIndex];

        // get current resolution index
        int currentResolutionIndex = GameHelper.Graphics.currentResolutionIndex;

        // get strings (yes, no)
        string string_showTrigger = languageData.menuOptions_Game_text_showTriggerYes;
        if (temp_showTrigger == false)
            string_showTrigger = languageData.menuOptions_Game_text_showTriggerNo;

        // set strings
        text_showTrigger_Value.text = string_showTrigger;

        // set slider
        if (temp_showTrigger == false)
            Slider_showTrigger.GetComponent<Slider>().value = 0.0f;
        if (temp_showTrigger == true)
            Slider_showTrigger.GetComponent<Slider>().value = 1.0f;

        // get strings (yes, no)
        string string_showTutorial = languageData.menuOptions_Game_text_showTutorialYes;
        if (temp_showTutorial == false)
            string_showTutorial = languageData.menuOptions_Game_text_showTutorialNo;

        // set strings
        text_showTutorial_Value.text = string_showTutorial;

        // set slider
        if (temp_showTutorial == false)
            Slider_showTutorial.GetComponent<Slider>().value = 0.0f;
        if (temp_showTutorial == true)
            Slider_showTutorial.GetComponent<Slider>().value = 1.0f;

        // get strings (yes, no)
        string string_showWarning = languageData.menuOptions_Game_text_showWarningYes;
        if (temp_showWarning == false)
            string_showWarning = languageData.menuOptions_Game_text_showWarningNo;

        // set strings
        text_showWarning_Value.text = string_showWarning;

        // set slider
        if (temp_showWarning == false)
            Slider_showWarning.GetComponent<Slider>().value = 0.0f;
        if (temp_showWarning == true)
            Slider_showWarning.GetComponent<Slider>().value = 1.0f;
    }
    #endregion        

    #region setTempValues() & getTempValues()
    /// <summary>
    /// Loads the saved options into the working copies; called from show() so each visit starts
    /// from the stored state.
    /// </summary>
    private void setTempValues()
    {
        // game
        temp_showTrigger = Optionsfile.showTrigger;
        temp_showTutorial = Optionsfile.showTutorial;
        temp_showWarning = Optionsfile.showWarning;
    }

    /// <summary>
    /// Writes the working copies back into Optionsfile; only accept() calls it, and it must run
    /// before Optionsfile.save().
    /// </summary>
    private void getTempValues()
    {
        // game
        Optionsfile.showTrigger = temp_showTrigger;
        Optionsfile.showTutorial = temp_showTutorial;
        Optionsfile.showWarning = temp_showWarning;
    }
    #endregion

    #region EVENTS: Slider_ValueChanged
    /// <summary>
    /// Only the two end values change the option: 0 sets false and 1 sets true, and any value in
    /// between leaves the temp value as it was. The display is then redrawn from the temp value.
    /// </summary>
    public void Slider_showTrigger_ValueChanged()
    {
        float newValue = Slider_showTrigger.GetComponent<Slider>().value;

        if (newValue == 0.0f)
            temp_showTrigger = false;
        if (newValue == 1.0f)
            temp_showTrigger = true;

        // update text
        updateValueDisplay();
    }

    public void Slider_showTutorial_ValueChanged()
    {
        float newValue = Slider_showTutorial.GetComponent<Slider>().value;

        if (newValue == 0.0f)
            temp_showTutorial = false;
        if (newValue == 1.0f)
            temp_showTutorial = true;

        // update text
        updateValueDisplay();
    }

    public void Slider_showWarning_ValueChanged()
    {
        float newValue = Slider_showWarning.GetComponent<Slider>().value;

        if (newValue == 0.0f)
            temp_showWarning = false;
        if (newValue == 1.0f)
            temp_showWarning = true;

        // update text
        updateValueDisplay();
    }
    #endregion

} // -> Script_Menu_Options_Game
