/*
 * Runs an on-screen text keyboard that edits one string and hands the result to one of several
 * menus or to the saved profile. Another script opens it with show(itemIndex, defaultString). That
 * call fills the input field, resets caps to lowercase, focuses the A key and switches the
 * key-binding action map. Focus is held in activeTextElement, a reference to one key's label: the
 * four move methods step it across a fixed grid, each pointer-enter handler sets it on hover, and
 * each click handler calls executeActiveTextElement, which edits the text according to the focused
 * key and refuses new characters once 40 are reached. Accept strips characters that are invalid in
 * file names, writes the result to the destination chosen by itemIndex and hides the keyboard,
 * while Cancel only reopens the destination. The focused key is mirrored into
 * Base.script_Manager_Input, and focus changes and key presses are ignored while the internal
 * console is open.
 */
using GameHelper;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System;
using System.IO;

/// <summary>
/// The move methods connect the keys into six rows: A to J, K to T, U to Z plus Delete, 0 to 9,
/// Caps and Whitespace, then Accept and Cancel. Left and right wrap within a row, so right from J
/// lands on A. Up and down mostly keep the column, but several keys fold into a shared neighbour,
/// and the two directions are not always inverses: down from Cancel reaches H, while up from H
/// reaches Accept.
/// </summary>
public class Script_Menu_VirtualKeyboard_TabletVersion : MonoBehaviour
{
    //max number of chars the string can have
    private const int maxNumCharacters = 40;

    //the normal UI-Elements of the Menu
    public Text text_Title;
    /// <summary>
    /// Title and hint take their wording from the current LanguageData in OnLanguageChanged; no
    /// other method writes them.
    /// </summary>
    public Text text_Hint;

    //the UI-Elements of the keyboard buttons
    public Image btn_A_Image;
    /// <summary>
    /// Every key's Image must sit on an object that also has a Button component, because changeLook
    /// calls GetComponent&lt;Button&gt;() on each of them. Without a Button that call returns null
    /// and the assignment throws, which would stop Awake or show partway through.
    /// </summary>
    public Image btn_B_Image;
    public Image btn_C_Image;
    public Image btn_D_Image;
    public Image btn_E_Image;
    public Image btn_F_Image;
    public Image btn_G_Image;
    public Image btn_H_Image;
    public Image btn_I_Image;
    public Image btn_J_Image;
    public Image btn_K_Image;
    public Image btn_L_Image;
    public Image btn_M_Image;
    public Image btn_N_Image;
    public Image btn_O_Image;
    public Image btn_P_Image;
    public Image btn_Q_Image;
    public Image btn_R_Image;
    public Image btn_S_Image;
    public Image btn_T_Image;
    public Image btn_U_Image;
    public Image btn_V_Image;
    public Image btn_W_Image;
    public Image btn_X_Image;
    public Image btn_Y_Image;
    public Image btn_Z_Image;
    public Image btn_0_Image;
    public Image btn_1_Image;
    public Image btn_2_Image;
    public Image btn_3_Image;
    public Image btn_4_Image;
    public Image btn_5_Image;
    public Image btn_6_Image;
    public Image btn_7_Image;
    public Image btn_8_Image;
    public Image btn_9_Image;
    public Image btn_Accept_Image;
    public Image btn_Cancel_Image;
    public Image btn_Whitespace_Image;
    public Image btn_Delete_Image;
    public Image btn_Caps_Image;
    /// <summary>
    /// These label references are the identities of the keys. activeTextElement is compared with
    /// them by reference in the move methods and in executeActiveTextElement, so each field must
    /// point to a different Text. The letter labels are also rewritten by the two caps methods, and
    /// the five command labels by OnLanguageChanged.
    /// </summary>
    public Text btn_A_Text;
    public Text btn_B_Text;
    public Text btn_C_Text;
    public Text btn_D_Text;
    public Text btn_E_Text;
    public Text btn_F_Text;
    public Text btn_G_Text;
    public Text btn_H_Text;
    public Text btn_I_Text;
    public Text btn_J_Text;
    public Text btn_K_Text;
    public Text btn_L_Text;
    public Text btn_M_Text;
    public Text btn_N_Text;
    public Text btn_O_Text;
    public Text btn_P_Text;
    public Text btn_Q_Text;
    public Text btn_R_Text;
    public Text btn_S_Text;
    public Text btn_T_Text;
    public Text btn_U_Text;
    public Text btn_V_Text;
    public Text btn_W_Text;
    public Text btn_X_Text;
    public Text btn_Y_Text;
    public Text btn_Z_Text;
    public Text btn_0_Text;
    public Text btn_1_Text;
    public Text btn_2_Text;
    public Text btn_3_Text;
    public Text btn_4_Text;
    public Text btn_5_Text;
    public Text btn_6_Text;
    public Text btn_7_Text;
    public Text btn_8_Text;
    public Text btn_9_Text;
    public Text btn_Accept_Text;
    public Text btn_Cancel_Text;
    public Text btn_Whitespace_Text;
    public Text btn_Delete_Text;
    public Text btn_Caps_Text;
    /// <summary>
    /// The field is both the display and the source of truth: executeActiveTextElement copies its
    /// text into finalString before every key press, so edits made directly in the field are kept.
    /// </summary>
    public InputField inputField;

    /// <summary>
    /// The flag is reset to false on every show and flipped by the Caps key. It decides both the
    /// case of appended letters and the case shown on the letter labels; digits and the space are
    /// not affected by it.
    /// </summary>
    private bool isCaps;

    // ------------------------- need to be set on script start -------------------------

    [HideInInspector]
    public Text activeTextElement;

    /// <summary>
    /// Holds the working copy of the text. It is overwritten from inputField.text at the start of
    /// each key press, and accept strips it and writes it to the destination chosen by itemIndex.
    /// </summary>
    [HideInInspector]
    public string finalString;

    /// <summary>
    /// Routes accept and cancel. The values 0, 1, 3, 4 and VK_FunctionTypes.NewDrivername each have
    /// a branch; any other value only hides the keyboard without writing anything.
    /// </summary>
    [HideInInspector]
    public int itemIndex;

    // called first
    void Awake()
    {
        // The keyboard survives scene loads, so the reference stored in Base below stays valid for
        // menus in later scenes.
        DontDestroyOnLoad(gameObject);

        // Other scripts reach the keyboard only through this static slot, so it is filled in
        // Awake, before show can be called from outside.
        Base.script_Menu_VirtualKeyboard_TabletVersion = this;

        // The handler is a plain C# event subscription, so it still runs while the object is
        // deactivated by hide, and the labels are already in the right language the next time show
        // is called.
        Language.OnLanguageChanged += OnLanguageChanged;

        //change colors etc.
        changeLook();

        // The event covers later changes; this call fills the labels once for the language that is
        // already selected when the object wakes.
        OnLanguageChanged(Language.getCurrentLanguageIndex());
        // Gives the move methods a starting key before the first show. The assignment is direct,
        // so Manager_Input is not told about it here; show later sets focus and informs
        // Manager_Input.
        activeTextElement = btn_A_Text;
        // Starts hidden. Awake has already run at this point, so the SetActive(true) inside show
        // does not run it again.
        hide();
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Only the title, the hint and the five command keys are translated. Letter labels come from
    /// the caps methods and digit labels are never changed by this class.
    /// </summary>
    public void OnLanguageChanged(int languageIndex)
    {
        // The index is used directly as a position in listDrivers-style lookup, so it must be a
        // valid index into Language.listLanguageData.
        LanguageData currentLanguage = Language.listLanguageData[languageIndex];

        text_Title.text = currentLanguage.menuVirtualKeyboard_text_Title;
        text_Hint.text = currentLanguage.menuVirtualKeyboard_text_Hint;

        btn_Accept_Text.text = currentLanguage.menuVirtualKeyboard_btn_Accept;
        btn_Cancel_Text.text = currentLanguage.menuVirtualKeyboard_btn_Cancel;
        btn_Whitespace_Text.text = currentLanguage.menuVirtualKeyboard_btn_Whitespace;
        btn_Delete_Text.text = currentLanguage.menuVirtualKeyboard_btn_Delete;
        btn_Caps_Text.text = currentLanguage.menuVirtualKeyboard_btn_Caps;
    }

    //change the color settings
    public void changeLook()
    {
        //buttons
        btn_Accept_Text.color = Base.script_Main.UI_color_normal;
        // Each call reads Base.script_Main, so that reference must already be assigned when this
        // runs, including the call from Awake; every label gets the same normal color whether it
        // is a letter, a digit or a command key.
        btn_Cancel_Text.color = Base.script_Main.UI_color_normal;
        btn_Whitespace_Text.color = Base.script_Main.UI_color_normal;
        btn_Delete_Text.color = Base.script_Main.UI_color_normal;
        btn_Caps_Text.color = Base.script_Main.UI_color_normal;

        btn_A_Text.color = Base.script_Main.UI_color_normal;
        btn_B_Text.color = Base.script_Main.UI_color_normal;
        btn_C_Text.color = Base.script_Main.UI_color_normal;
        btn_D_Text.color = Base.script_Main.UI_color_normal;
        btn_E_Text.color = Base.script_Main.UI_color_normal;
        btn_F_Text.color = Base.script_Main.UI_color_normal;
        btn_G_Text.color = Base.script_Main.UI_color_normal;
        btn_H_Text.color = Base.script_Main.UI_color_normal;
        btn_I_Text.color = Base.script_Main.UI_color_normal;
        btn_J_Text.color = Base.script_Main.UI_color_normal;
        btn_K_Text.color = Base.script_Main.UI_color_normal;
        btn_L_Text.color = Base.script_Main.UI_color_normal;
        btn_M_Text.color = Base.script_Main.UI_color_normal;
        btn_N_Text.color = Base.script_Main.UI_color_normal;
        btn_O_Text.color = Base.script_Main.UI_color_normal;
        btn_P_Text.color = Base.script_Main.UI_color_normal;
        btn_Q_Text.color = Base.script_Main.UI_color_normal;
        btn_R_Text.color = Base.script_Main.UI_color_normal;
        btn_S_Text.color = Base.script_Main.UI_color_normal;
        btn_T_Text.color = Base.script_Main.UI_color_normal;
        btn_U_Text.color = Base.script_Main.UI_color_normal;
        btn_V_Text.color = Base.script_Main.UI_color_normal;
        btn_W_Text.color = Base.script_Main.UI_color_normal;
        btn_X_Text.color = Base.script_Main.UI_color_normal;
        btn_Y_Text.color = Base.script_Main.UI_color_normal;
        btn_Z_Text.color = Base.script_Main.UI_color_normal;
        btn_0_Text.color = Base.script_Main.UI_color_normal;
        btn_1_Text.color = Base.script_Main.UI_color_normal;
        btn_2_Text.color = Base.script_Main.UI_color_normal;
        btn_3_Text.color = Base.script_Main.UI_color_normal;
        btn_4_Text.color = Base.script_Main.UI_color_normal;
        btn_5_Text.color = Base.script_Main.UI_color_normal;
        btn_6_Text.color = Base.script_Main.UI_color_normal;
        btn_7_Text.color = Base.script_Main.UI_color_normal;
        btn_8_Text.color = Base.script_Main.UI_color_normal;
        btn_9_Text.color = Base.script_Main.UI_color_normal;

        //buttons
        btn_Accept_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        // ColorTint makes each Button tint its target graphic with its own color block on
        // highlight and press, instead of swapping sprites or playing animations.
        btn_Cancel_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_Whitespace_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_Delete_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_Caps_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;

        btn_A_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_B_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_C_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_D_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_E_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_F_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_G_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_H_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_I_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_J_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_K_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_L_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_M_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_N_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_O_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_P_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_Q_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_R_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_S_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_T_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_U_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_V_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_W_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_X_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_Y_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_Z_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_0_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_1_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_2_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_3_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_4_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_5_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_6_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_7_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_8_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
        btn_9_Image.GetComponent<Button>().transition = Button.Transition.ColorTint;
    }

    //---------------------------------- show and hide -------------------------------------------------------

    public void show(int itemIndex, string defaultString)
    {
        //set the index. This is needed to know which value we have to set the numbers
        this.itemIndex = itemIndex;

        //set the default string
        finalString = defaultString;
        // The default string is shown so the user edits it rather than starting from empty;
        // finalString and the field hold the same text after this line.
        inputField.text = finalString;
        // Every opening starts in lowercase. changeCaps relabels the letter keys to match, so the
        // labels never show a caps state left over from an earlier session.
        isCaps = false;
        changeCaps();

        // The object is activated before the focus calls below, so they act on an active
        // hierarchy.
        gameObject.SetActive(true);

        //controller stuff
        EventSystem.current.SetSelectedGameObject(inputField.gameObject, null);
        // Selecting the field through the EventSystem, activating it and selecting it again
        // together put keyboard focus into the field, so typing directly also lands in
        // inputField.text.
        inputField.ActivateInputField();
        inputField.Select();

        // Restores every key's normal look before focus is placed on A.
        changeLook();
        // Focus always starts on A. If the internal console is open, setActiveTextElement returns
        // early and the focus stays wherever it was left.
        setActiveTextElement(btn_A_Text, btn_A_Image);

        //set active text element in Manager_Input
        Base.script_Manager_Input.activeTextElement = activeTextElement;

        // The binding system is switched to this keyboard's action map so controller input is
        // routed here. hide does not switch it back.
        Keybinding.activateActionMap(ActionMap.Menu_VirtualKeyboard_TabletVersion);
    }

    /// <summary>
    /// Hiding only deactivates the object; itemIndex, finalString and isCaps keep their values
    /// until the next show overwrites them.
    /// </summary>
    public void hide()
    {
        gameObject.SetActive(false);
    }

    //-------------------------------- for the controller support -----------------------

    public void moveElementUp()
    {
        // Every key in the A to J row goes up to Accept, so the top row and the bottom row are
        // linked. If activeTextElement matches no key, none of the branches runs and focus stays
        // where it is.
        if (activeTextElement == btn_A_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
        }
        else if (activeTextElement == btn_B_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
        }
        else if (activeTextElement == btn_C_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
        }
        else if (activeTextElement == btn_D_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
        }
        else if (activeTextElement == btn_E_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
        }
        else if (activeTextElement == btn_F_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
        }
        else if (activeTextElement == btn_G_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
        }
        else if (activeTextElement == btn_H_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
        }
        else if (activeTextElement == btn_I_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
        }
        else if (activeTextElement == btn_J_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
        }
        else if (activeTextElement == btn_K_Text)
        {
            // The K to T row goes straight up by column, for example L to B and T to J.
            setActiveTextElement(btn_A_Text, btn_A_Image);
        }
        else if (activeTextElement == btn_L_Text)
        {
            setActiveTextElement(btn_B_Text, btn_B_Image);
        }
        else if (activeTextElement == btn_M_Text)
        {
            setActiveTextElement(btn_C_Text, btn_C_Image);
        }
        else if (activeTextElement == btn_N_Text)
        {
            setActiveTextElement(btn_D_Text, btn_D_Image);
        }
        else if (activeTextElement == btn_O_Text)
        {
            setActiveTextElement(btn_E_Text, btn_E_Image);
        }
        else if (activeTextElement == btn_P_Text)
        {
            setActiveTextElement(btn_F_Text, btn_F_Image);
        }
        else if (activeTextElement == btn_Q_Text)
        {
            setActiveTextElement(btn_G_Text, btn_G_Image);
        }
        else if (activeTextElement == btn_R_Text)
        {
            setActiveTextElement(btn_H_Text, btn_H_Image);
        }
        else if (activeTextElement == btn_S_Text)
        {
            setActiveTextElement(btn_I_Text, btn_I_Image);
        }
        else if (activeTextElement == btn_T_Text)
        {
            setActiveTextElement(btn_J_Text, btn_J_Image);
        }
        else if (activeTextElement == btn_U_Text)
        {
            setActiveTextElement(btn_K_Text, btn_K_Image);
        }
        else if (activeTextElement == btn_V_Text)
        {
            setActiveTextElement(btn_L_Text, btn_L_Image);
        }
        else if (activeTextElement == btn_W_Text)
        {
            setActiveTextElement(btn_M_Text, btn_M_Image);
        }
        else if (activeTextElement == btn_X_Text)
        {
            setActiveTextElement(btn_N_Text, btn_N_Image);
        }
        else if (activeTextElement == btn_Y_Text)
        {
            setActiveTextElement(btn_O_Text, btn_O_Image);
        }
        else if (activeTextElement == btn_Z_Text)
        {
            setActiveTextElement(btn_P_Text, btn_P_Image);
        }
        else if (activeTextElement == btn_Delete_Text)
        {
            // Delete sits in the third row after Z, so going up it lands on Q, the column above
            // it.
            setActiveTextElement(btn_Q_Text, btn_Q_Image);
        }
        else if (activeTextElement == btn_0_Text)
        {
            // Digits 0 to 5 go straight up to U to Z.
            setActiveTextElement(btn_U_Text, btn_U_Image);
        }
        else if (activeTextElement == btn_1_Text)
        {
            setActiveTextElement(btn_V_Text, btn_V_Image);
        }
        else if (activeTextElement == btn_2_Text)
        {
            setActiveTextElement(btn_W_Text, btn_W_Image);
        }
        else if (activeTextElement == btn_3_Text)
        {
            setActiveTextElement(btn_X_Text, btn_X_Image);
        }
        else if (activeTextElement == btn_4_Text)
        {
            setActiveTextElement(btn_Y_Text, btn_Y_Image);
        }
        else if (activeTextElement == btn_5_Text)
        {
            setActiveTextElement(btn_Z_Text, btn_Z_Image);
        }
        else if (activeTextElement == btn_6_Text)
        {
            // Digits 6 to 9 all fold into Delete, the only key above them.
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);
        }
        else if (activeTextElement == btn_7_Text)
        {
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);
        }
        else if (activeTextElement == btn_8_Text)
        {
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);
        }
        else if (activeTextElement == btn_9_Text)
        {
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);
        }
        else if (activeTextElement == btn_Whitespace_Text)
        {
            // Whitespace and Caps both go up to 0, even though going down from 0 reaches Caps and
            // not Whitespace.
            setActiveTextElement(btn_0_Text, btn_0_Image);
        }
        else if (activeTextElement == btn_Caps_Text)
        {
            setActiveTextElement(btn_0_Text, btn_0_Image);
        }
        else if (activeTextElement == btn_Accept_Text)
        {
            // Accept and Cancel both go up to Whitespace.
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);
        }
        else if (activeTextElement == btn_Cancel_Text)
        {
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);
        }
    }

    /// <summary>
    /// Moves focus one row down by column where there is a key below, folding into shared keys
    /// where the lower row is shorter. Accept wraps back to the top row. If activeTextElement
    /// matches no key, nothing changes.
    /// </summary>
    public void moveElementDown()
    {
        if (activeTextElement == btn_A_Text)
        {
            setActiveTextElement(btn_K_Text, btn_K_Image);
        }
        else if (activeTextElement == btn_B_Text)
        {
            setActiveTextElement(btn_L_Text, btn_L_Image);
        }
        else if (activeTextElement == btn_C_Text)
        {
            setActiveTextElement(btn_M_Text, btn_M_Image);
        }
        else if (activeTextElement == btn_D_Text)
        {
            setActiveTextElement(btn_N_Text, btn_N_Image);
        }
        else if (activeTextElement == btn_E_Text)
        {
            setActiveTextElement(btn_O_Text, btn_O_Image);
        }
        else if (activeTextElement == btn_F_Text)
        {
            setActiveTextElement(btn_P_Text, btn_P_Image);
        }
        else if (activeTextElement == btn_G_Text)
        {
            setActiveTextElement(btn_Q_Text, btn_Q_Image);
        }
        else if (activeTextElement == btn_H_Text)
        {
            setActiveTextElement(btn_R_Text, btn_R_Image);
        }
        else if (activeTextElement == btn_I_Text)
        {
            setActiveTextElement(btn_S_Text, btn_S_Image);
        }
        else if (activeTextElement == btn_J_Text)
        {
            setActiveTextElement(btn_T_Text, btn_T_Image);
        }
        else if (activeTextElement == btn_K_Text)
        {
            setActiveTextElement(btn_U_Text, btn_U_Image);
        }
        else if (activeTextElement == btn_L_Text)
        {
            setActiveTextElement(btn_V_Text, btn_V_Image);
        }
        else if (activeTextElement == btn_M_Text)
        {
            setActiveTextElement(btn_W_Text, btn_W_Image);
        }
        else if (activeTextElement == btn_N_Text)
        {
            setActiveTextElement(btn_X_Text, btn_X_Image);
        }
        else if (activeTextElement == btn_O_Text)
        {
            setActiveTextElement(btn_Y_Text, btn_Y_Image);
        }
        else if (activeTextElement == btn_P_Text)
        {
            setActiveTextElement(btn_Z_Text, btn_Z_Image);
        }
        else if (activeTextElement == btn_Q_Text)
        {
            // Q, R, S and T have no letter below them and all fold into Delete.
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);
        }
        else if (activeTextElement == btn_R_Text)
        {
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);
        }
        else if (activeTextElement == btn_S_Text)
        {
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);
        }
        else if (activeTextElement == btn_T_Text)
        {
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);
        }
        else if (activeTextElement == btn_U_Text)
        {
            // The U to Z row goes down to the digits 0 to 5 by column.
            setActiveTextElement(btn_0_Text, btn_0_Image);
        }
        else if (activeTextElement == btn_V_Text)
        {
            setActiveTextElement(btn_1_Text, btn_1_Image);
        }
        else if (activeTextElement == btn_W_Text)
        {
            setActiveTextElement(btn_2_Text, btn_2_Image);
        }
        else if (activeTextElement == btn_X_Text)
        {
            setActiveTextElement(btn_3_Text, btn_3_Image);
        }
        else if (activeTextElement == btn_Y_Text)
        {
            setActiveTextElement(btn_4_Text, btn_4_Image);
        }
        else if (activeTextElement == btn_Z_Text)
        {
            setActiveTextElement(btn_5_Text, btn_5_Image);
        }
        else if (activeTextElement == btn_Delete_Text)
        {
            // Delete goes down to 6, the digit right of 5.
            setActiveTextElement(btn_6_Text, btn_6_Image);
        }
        else if (activeTextElement == btn_0_Text)
        {
            // Only 0 and 1 lead down to Caps; every digit from 2 to 9 leads to Whitespace.
            setActiveTextElement(btn_Caps_Text, btn_Caps_Image);
        }
        else if (activeTextElement == btn_1_Text)
        {
            setActiveTextElement(btn_Caps_Text, btn_Caps_Image);
        }
        else if (activeTextElement == btn_2_Text)
        {
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);
        }
        else if (activeTextElement == btn_3_Text)
        {
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);
        }
        else if (activeTextElement == btn_4_Text)
        {
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);
        }
        else if (activeTextElement == btn_5_Text)
        {
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);
        }
        else if (activeTextElement == btn_6_Text)
        {
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);
        }
        else if (activeTextElement == btn_7_Text)
        {
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);
        }
        else if (activeTextElement == btn_8_Text)
        {
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);
        }
        else if (activeTextElement == btn_9_Text)
        {
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);
        }
        else if (activeTextElement == btn_Whitespace_Text)
        {
            // Whitespace and Caps both go down to Accept, never to Cancel.
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
        }
        else if (activeTextElement == btn_Caps_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
        }
        else if (activeTextElement == btn_Accept_Text)
        {
            // Accept wraps from the bottom row back to A in the top row.
            setActiveTextElement(btn_A_Text, btn_A_Image);
        }
        else if (activeTextElement == btn_Cancel_Text)
        {
            // Cancel goes down to H, not to A. Up from H reaches Accept, so moving down and then
            // up from Cancel ends on Accept.
            setActiveTextElement(btn_H_Text, btn_H_Image);
        }
    }

    /// <summary>
    /// Moves focus one key left within its row and wraps at the left edge. For example, left from A
    /// lands on J, and left from U lands on Delete, the last key of that row.
    /// </summary>
    public void moveElementLeft()
    {
        if (activeTextElement == btn_A_Text)
        {
            setActiveTextElement(btn_J_Text, btn_J_Image);
        }
        else if (activeTextElement == btn_B_Text)
        {
            setActiveTextElement(btn_A_Text, btn_A_Image);
        }
        else if (activeTextElement == btn_C_Text)
        {
            setActiveTextElement(btn_B_Text, btn_B_Image);
        }
        else if (activeTextElement == btn_D_Text)
        {
            setActiveTextElement(btn_C_Text, btn_C_Image);
        }
        else if (activeTextElement == btn_E_Text)
        {
            setActiveTextElement(btn_D_Text, btn_D_Image);
        }
        else if (activeTextElement == btn_F_Text)
        {
            setActiveTextElement(btn_E_Text, btn_E_Image);
        }
        else if (activeTextElement == btn_G_Text)
        {
            setActiveTextElement(btn_F_Text, btn_F_Image);
        }
        else if (activeTextElement == btn_H_Text)
        {
            setActiveTextElement(btn_G_Text, btn_G_Image);
        }
        else if (activeTextElement == btn_I_Text)
        {
            setActiveTextElement(btn_H_Text, btn_H_Image);
        }
        else if (activeTextElement == btn_J_Text)
        {
            setActiveTextElement(btn_I_Text, btn_I_Image);
        }
        else if (activeTextElement == btn_K_Text)
        {
            // K wraps to T, the right end of the second row.
            setActiveTextElement(btn_T_Text, btn_T_Image);
        }
        else if (activeTextElement == btn_L_Text)
        {
            setActiveTextElement(btn_K_Text, btn_K_Image);
        }
        else if (activeTextElement == btn_M_Text)
        {
            setActiveTextElement(btn_L_Text, btn_L_Image);
        }
        else if (activeTextElement == btn_N_Text)
        {
            setActiveTextElement(btn_M_Text, btn_M_Image);
        }
        else if (activeTextElement == btn_O_Text)
        {
            setActiveTextElement(btn_N_Text, btn_N_Image);
        }
        else if (activeTextElement == btn_P_Text)
        {
            setActiveTextElement(btn_O_Text, btn_O_Image);
        }
        else if (activeTextElement == btn_Q_Text)
        {
            setActiveTextElement(btn_P_Text, btn_P_Image);
        }
        else if (activeTextElement == btn_R_Text)
        {
            setActiveTextElement(btn_Q_Text, btn_Q_Image);
        }
        else if (activeTextElement == btn_S_Text)
        {
            setActiveTextElement(btn_R_Text, btn_R_Image);
        }
        else if (activeTextElement == btn_T_Text)
        {
            setActiveTextElement(btn_S_Text, btn_S_Image);
        }
        else if (activeTextElement == btn_U_Text)
        {
            // U wraps to Delete, which ends the third row.
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);
        }
        else if (activeTextElement == btn_V_Text)
        {
            setActiveTextElement(btn_U_Text, btn_U_Image);
        }
        else if (activeTextElement == btn_W_Text)
        {
            setActiveTextElement(btn_V_Text, btn_V_Image);
        }
        else if (activeTextElement == btn_X_Text)
        {
            setActiveTextElement(btn_W_Text, btn_W_Image);
        }
        else if (activeTextElement == btn_Y_Text)
        {
            setActiveTextElement(btn_X_Text, btn_X_Image);
        }
        else if (activeTextElement == btn_Z_Text)
        {
            setActiveTextElement(btn_Y_Text, btn_Y_Image);
        }
        else if (activeTextElement == btn_Delete_Text)
        {
            setActiveTextElement(btn_Z_Text, btn_Z_Image);
        }
        else if (activeTextElement == btn_0_Text)
        {
            // 0 wraps to 9.
            setActiveTextElement(btn_9_Text, btn_9_Image);
        }
        else if (activeTextElement == btn_1_Text)
        {
            setActiveTextElement(btn_0_Text, btn_0_Image);
        }
        else if (activeTextElement == btn_2_Text)
        {
            setActiveTextElement(btn_1_Text, btn_1_Image);
        }
        else if (activeTextElement == btn_3_Text)
        {
            setActiveTextElement(btn_2_Text, btn_2_Image);
        }
        else if (activeTextElement == btn_4_Text)
        {
            setActiveTextElement(btn_3_Text, btn_3_Image);
        }
        else if (activeTextElement == btn_5_Text)
        {
            setActiveTextElement(btn_4_Text, btn_4_Image);
        }
        else if (activeTextElement == btn_6_Text)
        {
            setActiveTextElement(btn_5_Text, btn_5_Image);
        }
        else if (activeTextElement == btn_7_Text)
        {
            setActiveTextElement(btn_6_Text, btn_6_Image);
        }
        else if (activeTextElement == btn_8_Text)
        {
            setActiveTextElement(btn_7_Text, btn_7_Image);
        }
        else if (activeTextElement == btn_9_Text)
        {
            setActiveTextElement(btn_8_Text, btn_8_Image);
        }
        else if (activeTextElement == btn_Whitespace_Text)
        {
            // The row holds only Whitespace and Caps, so left and right both simply toggle between
            // them.
            setActiveTextElement(btn_Caps_Text, btn_Caps_Image);
        }
        else if (activeTextElement == btn_Caps_Text)
        {
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);
        }
        else if (activeTextElement == btn_Accept_Text)
        {
            // Accept and Cancel toggle with each other the same way.
            setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image);
        }
        else if (activeTextElement == btn_Cancel_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
        }
    }

    public void moveElementRight()
    {
        if (activeTextElement == btn_A_Text)
        {
            setActiveTextElement(btn_B_Text, btn_B_Image);
        }
        else if (activeTextElement == btn_B_Text)
        {
            setActiveTextElement(btn_C_Text, btn_C_Image);
        }
        else if (activeTextElement == btn_C_Text)
        {
            setActiveTextElement(btn_D_Text, btn_D_Image);
        }
        else if (activeTextElement == btn_D_Text)
        {
            setActiveTextElement(btn_E_Text, btn_E_Image);
        }
        else if (activeTextElement == btn_E_Text)
        {
            setActiveTextElement(btn_F_Text, btn_F_Image);
        }
        else if (activeTextElement == btn_F_Text)
        {
            setActiveTextElement(btn_G_Text, btn_G_Image);
        }
        else if (activeTextElement == btn_G_Text)
        {
            setActiveTextElement(btn_H_Text, btn_H_Image);
        }
        else if (activeTextElement == btn_H_Text)
        {
            setActiveTextElement(btn_I_Text, btn_I_Image);
        }
        else if (activeTextElement == btn_I_Text)
        {
            setActiveTextElement(btn_J_Text, btn_J_Image);
        }
        else if (activeTextElement == btn_J_Text)
        {
            // J wraps back to A.
            setActiveTextElement(btn_A_Text, btn_A_Image);
        }
        else if (activeTextElement == btn_K_Text)
        {
            setActiveTextElement(btn_L_Text, btn_L_Image);
        }
        else if (activeTextElement == btn_L_Text)
        {
            setActiveTextElement(btn_M_Text, btn_M_Image);
        }
        else if (activeTextElement == btn_M_Text)
        {
            setActiveTextElement(btn_N_Text, btn_N_Image);
        }
        else if (activeTextElement == btn_N_Text)
        {
            setActiveTextElement(btn_O_Text, btn_O_Image);
        }
        else if (activeTextElement == btn_O_Text)
        {
            setActiveTextElement(btn_P_Text, btn_P_Image);
        }
        else if (activeTextElement == btn_P_Text)
        {
            setActiveTextElement(btn_Q_Text, btn_Q_Image);
        }
        else if (activeTextElement == btn_Q_Text)
        {
            setActiveTextElement(btn_R_Text, btn_R_Image);
        }
        else if (activeTextElement == btn_R_Text)
        {
            setActiveTextElement(btn_S_Text, btn_S_Image);
        }
        else if (activeTextElement == btn_S_Text)
        {
            setActiveTextElement(btn_T_Text, btn_T_Image);
        }
        else if (activeTextElement == btn_T_Text)
        {
            // T wraps back to K.
            setActiveTextElement(btn_K_Text, btn_K_Image);
        }
        else if (activeTextElement == btn_U_Text)
        {
            setActiveTextElement(btn_V_Text, btn_V_Image);
        }
        else if (activeTextElement == btn_V_Text)
        {
            setActiveTextElement(btn_W_Text, btn_W_Image);
        }
        else if (activeTextElement == btn_W_Text)
        {
            setActiveTextElement(btn_X_Text, btn_X_Image);
        }
        else if (activeTextElement == btn_X_Text)
        {
            setActiveTextElement(btn_Y_Text, btn_Y_Image);
        }
        else if (activeTextElement == btn_Y_Text)
        {
            setActiveTextElement(btn_Z_Text, btn_Z_Image);
        }
        else if (activeTextElement == btn_Z_Text)
        {
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);
        }
        else if (activeTextElement == btn_Delete_Text)
        {
            // Delete wraps back to U.
            setActiveTextElement(btn_U_Text, btn_U_Image);
        }
        else if (activeTextElement == btn_0_Text)
        {
            setActiveTextElement(btn_1_Text, btn_1_Image);
        }
        else if (activeTextElement == btn_1_Text)
        {
            setActiveTextElement(btn_2_Text, btn_2_Image);
        }
        else if (activeTextElement == btn_2_Text)
        {
            setActiveTextElement(btn_3_Text, btn_3_Image);
        }
        else if (activeTextElement == btn_3_Text)
        {
            setActiveTextElement(btn_4_Text, btn_4_Image);
        }
        else if (activeTextElement == btn_4_Text)
        {
            setActiveTextElement(btn_5_Text, btn_5_Image);
        }
        else if (activeTextElement == btn_5_Text)
        {
            setActiveTextElement(btn_6_Text, btn_6_Image);
        }
        else if (activeTextElement == btn_6_Text)
        {
            setActiveTextElement(btn_7_Text, btn_7_Image);
        }
        else if (activeTextElement == btn_7_Text)
        {
            setActiveTextElement(btn_8_Text, btn_8_Image);
        }
        else if (activeTextElement == btn_8_Text)
        {
            setActiveTextElement(btn_9_Text, btn_9_Image);
        }
        else if (activeTextElement == btn_9_Text)
        {
            // 9 wraps back to 0.
            setActiveTextElement(btn_0_Text, btn_0_Image);
        }
        else if (activeTextElement == btn_Whitespace_Text)
        {
            // In the two-key rows, right behaves the same as left and switches to the other key.
            setActiveTextElement(btn_Caps_Text, btn_Caps_Image);
        }
        else if (activeTextElement == btn_Caps_Text)
        {
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);
        }
        else if (activeTextElement == btn_Accept_Text)
        {
            // Accept and Cancel swap, as with moveElementLeft.
            setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image);
        }
        else if (activeTextElement == btn_Cancel_Text)
        {
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
        }
    }

    //---------------------------------------------------------
    // Pointer Enter
    //---------------------------------------------------------
    public void btn_A_PointerEnter()
    {
        // Hovering sets focus exactly as a controller move would, including the update of
        // Manager_Input, so pointer and controller share one focus.
        setActiveTextElement(btn_A_Text, btn_A_Image);
    }

    /// <summary>
    /// The click acts on activeTextElement rather than on A itself, so it relies on the
    /// pointer-enter handler having moved focus to A first. Every click handler below works the
    /// same way.
    /// </summary>
    public void btn_A_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_B_PointerEnter()
    {
        setActiveTextElement(btn_B_Text, btn_B_Image);
    }

    public void btn_B_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_C_PointerEnter()
    {
        setActiveTextElement(btn_C_Text, btn_C_Image);
    }

    public void btn_C_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_D_PointerEnter()
    {
        setActiveTextElement(btn_D_Text, btn_D_Image);
    }

    public void btn_D_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_E_PointerEnter()
    {
        setActiveTextElement(btn_E_Text, btn_E_Image);
    }

    public void btn_E_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_F_PointerEnter()
    {
        setActiveTextElement(btn_F_Text, btn_F_Image);
    }

    public void btn_F_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_G_PointerEnter()
    {
        setActiveTextElement(btn_G_Text, btn_G_Image);
    }

    public void btn_G_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_H_PointerEnter()
    {
        setActiveTextElement(btn_H_Text, btn_H_Image);
    }

    public void btn_H_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_I_PointerEnter()
    {
        setActiveTextElement(btn_I_Text, btn_I_Image);
    }

    public void btn_I_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_J_PointerEnter()
    {
        setActiveTextElement(btn_J_Text, btn_J_Image);
    }

    public void btn_J_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_K_PointerEnter()
    {
        setActiveTextElement(btn_K_Text, btn_K_Image);
    }

    public void btn_K_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_L_PointerEnter()
    {
        setActiveTextElement(btn_L_Text, btn_L_Image);
    }

    public void btn_L_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_M_PointerEnter()
    {
        setActiveTextElement(btn_M_Text, btn_M_Image);
    }

    public void btn_M_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_N_PointerEnter()
    {
        setActiveTextElement(btn_N_Text, btn_N_Image);
    }

    public void btn_N_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_O_PointerEnter()
    {
        setActiveTextElement(btn_O_Text, btn_O_Image);
    }

    public void btn_O_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_P_PointerEnter()
    {
        setActiveTextElement(btn_P_Text, btn_P_Image);
    }

    public void btn_P_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_Q_PointerEnter()
    {
        setActiveTextElement(btn_Q_Text, btn_Q_Image);
    }

    public void btn_Q_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_R_PointerEnter()
    {
        setActiveTextElement(btn_R_Text, btn_R_Image);
    }

    public void btn_R_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_S_PointerEnter()
    {
        setActiveTextElement(btn_S_Text, btn_S_Image);
    }

    public void btn_S_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_T_PointerEnter()
    {
        setActiveTextElement(btn_T_Text, btn_T_Image);
    }

    public void btn_T_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_U_PointerEnter()
    {
        setActiveTextElement(btn_U_Text, btn_U_Image);
    }

    public void btn_U_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_V_PointerEnter()
    {
        setActiveTextElement(btn_V_Text, btn_V_Image);
    }

    public void btn_V_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_W_PointerEnter()
    {
        setActiveTextElement(btn_W_Text, btn_W_Image);
    }

    public void btn_W_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_X_PointerEnter()
    {
        setActiveTextElement(btn_X_Text, btn_X_Image);
    }

    public void btn_X_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_Y_PointerEnter()
    {
        setActiveTextElement(btn_Y_Text, btn_Y_Image);
    }

    public void btn_Y_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_Z_PointerEnter()
    {
        setActiveTextElement(btn_Z_Text, btn_Z_Image);
    }

    public void btn_Z_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_0_PointerEnter()
    {
        setActiveTextElement(btn_0_Text, btn_0_Image);
    }

    public void btn_0_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_1_PointerEnter()
    {
        setActiveTextElement(btn_1_Text, btn_1_Image);
    }

    public void btn_1_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_2_PointerEnter()
    {
        setActiveTextElement(btn_2_Text, btn_2_Image);
    }

    public void btn_2_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_3_PointerEnter()
    {
        setActiveTextElement(btn_3_Text, btn_3_Image);
    }

    public void btn_3_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_4_PointerEnter()
    {
        setActiveTextElement(btn_4_Text, btn_4_Image);
    }

    public void btn_4_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_5_PointerEnter()
    {
        setActiveTextElement(btn_5_Text, btn_5_Image);
    }

    public void btn_5_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_6_PointerEnter()
    {
        setActiveTextElement(btn_6_Text, btn_6_Image);
    }

    public void btn_6_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_7_PointerEnter()
    {
        setActiveTextElement(btn_7_Text, btn_7_Image);
    }

    public void btn_7_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_8_PointerEnter()
    {
        setActiveTextElement(btn_8_Text, btn_8_Image);
    }

    public void btn_8_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_9_PointerEnter()
    {
        setActiveTextElement(btn_9_Text, btn_9_Image);
    }

    public void btn_9_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    /// <summary>
    /// Hovering Accept focuses it; the following click then reaches accept() through
    /// executeActiveTextElement.
    /// </summary>
    public void btn_Accept_PointerEnter()
    {
        setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
    }

    /// <summary>
    /// The click goes through executeActiveTextElement, which refreshes finalString from the field
    /// before it calls accept(), so the text shown at the moment of the click is what gets saved.
    /// </summary>
    public void btn_Accept_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_Cancel_PointerEnter()
    {
        setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image);
    }

    /// <summary>
    /// With Cancel focused, executeActiveTextElement calls cancel(), which reopens the destination
    /// menu and hides the keyboard without writing the text.
    /// </summary>
    public void btn_Cancel_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_Whitespace_PointerEnter()
    {
        setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);
    }

    public void btn_Whitespace_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_Delete_PointerEnter()
    {
        setActiveTextElement(btn_Delete_Text, btn_Delete_Image);
    }

    public void btn_Delete_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    public void btn_Caps_PointerEnter()
    {
        setActiveTextElement(btn_Caps_Text, btn_Caps_Image);
    }

    /// <summary>
    /// With Caps focused, the click toggles the case and relabels the letter keys; it is allowed
    /// even when the text is already at the length limit.
    /// </summary>
    public void btn_Caps_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //---------------------------------------------------------
    public void setActiveTextElement(Text textElement, Image imageElement)
    {
        //if internal console is opened. Don't show any influence.
        if (Base.script_InternalConsole.gameObject.activeInHierarchy)
        {
            // While the internal console is open, hovering and controller moves leave both the
            // local focus and Manager_Input untouched.
            return;
        }

        // Every key's label color and button transition are restored before focus moves, so a
        // label color changed elsewhere does not stay on the key that loses focus.
        changeLook();

        //set the text element as active (needed for controller support)
        activeTextElement = textElement;

        //set active text element in Manager_Input
        Base.script_Manager_Input.activeTextElement = activeTextElement;
    }

    /// <summary>
    /// Applies the focused key to the text. The field is read back, Delete is handled, the
    /// 40-character limit is checked, and then exactly one key branch appends a character, closes
    /// the keyboard or toggles case. Only reference comparisons against the key fields decide the
    /// branch.
    /// </summary>
    public void executeActiveTextElement()
    {
        //if internal console is opened. Don't show any influence.
        if (Base.script_InternalConsole.gameObject.activeInHierarchy)
        {
            // Key presses are dropped entirely while the internal console is open, so neither
            // finalString nor the field changes.
            return;
        }

        // Reading the field first means a key edits what is currently shown, including characters
        // typed directly into the field, and not an older copy of the text.
        finalString = inputField.text;

        // Delete is handled before the length check, so it still works when the text is full. No
        // later branch matches Delete, so the method ends with the shortened text shown.
        if (activeTextElement == btn_Delete_Text)
        {
            if (finalString.Length > 0)
            {
                // Remove with one argument cuts from that index to the end, so "abc" becomes "ab".
                // The Length > 0 guard is needed because Remove(-1) would throw
                // ArgumentOutOfRangeException on an empty string.
                finalString = finalString.Remove(finalString.Length - 1);

                inputField.text = finalString;
            }
        }

        // The limit applies to letters, digits and the space. With 39 characters a letter is still
        // added, giving 40; the next press sees 40 >= 40 and returns. Accept, Cancel and Caps are
        // exempt so the keyboard can always be closed or toggled. Longer text from the default
        // string or direct typing is not trimmed here.
        if (finalString.Length >= maxNumCharacters
            && activeTextElement != btn_Accept_Text
            && activeTextElement != btn_Cancel_Text
            && activeTextElement != btn_Caps_Text)
        {
            return;
        }

        // Each letter key appends one character whose case follows isCaps and then writes the
        // whole string back, so the field and finalString stay identical. The branches are
        // separate ifs, but while each key field holds its own Text only one of them can match.
        if (activeTextElement == btn_A_Text)
        {
            if (isCaps)
            {
                finalString += "A";
            }
            else
            {
                finalString += "a";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_B_Text)
        {
            if (isCaps)
            {
                finalString += "B";
            }
            else
            {
                finalString += "b";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_C_Text)
        {
            if (isCaps)
            {
                finalString += "C";
            }
            else
            {
                finalString += "c";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_D_Text)
        {
            if (isCaps)
            {
                finalString += "D";
            }
            else
            {
                finalString += "d";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_E_Text)
        {
            if (isCaps)
            {
                finalString += "E";
            }
            else
            {
                finalString += "e";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_F_Text)
        {
            if (isCaps)
            {
                finalString += "F";
            }
            else
            {
                finalString += "f";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_G_Text)
        {
            if (isCaps)
            {
                finalString += "G";
            }
            else
            {
                finalString += "g";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_H_Text)
        {
            if (isCaps)
            {
                finalString += "H";
            }
            else
            {
                finalString += "h";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_I_Text)
        {
            if (isCaps)
            {
                finalString += "I";
            }
            else
            {
                finalString += "i";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_J_Text)
        {
            if (isCaps)
            {
                finalString += "J";
            }
            else
            {
                finalString += "j";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_K_Text)
        {
            if (isCaps)
            {
                finalString += "K";
            }
            else
            {
                finalString += "k";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_L_Text)
        {
            if (isCaps)
            {
                finalString += "L";
            }
            else
            {
                finalString += "l";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_M_Text)
        {
            if (isCaps)
            {
                finalString += "M";
            }
            else
            {
                finalString += "m";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_N_Text)
        {
            if (isCaps)
            {
                finalString += "N";
            }
            else
            {
                finalString += "n";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_O_Text)
        {
            if (isCaps)
            {
                finalString += "O";
            }
            else
            {
                finalString += "o";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_P_Text)
        {
            if (isCaps)
            {
                finalString += "P";
            }
            else
            {
                finalString += "p";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_Q_Text)
        {
            if (isCaps)
            {
                finalString += "Q";
            }
            else
            {
                finalString += "q";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_R_Text)
        {
            if (isCaps)
            {
                finalString += "R";
            }
            else
            {
                finalString += "r";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_S_Text)
        {
            if (isCaps)
            {
                finalString += "S";
            }
            else
            {
                finalString += "s";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_T_Text)
        {
            if (isCaps)
            {
                finalString += "T";
            }
            else
            {
                finalString += "t";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_U_Text)
        {
            if (isCaps)
            {
                finalString += "U";
            }
            else
            {
                finalString += "u";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_V_Text)
        {
            if (isCaps)
            {
                finalString += "V";
            }
            else
            {
                finalString += "v";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_W_Text)
        {
            if (isCaps)
            {
                finalString += "W";
            }
            else
            {
                finalString += "w";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_X_Text)
        {
            if (isCaps)
            {
                finalString += "X";
            }
            else
            {
                finalString += "x";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_Y_Text)
        {
            if (isCaps)
            {
                finalString += "Y";
            }
            else
            {
                finalString += "y";
            }
            inputField.text = finalString;
        }
        if (activeTextElement == btn_Z_Text)
        {
            if (isCaps)
            {
                finalString += "Z";
            }
            else
            {
                finalString += "z";
            }
            inputField.text = finalString;
        }
        // Digits ignore isCaps and are appended as they are.
        if (activeTextElement == btn_0_Text)
        {
            finalString += "0";
            inputField.text = finalString;
        }
        if (activeTextElement == btn_1_Text)
        {
            finalString += "1";
            inputField.text = finalString;
        }
        if (activeTextElement == btn_2_Text)
        {
            finalString += "2";
            inputField.text = finalString;
        }
        if (activeTextElement == btn_3_Text)
        {
            finalString += "3";
            inputField.text = finalString;
        }
        if (activeTextElement == btn_4_Text)
        {
            finalString += "4";
            inputField.text = finalString;
        }
        if (activeTextElement == btn_5_Text)
        {
            finalString += "5";
            inputField.text = finalString;
        }
        if (activeTextElement == btn_6_Text)
        {
            finalString += "6";
            inputField.text = finalString;
        }
        if (activeTextElement == btn_7_Text)
        {
            finalString += "7";
            inputField.text = finalString;
        }
        if (activeTextElement == btn_8_Text)
        {
            finalString += "8";
            inputField.text = finalString;
        }
        if (activeTextElement == btn_9_Text)
        {
            finalString += "9";
            inputField.text = finalString;
        }
        if (activeTextElement == btn_Accept_Text)
        {
            // accept() hides the keyboard itself, and finalString was refreshed from the field at
            // the top of this method, so accept works on the current text.
            accept();
        }
        if (activeTextElement == btn_Cancel_Text)
        {
            // cancel() leaves finalString alone and only reopens the caller's menu before hiding.
            cancel();
        }

        if (activeTextElement == btn_Whitespace_Text)
        {
            // The space counts toward the 40-character limit like any other character.
            finalString += " ";
            inputField.text = finalString;
        }

        if (activeTextElement == btn_Caps_Text)
        {
            // Pressing Caps twice returns to lowercase.
            if (!isCaps)
            {
                isCaps = true;
            }
            else
            {
                isCaps = false;
            }

            // Relabels the letter keys so their labels match the case the next letter will have.
            changeCaps();
        }
    }

    /// <summary>
    /// Finishes editing. The text is stripped of characters that are invalid in file names, written
    /// to the destination selected by itemIndex, and the keyboard is then hidden in every case. An
    /// empty result is written as it is; no branch checks for it.
    /// </summary>
    public void accept()
    {
        // Stripping happens once, before any branch, so every destination receives the same
        // cleaned text; for example "Big/Co" arrives as "BigCo".
        finalString = deleteForbiddenChars(finalString);

        // Index 0 sets the player name label in the profile creation menu and reopens that menu;
        // nothing is saved at this point.
        if (itemIndex == 0)
        {
            Base.script_Menu_ProfilesCreate.text_Playername_Value.text = finalString;
            Base.script_Menu_ProfilesCreate.show(false);
        }
        // Index 1 does the same for the company name label in the profile creation menu.
        if (itemIndex == 1)
        {
            Base.script_Menu_ProfilesCreate.text_Companyname_Value.text = finalString;
            Base.script_Menu_ProfilesCreate.show(false);
        }
        // The hire menu gets the driver name and is reopened with its own
        // selectedHireEmployeesIndex passed back into its show.
        if (itemIndex == VK_FunctionTypes.NewDrivername)
        {
            Base.script_Menu_HireDriver.text_Drivername_Value.text = finalString;
            Base.script_Menu_HireDriver.show(false, Base.script_Menu_HireDriver.selectedHireEmployeesIndex);
        }
        // Index 3 changes the company name of the stored profile and saves it before the company
        // overview is shown.
        if (itemIndex == 3)
        {
            Base.Profiles.CompanyName = finalString;
            Base.Profiles.save();

            Base.script_Menu_Company_Overview.show();

            // startCallback is started only after the overview has been shown, in both profile
            // branches.
            CompanySignCallbackHelper.startCallback();
        }
        // Index 4 renames the player and keeps the first driver entry in step, both its own name
        // and its employee's name, before saving.
        if (itemIndex == 4)
        {
            Base.Profiles.PlayerName = finalString;
            // listDrivers must hold at least one entry here, or the indexer fails before the
            // profile is saved.
            Base.Profiles.listDrivers[0].name = finalString;
            Base.Profiles.listDrivers[0].employee.name = finalString;
            Base.Profiles.save();

            Base.script_Menu_Company_Overview.show();

            CompanySignCallbackHelper.startCallback();
        }


        // Hiding comes last so the destination menu is already shown when the keyboard disappears.
        hide();
    }

    /// <summary>
    /// Abandons editing: each known itemIndex reopens the same menu that accept would, but no text
    /// and no profile value is written, and nothing is saved.
    /// </summary>
    public void cancel()
    {
        if (itemIndex == 0)
        {
            Base.script_Menu_ProfilesCreate.show(false);
        }
        if (itemIndex == 1)
        {
            Base.script_Menu_ProfilesCreate.show(false);
        }
        if (itemIndex == VK_FunctionTypes.NewDrivername)
        {
            Base.script_Menu_HireDriver.show(false, Base.script_Menu_HireDriver.selectedHireEmployeesIndex);
        }
        if (itemIndex == 3)
        {
            Base.script_Menu_Company_Overview.show();
        }
        if (itemIndex == 4)
        {
            Base.script_Menu_Company_Overview.show();
        }

        // The keyboard is hidden whether or not itemIndex matched a branch.
        hide();
    }

    //---------------------------------- private functions ---------------------------------------------
    private void changeCaps()
    {
        // Maps isCaps onto the letter labels; show calls this after resetting the flag, and the
        // Caps key calls it after flipping it.
        if (!isCaps)
        {
            changeCapsToLowerCase();
        }
        else
        {
            changeCapsToUpperCase();
        }
    }

    /// <summary>
    /// Only the 26 letter labels are rewritten; digits and command keys keep their text.
    /// </summary>
    private void changeCapsToLowerCase()
    {
        btn_A_Text.text = "a";
        btn_B_Text.text = "b";
        btn_C_Text.text = "c";
        btn_D_Text.text = "d";
        btn_E_Text.text = "e";
        btn_F_Text.text = "f";
        btn_G_Text.text = "g";
        btn_H_Text.text = "h";
        btn_I_Text.text = "i";
        btn_J_Text.text = "j";
        btn_K_Text.text = "k";
        btn_L_Text.text = "l";
        btn_M_Text.text = "m";
        btn_N_Text.text = "n";
        btn_O_Text.text = "o";
        btn_P_Text.text = "p";
        btn_Q_Text.text = "q";
        btn_R_Text.text = "r";
        btn_S_Text.text = "s";
        btn_T_Text.text = "t";
        btn_U_Text.text = "u";
        btn_V_Text.text = "v";
        btn_W_Text.text = "w";
        btn_X_Text.text = "x";
        btn_Y_Text.text = "y";
        btn_Z_Text.text = "z";
    }

    /// <summary>
    /// Uppercase counterpart of the method above, covering the same 26 labels.
    /// </summary>
    private void changeCapsToUpperCase()
    {
        btn_A_Text.text = "A";
        btn_B_Text.text = "B";
        btn_C_Text.text = "C";
        btn_D_Text.text = "D";
        btn_E_Text.text = "E";
        btn_F_Text.text = "F";
        btn_G_Text.text = "G";
        btn_H_Text.text = "H";
        btn_I_Text.text = "I";
        btn_J_Text.text = "J";
        btn_K_Text.text = "K";
        btn_L_Text.text = "L";
        btn_M_Text.text = "M";
        btn_N_Text.text = "N";
        btn_O_Text.text = "O";
        btn_P_Text.text = "P";
        btn_Q_Text.text = "Q";
        btn_R_Text.text = "R";
        btn_S_Text.text = "S";
        btn_T_Text.text = "T";
        btn_U_Text.text = "U";
        btn_V_Text.text = "V";
        btn_W_Text.text = "W";
        btn_X_Text.text = "X";
        btn_Y_Text.text = "Y";
        btn_Z_Text.text = "Z";
    }

    /// <summary>
    /// Removes every character that the running platform forbids in file names, one character at a
    /// time. All occurrences of each character are removed, not just the first, and the order of
    /// the remaining characters is kept. The parameter must not be null, because Replace is called
    /// on it.
    /// </summary>
    private string deleteForbiddenChars(string origText)
    {
        // The set comes from the runtime and depends on the platform, so the same input can be
        // stripped differently on different systems; '/' is in it on every platform.
        char[] forbidden = System.IO.Path.GetInvalidFileNameChars();
        int length = forbidden.GetLength(0);

        for (int n = 0; n < length; n++)
        {
            // Convert.ToString turns the single character into a one-character string so it can be
            // passed to String.Replace.
            string h = Convert.ToString(forbidden[n]);
            // Replace with an empty string removes each occurrence, for example "a/b/c" becomes
            // "abc".
            origText = origText.Replace(h, string.Empty);
        }

        // When no forbidden character was present, the text comes back unchanged.
        return origText;
    }
}
