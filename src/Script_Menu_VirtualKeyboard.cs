/*
 * Runs an on-screen keyboard for typing a short name with navigation input or the mouse, then
 * hands the text to whichever menu opened it. A caller opens it with show and passes a numeric
 * itemIndex. That number later decides, in accept and cancel, which menu gets the text and is
 * shown again. Focus is one Text reference, activeTextElement, which the moveElement methods and
 * the pointer-enter handlers change through setActiveTextElement. Clicks run
 * executeActiveTextElement, which edits finalString and copies it into the InputField. Accept
 * strips characters that are invalid in file names before writing the result, and both accept and
 * cancel end by hiding the keyboard object.
 */
using GameHelper;
using System;
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Awake stores this instance in Base.script_Menu_VirtualKeyboard, replacing any earlier one. Every
/// method reads or writes the shared itemIndex, finalString, isCaps and activeTextElement fields,
/// so one instance holds exactly one edit session at a time.
/// </summary>
public class Script_Menu_VirtualKeyboard : MonoBehaviour
{
    /// <summary>
    /// Upper bound checked in executeActiveTextElement before a character is appended. With 40
    /// characters already present, letter, digit and whitespace keys do nothing, while Caps, Accept
    /// and Cancel still work. Delete also still works, because its removal runs before that check.
    /// </summary>
    private const int maxNumCharacters = 40;

    /// <summary>
    /// Title and hint captions; OnLanguageChanged overwrites whatever the scene set, both at Awake
    /// and on each language switch.
    /// </summary>
    [SerializeField] public Text text_Title;
    [SerializeField] public Text text_Hint;

    /// <summary>
    /// Backgrounds of the 41 keys: 26 letters, 10 digits and five command keys. changeLook looks up
    /// a Button component on each of these objects, so each must carry one, or changeLook throws a
    /// NullReferenceException.
    /// </summary>
    [SerializeField] public Image btn_A_Image;
    [SerializeField] public Image btn_B_Image;
    [SerializeField] public Image btn_C_Image;
    [SerializeField] public Image btn_D_Image;
    [SerializeField] public Image btn_E_Image;
    [SerializeField] public Image btn_F_Image;
    [SerializeField] public Image btn_G_Image;
    [SerializeField] public Image btn_H_Image;
    [SerializeField] public Image btn_I_Image;
    [SerializeField] public Image btn_J_Image;
    [SerializeField] public Image btn_K_Image;
    [SerializeField] public Image btn_L_Image;
    [SerializeField] public Image btn_M_Image;
    [SerializeField] public Image btn_N_Image;
    [SerializeField] public Image btn_O_Image;
    [SerializeField] public Image btn_P_Image;
    [SerializeField] public Image btn_Q_Image;
    [SerializeField] public Image btn_R_Image;
    [SerializeField] public Image btn_S_Image;
    [SerializeField] public Image btn_T_Image;
    [SerializeField] public Image btn_U_Image;
    [SerializeField] public Image btn_V_Image;
    [SerializeField] public Image btn_W_Image;
    [SerializeField] public Image btn_X_Image;
    [SerializeField] public Image btn_Y_Image;
    [SerializeField] public Image btn_Z_Image;
    [SerializeField] public Image btn_0_Image;
    [SerializeField] public Image btn_1_Image;
    [SerializeField] public Image btn_2_Image;
    [SerializeField] public Image btn_3_Image;
    [SerializeField] public Image btn_4_Image;
    [SerializeField] public Image btn_5_Image;
    [SerializeField] public Image btn_6_Image;
    [SerializeField] public Image btn_7_Image;
    [SerializeField] public Image btn_8_Image;
    [SerializeField] public Image btn_9_Image;
    [SerializeField] public Image btn_Accept_Image;
    [SerializeField] public Image btn_Cancel_Image;
    [SerializeField] public Image btn_Whitespace_Image;
    [SerializeField] public Image btn_Delete_Image;
    [SerializeField] public Image btn_Caps_Image;

    /// <summary>
    /// Labels of the same 41 keys. Besides showing captions, these references identify keys for
    /// focus: navigation and execution compare activeTextElement with them using ==. The caps
    /// methods rewrite the letter captions and OnLanguageChanged rewrites the command captions.
    /// This class never writes the digit captions.
    /// </summary>
    [SerializeField] public Text btn_A_Text;
    [SerializeField] public Text btn_B_Text;
    [SerializeField] public Text btn_C_Text;
    [SerializeField] public Text btn_D_Text;
    [SerializeField] public Text btn_E_Text;
    [SerializeField] public Text btn_F_Text;
    [SerializeField] public Text btn_G_Text;
    [SerializeField] public Text btn_H_Text;
    [SerializeField] public Text btn_I_Text;
    [SerializeField] public Text btn_J_Text;
    [SerializeField] public Text btn_K_Text;
    [SerializeField] public Text btn_L_Text;
    [SerializeField] public Text btn_M_Text;
    [SerializeField] public Text btn_N_Text;
    [SerializeField] public Text btn_O_Text;
    [SerializeField] public Text btn_P_Text;
    [SerializeField] public Text btn_Q_Text;
    [SerializeField] public Text btn_R_Text;
    [SerializeField] public Text btn_S_Text;
    [SerializeField] public Text btn_T_Text;
    [SerializeField] public Text btn_U_Text;
    [SerializeField] public Text btn_V_Text;
    [SerializeField] public Text btn_W_Text;
    [SerializeField] public Text btn_X_Text;
    [SerializeField] public Text btn_Y_Text;
    [SerializeField] public Text btn_Z_Text;
    [SerializeField] public Text btn_0_Text;
    [SerializeField] public Text btn_1_Text;
    [SerializeField] public Text btn_2_Text;
    [SerializeField] public Text btn_3_Text;
    [SerializeField] public Text btn_4_Text;
    [SerializeField] public Text btn_5_Text;
    [SerializeField] public Text btn_6_Text;
    [SerializeField] public Text btn_7_Text;
    [SerializeField] public Text btn_8_Text;
    [SerializeField] public Text btn_9_Text;
    [SerializeField] public Text btn_Accept_Text;
    [SerializeField] public Text btn_Cancel_Text;
    [SerializeField] public Text btn_Whitespace_Text;
    [SerializeField] public Text btn_Delete_Text;
    [SerializeField] public Text btn_Caps_Text;

    /// <summary>
    /// Shows finalString and can also be typed into directly. executeActiveTextElement rereads its
    /// text before handling each key, so direct typing and button presses build one string
    /// together.
    /// </summary>
    [SerializeField] public InputField inputField;
    /// <summary>
    /// Decides whether letter keys append capitals. Every show resets it to false, and each Caps
    /// press flips it.
    /// </summary>
    private bool isCaps;

    /// <summary>
    /// Label of the key that has focus. Each change is copied into
    /// Base.script_Manager_Input.activeTextElement so the input manager refers to the same key.
    /// </summary>
    [HideInInspector]
    public Text activeTextElement;

    /// <summary>
    /// Text being edited. show seeds it from the caller's default, each key press rebuilds it from
    /// the input field, and accept cleans it and writes it to the target that itemIndex picks.
    /// </summary>
    [HideInInspector]
    public String finalString;

    /// <summary>
    /// Destination selector for accept and cancel. 0 and 1 feed the profile-creation menu,
    /// VK_FunctionTypes.NewDrivername the hire-driver menu, and 3 and 4 the saved profile. Any
    /// other value only hides the keyboard.
    /// </summary>
    [HideInInspector]
    public int itemIndex;

    //##########################################

    void Awake()
    {
        // Keeps the keyboard object alive when a new scene loads, so the instance stored on Base
        // stays usable across scenes.
        GameObject.DontDestroyOnLoad(this.gameObject);
        // Other menus reach the keyboard through this shared reference, for example to call show.
        Base.script_Menu_VirtualKeyboard = this;

        // This subscription makes later language switches update the captions. The direct call two
        // lines below covers the language that is already active.
        Language.OnLanguageChanged += OnLanguageChanged;

        // changeLook reads Base.script_Main.UI_color_normal, so Base.script_Main must already be
        // assigned when this Awake runs.
        changeLook();
        OnLanguageChanged(Language.getCurrentLanguageIndex());

        // Gives activeTextElement a value before any show, so navigation starts from A. show sets
        // focus to A again anyway.
        activeTextElement = btn_A_Text;

        // The setup above needs the object active, since Awake only runs on active objects. Hiding
        // it last leaves it idle until a menu calls show.
        hide();
    }

    //##########################################

    void Start()
    {

    }

    //##########################################

    void Update()
    {

    }

    //########################

    public void OnLanguageChanged(int languageIndex)
    {
        // Indexes listLanguageData directly, so languageIndex must be a valid position in that
        // list. Only the title, the hint and the five command captions are translated here; letter
        // captions come from the caps methods.
        LanguageData currentLanguageData = Language.listLanguageData[languageIndex];

        text_Title.text = currentLanguageData.menuVirtualKeyboard_text_Title;
        text_Hint.text = currentLanguageData.menuVirtualKeyboard_text_Hint;

        btn_Accept_Text.text = currentLanguageData.menuVirtualKeyboard_btn_Accept;
        btn_Cancel_Text.text = currentLanguageData.menuVirtualKeyboard_btn_Cancel;
        btn_Whitespace_Text.text = currentLanguageData.menuVirtualKeyboard_btn_Whitespace;
        btn_Delete_Text.text = currentLanguageData.menuVirtualKeyboard_btn_Delete;
        btn_Caps_Text.text = currentLanguageData.menuVirtualKeyboard_btn_Caps;
    }

    //########################

    public void changeLook()
    {
        // Sets every key label back to UI_color_normal, replacing whatever color each had before.
        // setActiveTextElement calls this on every focus change, and show calls it on every
        // opening, so all 41 labels and buttons are touched each time.
        btn_Accept_Text.color = Base.script_Main.UI_color_normal;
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

        // Switches each key's Button to sprite-swap transitions for its visual states. Each key's
        // Image object needs a Button component; if GetComponent returns null, this line throws.
        btn_Accept_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_Cancel_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_Whitespace_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_Delete_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_Caps_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;

        btn_A_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_B_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_C_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_D_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_E_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_F_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_G_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_H_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_I_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_J_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_K_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_L_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_M_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_N_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_O_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_P_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_Q_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_R_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_S_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_T_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_U_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_V_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_W_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_X_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_Y_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_Z_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_0_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_1_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_2_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_3_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_4_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_5_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_6_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_7_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_8_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_9_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
    }

    //##########################################

    public void show(int itemIndex, String defaultString)
    {
        // Kept until accept or cancel, where it picks the destination of the result.
        this.itemIndex = itemIndex;
        this.finalString = defaultString;
        // The caller's text becomes both the working string and the visible field content, so
        // Delete can remove characters of the default as well.
        inputField.text = finalString;

        // Each opening starts in lower case, and changeCaps relabels the letter keys to match.
        isCaps = false;
        changeCaps();

        // The object is activated before the field is selected and focused, so the input field is
        // active when those calls run.
        this.gameObject.SetActive(true);
        // Makes the input field the EventSystem's selection and starts editing in it, so typing on
        // a physical keyboard also goes into the field.
        EventSystem.current.SetSelectedGameObject(inputField.gameObject, null);
        inputField.ActivateInputField();
        inputField.Select();

        // Resets label colors before focusing A. setActiveTextElement calls changeLook too, but it
        // skips its work while the internal console is open, and this call still runs then.
        changeLook();
        setActiveTextElement(btn_A_Text, btn_A_Image);
        // setActiveTextElement already makes this copy, except when the internal console is open
        // and it returns early. This line then still gives the input manager whatever key had
        // focus last.
        Base.script_Manager_Input.activeTextElement = activeTextElement;
        // Switches the active input bindings to the Menu_VirtualKeyboard action map for as long as
        // the keyboard is used.
        Keybinding.activateActionMap(ActionMap.Menu_VirtualKeyboard);
    }

    //##########################################

    public void hide()
    {
        // Only deactivates the object. itemIndex, finalString, isCaps and the focused key keep
        // their values until the next show overwrites them.
        this.gameObject.SetActive(false);
    }

    //##########################################

    // Being called by Script_Manager_Input
    public void moveElementUp()
    {
        // Navigation treats the keys as six rows: A–J, K–T, U–Z plus Delete, 0–9, Caps with
        // Whitespace, and Accept with Cancel. Up moves to the key in the row above, and the top
        // row wraps to Accept, so Up from D lands on Accept. Where rows differ in length, several
        // keys share one target: 6 to 9 all go up to Delete. If activeTextElement matches no key,
        // focus stays unchanged.
        if (activeTextElement == btn_A_Text)
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);

        else if (activeTextElement == btn_B_Text)
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);

        else if (activeTextElement == btn_C_Text)
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);

        else if (activeTextElement == btn_D_Text)
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);

        else if (activeTextElement == btn_E_Text)
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);

        else if (activeTextElement == btn_F_Text)
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);

        else if (activeTextElement == btn_G_Text)
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);

        else if (activeTextElement == btn_H_Text)
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);

        else if (activeTextElement == btn_I_Text)
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);

        else if (activeTextElement == btn_J_Text)
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);

        else if (activeTextElement == btn_K_Text)
            setActiveTextElement(btn_A_Text, btn_A_Image);

        else if (activeTextElement == btn_L_Text)
            setActiveTextElement(btn_B_Text, btn_B_Image);

        else if (activeTextElement == btn_M_Text)
            setActiveTextElement(btn_C_Text, btn_C_Image);

        else if (activeTextElement == btn_N_Text)
            setActiveTextElement(btn_D_Text, btn_D_Image);

        else if (activeTextElement == btn_O_Text)
            setActiveTextElement(btn_E_Text, btn_E_Image);

        else if (activeTextElement == btn_P_Text)
            setActiveTextElement(btn_F_Text, btn_F_Image);

        else if (activeTextElement == btn_Q_Text)
            setActiveTextElement(btn_G_Text, btn_G_Image);

        else if (activeTextElement == btn_R_Text)
            setActiveTextElement(btn_H_Text, btn_H_Image);

        else if (activeTextElement == btn_S_Text)
            setActiveTextElement(btn_I_Text, btn_I_Image);

        else if (activeTextElement == btn_T_Text)
            setActiveTextElement(btn_J_Text, btn_J_Image);

        else if (activeTextElement == btn_U_Text)
            setActiveTextElement(btn_K_Text, btn_K_Image);

        else if (activeTextElement == btn_V_Text)
            setActiveTextElement(btn_L_Text, btn_L_Image);

        else if (activeTextElement == btn_W_Text)
            setActiveTextElement(btn_M_Text, btn_M_Image);

        else if (activeTextElement == btn_X_Text)
            setActiveTextElement(btn_N_Text, btn_N_Image);

        else if (activeTextElement == btn_Y_Text)
            setActiveTextElement(btn_O_Text, btn_O_Image);

        else if (activeTextElement == btn_Z_Text)
            setActiveTextElement(btn_P_Text, btn_P_Image);

        else if (activeTextElement == btn_Delete_Text)
            setActiveTextElement(btn_Q_Text, btn_Q_Image);

        else if (activeTextElement == btn_0_Text)
            setActiveTextElement(btn_U_Text, btn_U_Image);

        else if (activeTextElement == btn_1_Text)
            setActiveTextElement(btn_V_Text, btn_V_Image);

        else if (activeTextElement == btn_2_Text)
            setActiveTextElement(btn_W_Text, btn_W_Image);

        else if (activeTextElement == btn_3_Text)
            setActiveTextElement(btn_X_Text, btn_X_Image);

        else if (activeTextElement == btn_4_Text)
            setActiveTextElement(btn_Y_Text, btn_Y_Image);

        else if (activeTextElement == btn_5_Text)
            setActiveTextElement(btn_Z_Text, btn_Z_Image);

        else if (activeTextElement == btn_6_Text)
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);

        else if (activeTextElement == btn_7_Text)
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);

        else if (activeTextElement == btn_8_Text)
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);

        else if (activeTextElement == btn_9_Text)
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);

        else if (activeTextElement == btn_Whitespace_Text)
            setActiveTextElement(btn_0_Text, btn_0_Image);

        else if (activeTextElement == btn_Caps_Text)
            setActiveTextElement(btn_0_Text, btn_0_Image);

        else if (activeTextElement == btn_Accept_Text)
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);

        else if (activeTextElement == btn_Cancel_Text)
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);
    }

    //##########################################

    // Being called by Script_Manager_Input
    public void moveElementDown()
    {
        // Down maps the other way. K goes to U, Q to T all land on Delete because row three ends
        // there, Delete goes to 6, 0 and 1 reach Caps, and 2 to 9 reach Whitespace. The bottom row
        // wraps to the top: Accept goes to A and Cancel to H. Up and Down are not exact inverses:
        // from H, Up gives Accept and Down then gives A.
        if (activeTextElement == btn_A_Text)
            setActiveTextElement(btn_K_Text, btn_K_Image);

        else if (activeTextElement == btn_B_Text)
            setActiveTextElement(btn_L_Text, btn_L_Image);

        else if (activeTextElement == btn_C_Text)
            setActiveTextElement(btn_M_Text, btn_M_Image);

        else if (activeTextElement == btn_D_Text)
            setActiveTextElement(btn_N_Text, btn_N_Image);

        else if (activeTextElement == btn_E_Text)
            setActiveTextElement(btn_O_Text, btn_O_Image);

        else if (activeTextElement == btn_F_Text)
            setActiveTextElement(btn_P_Text, btn_P_Image);

        else if (activeTextElement == btn_G_Text)
            setActiveTextElement(btn_Q_Text, btn_Q_Image);

        else if (activeTextElement == btn_H_Text)
            setActiveTextElement(btn_R_Text, btn_R_Image);

        else if (activeTextElement == btn_I_Text)
            setActiveTextElement(btn_S_Text, btn_S_Image);

        else if (activeTextElement == btn_J_Text)
            setActiveTextElement(btn_T_Text, btn_T_Image);

        else if (activeTextElement == btn_K_Text)
            setActiveTextElement(btn_U_Text, btn_U_Image);

        else if (activeTextElement == btn_L_Text)
            setActiveTextElement(btn_V_Text, btn_V_Image);

        else if (activeTextElement == btn_M_Text)
            setActiveTextElement(btn_W_Text, btn_W_Image);

        else if (activeTextElement == btn_N_Text)
            setActiveTextElement(btn_X_Text, btn_X_Image);

        else if (activeTextElement == btn_O_Text)
            setActiveTextElement(btn_Y_Text, btn_Y_Image);

        else if (activeTextElement == btn_P_Text)
            setActiveTextElement(btn_Z_Text, btn_Z_Image);

        else if (activeTextElement == btn_Q_Text)
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);

        else if (activeTextElement == btn_R_Text)
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);

        else if (activeTextElement == btn_S_Text)
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);

        else if (activeTextElement == btn_T_Text)
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);

        else if (activeTextElement == btn_U_Text)
            setActiveTextElement(btn_0_Text, btn_0_Image);

        else if (activeTextElement == btn_V_Text)
            setActiveTextElement(btn_1_Text, btn_1_Image);

        else if (activeTextElement == btn_W_Text)
            setActiveTextElement(btn_2_Text, btn_2_Image);

        else if (activeTextElement == btn_X_Text)
            setActiveTextElement(btn_3_Text, btn_3_Image);

        else if (activeTextElement == btn_Y_Text)
            setActiveTextElement(btn_4_Text, btn_4_Image);

        else if (activeTextElement == btn_Z_Text)
            setActiveTextElement(btn_5_Text, btn_5_Image);

        else if (activeTextElement == btn_Delete_Text)
            setActiveTextElement(btn_6_Text, btn_6_Image);

        else if (activeTextElement == btn_0_Text)
            setActiveTextElement(btn_Caps_Text, btn_Caps_Image);

        else if (activeTextElement == btn_1_Text)
            setActiveTextElement(btn_Caps_Text, btn_Caps_Image);

        else if (activeTextElement == btn_2_Text)
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);

        else if (activeTextElement == btn_3_Text)
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);

        else if (activeTextElement == btn_4_Text)
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);

        else if (activeTextElement == btn_5_Text)
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);

        else if (activeTextElement == btn_6_Text)
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);

        else if (activeTextElement == btn_7_Text)
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);

        else if (activeTextElement == btn_8_Text)
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);

        else if (activeTextElement == btn_9_Text)
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);

        else if (activeTextElement == btn_Whitespace_Text)
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);

        else if (activeTextElement == btn_Caps_Text)
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);

        else if (activeTextElement == btn_Accept_Text)
            setActiveTextElement(btn_A_Text, btn_A_Image);

        else if (activeTextElement == btn_Cancel_Text)
            setActiveTextElement(btn_H_Text, btn_H_Image);
    }

    //##########################################

    // Being called by Script_Manager_Input
    public void moveElementLeft()
    {
        // Left steps back within a row and wraps at the start of each row: A to J, K to T, U to
        // Delete, 0 to 9. In the two-key rows, Left only toggles between Caps and Whitespace, or
        // between Accept and Cancel.
        if (activeTextElement == btn_A_Text)
            setActiveTextElement(btn_J_Text, btn_J_Image);

        else if (activeTextElement == btn_B_Text)
            setActiveTextElement(btn_A_Text, btn_A_Image);

        else if (activeTextElement == btn_C_Text)
            setActiveTextElement(btn_B_Text, btn_B_Image);

        else if (activeTextElement == btn_D_Text)
            setActiveTextElement(btn_C_Text, btn_C_Image);

        else if (activeTextElement == btn_E_Text)
            setActiveTextElement(btn_D_Text, btn_D_Image);

        else if (activeTextElement == btn_F_Text)
            setActiveTextElement(btn_E_Text, btn_E_Image);

        else if (activeTextElement == btn_G_Text)
            setActiveTextElement(btn_F_Text, btn_F_Image);

        else if (activeTextElement == btn_H_Text)
            setActiveTextElement(btn_G_Text, btn_G_Image);

        else if (activeTextElement == btn_I_Text)
            setActiveTextElement(btn_H_Text, btn_H_Image);

        else if (activeTextElement == btn_J_Text)
            setActiveTextElement(btn_I_Text, btn_I_Image);

        else if (activeTextElement == btn_K_Text)
            setActiveTextElement(btn_T_Text, btn_T_Image);

        else if (activeTextElement == btn_L_Text)
            setActiveTextElement(btn_K_Text, btn_K_Image);

        else if (activeTextElement == btn_M_Text)
            setActiveTextElement(btn_L_Text, btn_L_Image);

        else if (activeTextElement == btn_N_Text)
            setActiveTextElement(btn_M_Text, btn_M_Image);

        else if (activeTextElement == btn_O_Text)
            setActiveTextElement(btn_N_Text, btn_N_Image);

        else if (activeTextElement == btn_P_Text)
            setActiveTextElement(btn_O_Text, btn_O_Image);

        else if (activeTextElement == btn_Q_Text)
            setActiveTextElement(btn_P_Text, btn_P_Image);

        else if (activeTextElement == btn_R_Text)
            setActiveTextElement(btn_Q_Text, btn_Q_Image);

        else if (activeTextElement == btn_S_Text)
            setActiveTextElement(btn_R_Text, btn_R_Image);

        else if (activeTextElement == btn_T_Text)
            setActiveTextElement(btn_S_Text, btn_S_Image);

        else if (activeTextElement == btn_U_Text)
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);

        else if (activeTextElement == btn_V_Text)
            setActiveTextElement(btn_U_Text, btn_U_Image);

        else if (activeTextElement == btn_W_Text)
            setActiveTextElement(btn_V_Text, btn_V_Image);

        else if (activeTextElement == btn_X_Text)
            setActiveTextElement(btn_W_Text, btn_W_Image);

        else if (activeTextElement == btn_Y_Text)
            setActiveTextElement(btn_X_Text, btn_X_Image);

        else if (activeTextElement == btn_Z_Text)
            setActiveTextElement(btn_Y_Text, btn_Y_Image);

        else if (activeTextElement == btn_Delete_Text)
            setActiveTextElement(btn_Z_Text, btn_Z_Image);

        else if (activeTextElement == btn_0_Text)
            setActiveTextElement(btn_9_Text, btn_9_Image);

        else if (activeTextElement == btn_1_Text)
            setActiveTextElement(btn_0_Text, btn_0_Image);

        else if (activeTextElement == btn_2_Text)
            setActiveTextElement(btn_1_Text, btn_1_Image);

        else if (activeTextElement == btn_3_Text)
            setActiveTextElement(btn_2_Text, btn_2_Image);

        else if (activeTextElement == btn_4_Text)
            setActiveTextElement(btn_3_Text, btn_3_Image);

        else if (activeTextElement == btn_5_Text)
            setActiveTextElement(btn_4_Text, btn_4_Image);

        else if (activeTextElement == btn_6_Text)
            setActiveTextElement(btn_5_Text, btn_5_Image);

        else if (activeTextElement == btn_7_Text)
            setActiveTextElement(btn_6_Text, btn_6_Image);

        else if (activeTextElement == btn_8_Text)
            setActiveTextElement(btn_7_Text, btn_7_Image);

        else if (activeTextElement == btn_9_Text)
            setActiveTextElement(btn_8_Text, btn_8_Image);

        else if (activeTextElement == btn_Whitespace_Text)
            setActiveTextElement(btn_Caps_Text, btn_Caps_Image);

        else if (activeTextElement == btn_Caps_Text)
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);

        else if (activeTextElement == btn_Accept_Text)
            setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image);

        else if (activeTextElement == btn_Cancel_Text)
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
    }

    //##########################################

    // Being called by Script_Manager_Input
    public void moveElementRight()
    {
        // Right steps forward and wraps at the end of each row: J to A, T to K, Delete to U, 9 to
        // 0. The last two rows toggle exactly as with Left, so pressing Left or Right there gives
        // the same result.
        if (activeTextElement == btn_A_Text)
            setActiveTextElement(btn_B_Text, btn_B_Image);

        else if (activeTextElement == btn_B_Text)
            setActiveTextElement(btn_C_Text, btn_C_Image);

        else if (activeTextElement == btn_C_Text)
            setActiveTextElement(btn_D_Text, btn_D_Image);

        else if (activeTextElement == btn_D_Text)
            setActiveTextElement(btn_E_Text, btn_E_Image);

        else if (activeTextElement == btn_E_Text)
            setActiveTextElement(btn_F_Text, btn_F_Image);

        else if (activeTextElement == btn_F_Text)
            setActiveTextElement(btn_G_Text, btn_G_Image);

        else if (activeTextElement == btn_G_Text)
            setActiveTextElement(btn_H_Text, btn_H_Image);

        else if (activeTextElement == btn_H_Text)
            setActiveTextElement(btn_I_Text, btn_I_Image);

        else if (activeTextElement == btn_I_Text)
            setActiveTextElement(btn_J_Text, btn_J_Image);

        else if (activeTextElement == btn_J_Text)
            setActiveTextElement(btn_A_Text, btn_A_Image);

        else if (activeTextElement == btn_K_Text)
            setActiveTextElement(btn_L_Text, btn_L_Image);

        else if (activeTextElement == btn_L_Text)
            setActiveTextElement(btn_M_Text, btn_M_Image);

        else if (activeTextElement == btn_M_Text)
            setActiveTextElement(btn_N_Text, btn_N_Image);

        else if (activeTextElement == btn_N_Text)
            setActiveTextElement(btn_O_Text, btn_O_Image);

        else if (activeTextElement == btn_O_Text)
            setActiveTextElement(btn_P_Text, btn_P_Image);

        else if (activeTextElement == btn_P_Text)
            setActiveTextElement(btn_Q_Text, btn_Q_Image);

        else if (activeTextElement == btn_Q_Text)
            setActiveTextElement(btn_R_Text, btn_R_Image);

        else if (activeTextElement == btn_R_Text)
            setActiveTextElement(btn_S_Text, btn_S_Image);

        else if (activeTextElement == btn_S_Text)
            setActiveTextElement(btn_T_Text, btn_T_Image);

        else if (activeTextElement == btn_T_Text)
            setActiveTextElement(btn_K_Text, btn_K_Image);

        else if (activeTextElement == btn_U_Text)
            setActiveTextElement(btn_V_Text, btn_V_Image);

        else if (activeTextElement == btn_V_Text)
            setActiveTextElement(btn_W_Text, btn_W_Image);

        else if (activeTextElement == btn_W_Text)
            setActiveTextElement(btn_X_Text, btn_X_Image);

        else if (activeTextElement == btn_X_Text)
            setActiveTextElement(btn_Y_Text, btn_Y_Image);

        else if (activeTextElement == btn_Y_Text)
            setActiveTextElement(btn_Z_Text, btn_Z_Image);

        else if (activeTextElement == btn_Z_Text)
            setActiveTextElement(btn_Delete_Text, btn_Delete_Image);

        else if (activeTextElement == btn_Delete_Text)
            setActiveTextElement(btn_U_Text, btn_U_Image);

        else if (activeTextElement == btn_0_Text)
            setActiveTextElement(btn_1_Text, btn_1_Image);

        else if (activeTextElement == btn_1_Text)
            setActiveTextElement(btn_2_Text, btn_2_Image);

        else if (activeTextElement == btn_2_Text)
            setActiveTextElement(btn_3_Text, btn_3_Image);

        else if (activeTextElement == btn_3_Text)
            setActiveTextElement(btn_4_Text, btn_4_Image);

        else if (activeTextElement == btn_4_Text)
            setActiveTextElement(btn_5_Text, btn_5_Image);

        else if (activeTextElement == btn_5_Text)
            setActiveTextElement(btn_6_Text, btn_6_Image);

        else if (activeTextElement == btn_6_Text)
            setActiveTextElement(btn_7_Text, btn_7_Image);

        else if (activeTextElement == btn_7_Text)
            setActiveTextElement(btn_8_Text, btn_8_Image);

        else if (activeTextElement == btn_8_Text)
            setActiveTextElement(btn_9_Text, btn_9_Image);

        else if (activeTextElement == btn_9_Text)
            setActiveTextElement(btn_0_Text, btn_0_Image);

        else if (activeTextElement == btn_Whitespace_Text)
            setActiveTextElement(btn_Caps_Text, btn_Caps_Image);

        else if (activeTextElement == btn_Caps_Text)
            setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);

        else if (activeTextElement == btn_Accept_Text)
            setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image);

        else if (activeTextElement == btn_Cancel_Text)
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image);

    }

    //##########################################

    public void btn_A_PointerEnter()
    {
        // Hovering a key moves focus to it, so the next click runs this key.
        setActiveTextElement(btn_A_Text, btn_A_Image);
    }

    /// <summary>
    /// A click does not name its key; it runs whatever activeTextElement holds. That is normally
    /// this key, set by the hover handler above. If focus changed after the hover, for example
    /// through a navigation input, that other key is run instead.
    /// </summary>
    public void btn_A_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_B_PointerEnter()
    {
        // Same hover pattern as A; every key below has one hover handler and one click handler
        // with this shape.
        setActiveTextElement(btn_B_Text, btn_B_Image);
    }

    public void btn_B_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_C_PointerEnter()
    {
        setActiveTextElement(btn_C_Text, btn_C_Image);
    }

    public void btn_C_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_D_PointerEnter()
    {
        setActiveTextElement(btn_D_Text, btn_D_Image);
    }

    public void btn_D_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_E_PointerEnter()
    {
        setActiveTextElement(btn_E_Text, btn_E_Image);
    }

    public void btn_E_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_F_PointerEnter()
    {
        setActiveTextElement(btn_F_Text, btn_F_Image);
    }

    public void btn_F_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_G_PointerEnter()
    {
        setActiveTextElement(btn_G_Text, btn_G_Image);
    }

    public void btn_G_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_H_PointerEnter()
    {
        setActiveTextElement(btn_H_Text, btn_H_Image);
    }

    public void btn_H_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_I_PointerEnter()
    {
        setActiveTextElement(btn_I_Text, btn_I_Image);
    }

    public void btn_I_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_J_PointerEnter()
    {
        setActiveTextElement(btn_J_Text, btn_J_Image);
    }

    public void btn_J_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_K_PointerEnter()
    {
        setActiveTextElement(btn_K_Text, btn_K_Image);
    }

    public void btn_K_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_L_PointerEnter()
    {
        setActiveTextElement(btn_L_Text, btn_L_Image);
    }

    public void btn_L_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_M_PointerEnter()
    {
        setActiveTextElement(btn_M_Text, btn_M_Image);
    }

    public void btn_M_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_N_PointerEnter()
    {
        setActiveTextElement(btn_N_Text, btn_N_Image);
    }

    public void btn_N_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_O_PointerEnter()
    {
        setActiveTextElement(btn_O_Text, btn_O_Image);
    }

    public void btn_O_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_P_PointerEnter()
    {
        setActiveTextElement(btn_P_Text, btn_P_Image);
    }

    public void btn_P_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_Q_PointerEnter()
    {
        setActiveTextElement(btn_Q_Text, btn_Q_Image);
    }

    public void btn_Q_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_R_PointerEnter()
    {
        setActiveTextElement(btn_R_Text, btn_R_Image);
    }

    public void btn_R_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_S_PointerEnter()
    {
        setActiveTextElement(btn_S_Text, btn_S_Image);
    }

    public void btn_S_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_T_PointerEnter()
    {
        setActiveTextElement(btn_T_Text, btn_T_Image);
    }

    public void btn_T_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_U_PointerEnter()
    {
        setActiveTextElement(btn_U_Text, btn_U_Image);
    }

    public void btn_U_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_V_PointerEnter()
    {
        setActiveTextElement(btn_V_Text, btn_V_Image);
    }

    public void btn_V_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_W_PointerEnter()
    {
        setActiveTextElement(btn_W_Text, btn_W_Image);
    }

    public void btn_W_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_X_PointerEnter()
    {
        setActiveTextElement(btn_X_Text, btn_X_Image);
    }

    public void btn_X_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_Y_PointerEnter()
    {
        setActiveTextElement(btn_Y_Text, btn_Y_Image);
    }

    public void btn_Y_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_Z_PointerEnter()
    {
        setActiveTextElement(btn_Z_Text, btn_Z_Image);
    }

    public void btn_Z_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_0_PointerEnter()
    {
        // Digit keys use the same hover and click pattern; their labels are never relabeled,
        // because digits have no case.
        setActiveTextElement(btn_0_Text, btn_0_Image);
    }

    public void btn_0_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_1_PointerEnter()
    {
        setActiveTextElement(btn_1_Text, btn_1_Image);
    }

    public void btn_1_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_2_PointerEnter()
    {
        setActiveTextElement(btn_2_Text, btn_2_Image);
    }

    public void btn_2_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_3_PointerEnter()
    {
        setActiveTextElement(btn_3_Text, btn_3_Image);
    }

    public void btn_3_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_4_PointerEnter()
    {
        setActiveTextElement(btn_4_Text, btn_4_Image);
    }

    public void btn_4_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_5_PointerEnter()
    {
        setActiveTextElement(btn_5_Text, btn_5_Image);
    }

    public void btn_5_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_6_PointerEnter()
    {
        setActiveTextElement(btn_6_Text, btn_6_Image);
    }

    public void btn_6_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_7_PointerEnter()
    {
        setActiveTextElement(btn_7_Text, btn_7_Image);
    }

    public void btn_7_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_8_PointerEnter()
    {
        setActiveTextElement(btn_8_Text, btn_8_Image);
    }

    public void btn_8_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_9_PointerEnter()
    {
        setActiveTextElement(btn_9_Text, btn_9_Image);
    }

    public void btn_9_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_Accept_PointerEnter()
    {
        // Hovering Accept focuses it like any other key. Its click then ends the session through
        // executeActiveTextElement and accept.
        setActiveTextElement(btn_Accept_Text, btn_Accept_Image);
    }

    /// <summary>
    /// Runs the focused key. With Accept focused, the result is written to the destination selected
    /// by itemIndex and the keyboard hides.
    /// </summary>
    public void btn_Accept_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_Cancel_PointerEnter()
    {
        // Focuses Cancel the same way; in the navigation grid, Cancel shares the bottom row with
        // Accept.
        setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image);
    }

    /// <summary>
    /// With Cancel focused, the caller is reopened without any value being written, and the
    /// keyboard hides.
    /// </summary>
    public void btn_Cancel_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_Whitespace_PointerEnter()
    {
        // Focuses the Whitespace key, which appends a single space when run.
        setActiveTextElement(btn_Whitespace_Text, btn_Whitespace_Image);
    }

    public void btn_Whitespace_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_Delete_PointerEnter()
    {
        // Focuses Delete, which removes the last character when run.
        setActiveTextElement(btn_Delete_Text, btn_Delete_Image);
    }

    public void btn_Delete_PointerLeftClick()
    {
        executeActiveTextElement();
    }

    //###

    public void btn_Caps_PointerEnter()
    {
        // Focuses Caps, whose caption comes from the language data rather than from the caps
        // methods.
        setActiveTextElement(btn_Caps_Text, btn_Caps_Image);
    }

    /// <summary>
    /// With Caps focused, a click toggles case even when the string is at its length limit.
    /// </summary>
    public void btn_Caps_PointerLeftClick()
    {
        executeActiveTextElement();
    }


    //##########################################


    public void setActiveTextElement(Text textElement, Image imageElement)
    {
        // While the internal console is open, focus changes are ignored. The current key and the
        // input manager's copy stay untouched, and label colors are not reset.
        if (Base.script_InternalConsole.gameObject.activeInHierarchy == true)
            return;

        // All label colors go back to normal before the new key is recorded.
        changeLook();

        activeTextElement = textElement;
        // The input manager keeps its own reference, so both are updated together on every focus
        // change.
        Base.script_Manager_Input.activeTextElement = activeTextElement;
    }

    //#

    public void executeActiveTextElement()
    {
        // Key presses are ignored while the internal console is open, just like focus changes.
        if (Base.script_InternalConsole.gameObject.activeInHierarchy == true)
            return;

        // Starts from the field's current text, not from the stored finalString, so characters
        // typed directly into the field are kept and later appends build on them.
        finalString = inputField.text;

        // Delete
        if (activeTextElement == btn_Delete_Text && finalString.Length > 0)
        {
            // Removes only the last character: "abc" becomes "ab". On an empty string the Length
            // check skips this. Execution then goes on, but none of the later branches match
            // Delete, so nothing more happens.
            finalString = finalString.Remove(finalString.Length - 1);
            // The field is updated at once so it keeps showing finalString.
            inputField.text = finalString;
        }

        // Length limit: with a 40-character string, pressing a letter returns here and nothing
        // changes, while Caps, Accept and Cancel pass. Text typed directly into the field can
        // already be longer than 40; this check only blocks further appends and shortens nothing.
        if (finalString.Length >= maxNumCharacters && activeTextElement != btn_Accept_Text && activeTextElement != btn_Cancel_Text && activeTextElement != btn_Caps_Text)
            return;

        // A
        if (activeTextElement == btn_A_Text)
        {
            // Case comes from isCaps at the moment of the press: after one Caps press, A appends
            // "A", otherwise "a". Every letter block below follows this pattern.
            if (isCaps == true)
                finalString = finalString + "A";
            else
                finalString = finalString + "a";

            // Each append writes the whole string back to the field so the field and finalString
            // stay equal.
            inputField.text = finalString;
        }

        // B
        if (activeTextElement == btn_B_Text)
        {
            // Same pattern for B. Only one block can match, because activeTextElement equals at
            // most one key label.
            if (isCaps == true)
                finalString = finalString + "B";
            else
                finalString = finalString + "b";

            inputField.text = finalString;
        }

        // C
        if (activeTextElement == btn_C_Text)
        {
            if (isCaps == true)
                finalString = finalString + "C";
            else
                finalString = finalString + "c";

            inputField.text = finalString;
        }

        // D
        if (activeTextElement == btn_D_Text)
        {
            if (isCaps == true)
                finalString = finalString + "D";
            else
                finalString = finalString + "d";

            inputField.text = finalString;
        }

        // E
        if (activeTextElement == btn_E_Text)
        {
            if (isCaps == true)
                finalString = finalString + "E";
            else
                finalString = finalString + "e";

            inputField.text = finalString;
        }

        // F
        if (activeTextElement == btn_F_Text)
        {
            if (isCaps == true)
                finalString = finalString + "F";
            else
                finalString = finalString + "f";

            inputField.text = finalString;
        }

        // G
        if (activeTextElement == btn_G_Text)
        {
            if (isCaps == true)
                finalString = finalString + "G";
            else
                finalString = finalString + "g";

            inputField.text = finalString;
        }

        // H
        if (activeTextElement == btn_H_Text)
        {
            if (isCaps == true)
                finalString = finalString + "H";
            else
                finalString = finalString + "h";

            inputField.text = finalString;
        }

        // I
        if (activeTextElement == btn_I_Text)
        {
            if (isCaps == true)
                finalString = finalString + "I";
            else
                finalString = finalString + "i";

            inputField.text = finalString;
        }

        // J
        if (activeTextElement == btn_J_Text)
        {
            if (isCaps == true)
                finalString = finalString + "J";
            else
                finalString = finalString + "j";

            inputField.text = finalString;
        }

        // K
        if (activeTextElement == btn_K_Text)
        {
            if (isCaps == true)
                finalString = finalString + "K";
            else
                finalString = finalString + "k";

            inputField.text = finalString;
        }

        // L
        if (activeTextElement == btn_L_Text)
        {
            if (isCaps == true)
                finalString = finalString + "L";
            else
                finalString = finalString + "l";

            inputField.text = finalString;
        }

        // M
        if (activeTextElement == btn_M_Text)
        {
            if (isCaps == true)
                finalString = finalString + "M";
            else
                finalString = finalString + "m";

            inputField.text = finalString;
        }

        // N
        if (activeTextElement == btn_N_Text)
        {
            if (isCaps == true)
                finalString = finalString + "N";
            else
                finalString = finalString + "n";

            inputField.text = finalString;
        }

        // O
        if (activeTextElement == btn_O_Text)
        {
            if (isCaps == true)
                finalString = finalString + "O";
            else
                finalString = finalString + "o";

            inputField.text = finalString;
        }

        // P
        if (activeTextElement == btn_P_Text)
        {
            if (isCaps == true)
                finalString = finalString + "P";
            else
                finalString = finalString + "p";

            inputField.text = finalString;
        }

        // Q
        if (activeTextElement == btn_Q_Text)
        {
            if (isCaps == true)
                finalString = finalString + "Q";
            else
                finalString = finalString + "q";

            inputField.text = finalString;
        }

        // R
        if (activeTextElement == btn_R_Text)
        {
            if (isCaps == true)
                finalString = finalString + "R";
            else
                finalString = finalString + "r";

            inputField.text = finalString;
        }

        // S
        if (activeTextElement == btn_S_Text)
        {
            if (isCaps == true)
                finalString = finalString + "S";
            else
                finalString = finalString + "s";

            inputField.text = finalString;
        }

        // T
        if (activeTextElement == btn_T_Text)
        {
            if (isCaps == true)
                finalString = finalString + "T";
            else
                finalString = finalString + "t";

            inputField.text = finalString;
        }

        // U
        if (activeTextElement == btn_U_Text)
        {
            if (isCaps == true)
                finalString = finalString + "U";
            else
                finalString = finalString + "u";

            inputField.text = finalString;
        }

        // V
        if (activeTextElement == btn_V_Text)
        {
            if (isCaps == true)
                finalString = finalString + "V";
            else
                finalString = finalString + "v";

            inputField.text = finalString;
        }

        // W
        if (activeTextElement == btn_W_Text)
        {
            if (isCaps == true)
                finalString = finalString + "W";
            else
                finalString = finalString + "w";

            inputField.text = finalString;
        }

        // X
        if (activeTextElement == btn_X_Text)
        {
            if (isCaps == true)
                finalString = finalString + "X";
            else
                finalString = finalString + "x";

            inputField.text = finalString;
        }

        // Y
        if (activeTextElement == btn_Y_Text)
        {
            if (isCaps == true)
                finalString = finalString + "Y";
            else
                finalString = finalString + "y";

            inputField.text = finalString;
        }

        // Z
        if (activeTextElement == btn_Z_Text)
        {
            if (isCaps == true)
                finalString = finalString + "Z";
            else
                finalString = finalString + "z";

            inputField.text = finalString;
        }

        // 0
        if (activeTextElement == btn_0_Text)
        {
            // Digits ignore isCaps and always append the same character.
            finalString = finalString + "0";
            inputField.text = finalString;
        }

        // 1
        if (activeTextElement == btn_1_Text)
        {
            finalString = finalString + "1";
            inputField.text = finalString;
        }

        // 2
        if (activeTextElement == btn_2_Text)
        {
            finalString = finalString + "2";
            inputField.text = finalString;
        }

        // 3
        if (activeTextElement == btn_3_Text)
        {
            finalString = finalString + "3";
            inputField.text = finalString;
        }

        // 4
        if (activeTextElement == btn_4_Text)
        {
            finalString = finalString + "4";
            inputField.text = finalString;
        }

        // 5
        if (activeTextElement == btn_5_Text)
        {
            finalString = finalString + "5";
            inputField.text = finalString;
        }

        // 6
        if (activeTextElement == btn_6_Text)
        {
            finalString = finalString + "6";
            inputField.text = finalString;
        }

        // 7
        if (activeTextElement == btn_7_Text)
        {
            finalString = finalString + "7";
            inputField.text = finalString;
        }

        // 8
        if (activeTextElement == btn_8_Text)
        {
            finalString = finalString + "8";
            inputField.text = finalString;
        }

        // 9
        if (activeTextElement == btn_9_Text)
        {
            finalString = finalString + "9";
            inputField.text = finalString;
        }

        // Accept
        if (activeTextElement == btn_Accept_Text)
        {
            // accept works on finalString as just rebuilt from the field, cleans it, writes it to
            // its destination and hides the keyboard.
            accept();
        }

        // Cancel
        if (activeTextElement == btn_Cancel_Text)
        {
            // cancel reopens the caller and hides the keyboard without writing finalString
            // anywhere.
            cancel();
        }

        // Whitepsace
        if (activeTextElement == btn_Whitespace_Text)
        {
            // A space counts toward the 40-character limit exactly like a letter or digit.
            finalString = finalString + " ";
            inputField.text = finalString;
        }

        // Caps
        if (activeTextElement == btn_Caps_Text)
        {
            // Flips the case state; this is allowed at the length limit because it adds no
            // character.
            if (isCaps == false)
                isCaps = true;
            else
                isCaps = false;

            // Relabels the letter keys so their captions match the case the next letter press will
            // append.
            changeCaps();
        }
    }

    //##########################################
    //##########################################

    public void accept()
    {
        // Since the user could type in forbidden characters
        // within the input field (even though there are no buttons with forbidden characters)
        // we need to remove them now.
        finalString = deleteForbiddenChars(finalString);

        // 0: Called by Script_Menu_ProfilesCreate
        if (itemIndex == 0)
        {
            // finalString has already been cleaned at this point; for example, "Big/Co" arrives
            // here as "BigCo". For itemIndex 0 it becomes the player name shown on the
            // profile-creation menu, which is then shown again with show(false).
            Base.script_Menu_ProfilesCreate.text_Playername_Value.text = finalString;
            Base.script_Menu_ProfilesCreate.show(false);
        }
        // 1: Called by Script_Menu_ProfilesCreate
        if (itemIndex == 1)
        {
            // itemIndex 1 fills the company name field of the same menu, which is reopened the
            // same way.
            Base.script_Menu_ProfilesCreate.text_Companyname_Value.text = finalString;
            Base.script_Menu_ProfilesCreate.show(false);
        }


        // 2: Called by Script_Menu_HireDriver
        if (itemIndex == VK_FunctionTypes.NewDrivername)
        {
            // Matched against the named constant rather than a literal. The hire-driver menu is
            // reopened with its own selectedHireEmployeesIndex passed back in.
            Base.script_Menu_HireDriver.text_Drivername_Value.text = finalString;
            Base.script_Menu_HireDriver.show(false, Base.script_Menu_HireDriver.selectedHireEmployeesIndex);
        }

        // 3: Called by Script_Menu_Profiles
        if (itemIndex == 3)
        {
            // Save the new companyname within the companysettings.
            Base.Profiles.CompanyName = finalString;
            // The new company name is saved to the profile right after it is assigned, before the
            // overview is refreshed.
            Base.Profiles.save();
            // Refresh the sign displaying the companyname.
            Base.script_Menu_Company_Overview.show();
        }

        // 4: Called by Script_Menu_Profiles
        if (itemIndex == 4)
        {
            // Save the new playername within the playersettings.
            Base.Profiles.PlayerName = finalString;
            // Same for the player name: assign, save, then show the company overview again.
            Base.Profiles.save();
            // Refresh the sign displaying the playername.
            Base.script_Menu_Company_Overview.show();
        }

        // Every itemIndex ends here, including values that none of the branches above match.
        hide();
    }

    //##########################################

    public void cancel()
    {
        // 0: Called by Script_Menu_ProfilesCreate
        if (itemIndex == 0)
        {
            // Cancel reopens the same caller as accept but changes no field or profile value.
            Base.script_Menu_ProfilesCreate.show(false);
        }
        // 1: Called by Script_Menu_ProfilesCreate
        if (itemIndex == 1)
        {
            // Same for index 1: the profile-creation menu comes back with its fields as they were.
            Base.script_Menu_ProfilesCreate.show(false);
        }


        // 2: Called by Script_Menu_HireDriver
        if (itemIndex == VK_FunctionTypes.NewDrivername)
        {
            // The hire-driver menu is reopened with its own selection index, as in accept, but the
            // driver name is left unchanged.
            Base.script_Menu_HireDriver.show(false, Base.script_Menu_HireDriver.selectedHireEmployeesIndex);
        }

        // 3: Called by Script_Menu_Profiles
        if (itemIndex == 3)
        {
            // For 3 and 4 nothing was saved, so only the company overview is shown again.
            Base.script_Menu_Company_Overview.show();
        }


        // 4: Called by Script_Menu_Profiles
        if (itemIndex == 4)
        {
            Base.script_Menu_Company_Overview.show();
        }

        // Hides the keyboard for every itemIndex, just as accept does.
        hide();
    }

    //#####################

    private void changeCaps()
    {
        // Sets the letter captions from isCaps. show calls this after resetting isCaps, and each
        // Caps press calls it after flipping isCaps.
        if (isCaps == false)
            changeCapsToLowerCase();
        else
            changeCapsToUpperCase();
    }

    //#

    private void changeCapsToLowerCase()
    {
        // Lower-case captions. Every opening shows these, because show sets isCaps to false first.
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

    //#

    private void changeCapsToUpperCase()
    {
        // Upper-case captions, shown after an odd number of Caps presses in the current session.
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

    //#####################

    private String deleteForbiddenChars(String origText)
    {
        // Characters the platform does not allow in file names, from System.IO.Path. The set
        // depends on the operating system; '/' and the null character are in it on both Windows
        // and Unix-like systems.
        Char[] invalidChars = Path.GetInvalidFileNameChars();
        // For this one-dimensional array, GetLength(0) equals Length.
        int charCount = invalidChars.GetLength(0);

        // One pass per invalid character. Order does not matter, because each pass only removes
        // characters.
        for (int i = 0; i < charCount; i++)
        {
            // Each char is turned into a one-character string so String.Replace can remove it.
            String invalidChar = System.Convert.ToString(invalidChars[i]);
            // Removes every occurrence of the character: "A/B/C" becomes "ABC" in the '/' pass. An
            // empty input stays empty.
            origText = origText.Replace(invalidChar, String.Empty);
        }

        // Only removes characters; it does no trimming and no length check, so the result can be
        // shorter than what was typed, or even empty.
        return origText;
    }

    //#####################
}
