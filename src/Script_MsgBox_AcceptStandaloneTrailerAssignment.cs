/*
 * Shows a Yes/No dialog that, on Yes, adds one standalone trailer assignment, carrying the index
 * in boughtTrailerIndex, to the driver selected in the logistics menu. Awake registers the
 * instance in Base, applies language and styling and hides it; show preselects No and switches the
 * action map. Keyboard moves and pointer hovers pass through setActiveTextElement, and
 * executeActiveTextElement either writes the assignment, saves the profile and reopens the
 * logistics menu, or only hides and returns input to that menu.
 */
using UnityEngine;
using UnityEngine.UI;
using GameHelper;
using GamePlay;
public class Script_MsgBox_AcceptStandaloneTrailerAssignment : MonoBehaviour {

    [HideInInspector]
    public int boughtTrailerIndex;

    public Image btn_Yes_Image;
	public Image btn_No_Image;
	public Text btn_Yes_Text;
	public Text btn_No_Text;

	public Text text_Caption;
	public Text text_Message;
	
	[HideInInspector]
	public Text activeTextElement;
	
	[HideInInspector]
	public int selectedAvailableAssignmentID;

	/// <summary>
	/// Needs Base.script_Main registered first, since changeLook reads its font, colours and
	/// sprites.
	/// </summary>
	void Awake () {

		DontDestroyOnLoad (this.gameObject);

		Base.script_MsgBox_AcceptStandaloneTrailerAssignment = this;
		
		Language.OnLanguageChanged += OnLanguageChanged;
		changeLook ();
		OnLanguageChanged (Language.getCurrentLanguageIndex ());

		activeTextElement = btn_No_Text;
		hide ();
	}

	void Start () {
	
	}

	void Update () {
	
	}

	public void OnLanguageChanged(int languageIndex) {
		
		GameHelper.LanguageData ld = Language.listLanguageData [languageIndex];
		
		btn_Yes_Text.text = ld.msgboxAcceptStandaloneTrailerAssignment_btn_Yes;
		btn_No_Text.text = ld.msgboxAcceptStandaloneTrailerAssignment_btn_No;
		
		text_Caption.text = ld.msgboxAcceptStandaloneTrailerAssignment_text_Caption;
		text_Message.text = ld.msgboxAcceptStandaloneTrailerAssignment_text_Message;
	}

	/// <summary>
	/// Resets both buttons to the normal sprite, clearing any highlight before setActiveTextElement
	/// applies a new one.
	/// </summary>
	public void changeLook() {
		
		btn_Yes_Image.color = new Color (1f, 1f, 1f, 1f);
		btn_No_Image.color = new Color (1f, 1f, 1f, 1f);
		
		btn_Yes_Text.color = Base.script_Main.UI_color_normal;
		btn_No_Text.color = Base.script_Main.UI_color_normal;
		
		btn_Yes_Text.font = Base.script_Main.UI_Font;
		btn_No_Text.font = Base.script_Main.UI_Font;
		
		text_Caption.color = Base.script_Main.UI_color_normal;
		text_Message.color = Base.script_Main.UI_color_normal;

		text_Caption.font = Base.script_Main.UI_Font;
		text_Message.font = Base.script_Main.UI_Font;

		btn_Yes_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_No_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		
		btn_Yes_Image.sprite = Base.script_Main.UI_SpriteNormal;
		btn_No_Image.sprite = Base.script_Main.UI_SpriteNormal;
	}

	public void show() {
		
		this.gameObject.SetActive (true);
		
		changeLook ();
		
		setActiveTextElement (btn_No_Text, btn_No_Image);
		
		// Repeated because setActiveTextElement returns early while the internal console is open.
		Base.script_Manager_Input.activeTextElement = activeTextElement;
		
		Keybinding.activateActionMap (ActionMap.MsgBox_AcceptStandaloneTrailerAssignment);
    }
	
	public void hide() {
		this.gameObject.SetActive (false);
	}
	
	#region Movements
	
	public void moveElementUp () {}
	
	public void moveElementDown () {}
	
	/// <summary>
	/// Either direction toggles between the two buttons: from No to Yes and from Yes to No.
	/// </summary>
	public void moveElementLeft () { 
		
		if (activeTextElement == btn_No_Text) setActiveTextElement (btn_Yes_Text, btn_Yes_Image);
		else if (activeTextElement == btn_Yes_Text) setActiveTextElement (btn_No_Text, btn_No_Image);
	}
	
	public void moveElementRight () {
		
		if (activeTextElement == btn_Yes_Text) setActiveTextElement (btn_No_Text, btn_No_Image);
		else if (activeTextElement == btn_No_Text) setActiveTextElement (btn_Yes_Text, btn_Yes_Image);
	}
	
	#endregion
	
	#region MouseInputs
	
	public void btn_Yes_PointerEnter () { setActiveTextElement (btn_Yes_Text, btn_Yes_Image); }
	/// <summary>
	/// Clicking runs the active element, which hovering has just set to this button.
	/// </summary>
	public void btn_Yes_PointerLeftClick () { executeActiveTextElement (); }
	
	public void btn_No_PointerEnter () {	setActiveTextElement (btn_No_Text, btn_No_Image); }
	public void btn_No_PointerLeftClick () { executeActiveTextElement (); }
	
	#endregion
	
	public void executeActiveTextElement () {
		
		if (Base.script_InternalConsole.gameObject.activeInHierarchy == true) return;
		
		if (activeTextElement == btn_Yes_Text) {
			btn_Yes_Click ();
			Base.script_Menu_Company_Logistics.show (true);
			hide();
		}
		
		if (activeTextElement == btn_No_Text) {
            goBack();
        }
	}

    /// <summary>
    /// Leaves the driver's assignments unchanged.
    /// </summary>
    public void goBack() {

        hide();
        Keybinding.activateActionMap(ActionMap.Menu_Company_Logistics);
    }
	
	public void setActiveTextElement (Text textElement, Image imageElement) {
		
		if (Base.script_InternalConsole.gameObject.activeInHierarchy == true) return;
		
		changeLook ();
		
		activeTextElement = textElement;
		
		imageElement.sprite = Base.script_Main.UI_SpriteHighlight;
		
		Base.script_Manager_Input.activeTextElement = activeTextElement;
	}
	

    /// <summary>
    /// Appends one StandaloneTrailer assignment at the end of the selected driver's list, so a
    /// driver with 2 assignments gets it at index 2.
    /// </summary>
    public void btn_Yes_Click() {

        int driverIndex = Base.script_Menu_Company_Logistics.driverIndex;
		Driver driver = Base.Profiles.listDrivers [driverIndex];

        driver.listAssignments.Add(new Assignment());
		Assignment assignment = driver.listAssignments[driver.listAssignments.Count - 1];

        assignment.assignmentType = AssignmentType.StandaloneTrailer;
        assignment.boughtTrailerIndex = boughtTrailerIndex;

        driver.calculateAssignmentWeightsSummarized();
        
        // Driver 0 has the company trigger refreshed here and again after the A* flag is set.
        if (driverIndex == 0) Base.Profiles.updateCompanyTrigger();

        assignment.AStar_shouldBeRecalculated = true;
        
        Base.Profiles.updateCompanyTrigger();
        // Saving comes after the flag, so the stored assignment includes it.
        Base.Profiles.save();

        Base.script_Menu_Company_Logistics.showAcceptedAssignmentButtons (0, true);
    }
}
