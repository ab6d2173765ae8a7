/*
 * Shows a Yes/No dialog that, on Yes, adds one headquarter assignment for the headquarter in the
 * headquarter field to the driver selected in the logistics menu. It follows the same flow as the
 * other accept dialogs: Awake registers it in Base and hides it, show selects No and switches the
 * action map, setActiveTextElement moves the highlight, and executeActiveTextElement confirms or
 * goes back. Confirming saves the profile and reopens the logistics menu.
 */
using UnityEngine;
using UnityEngine.UI;
using GameHelper.Economy;
using GameHelper;
using GamePlay;
public class Script_MsgBox_AcceptHeadquarterAssignment : MonoBehaviour {

    [HideInInspector]
    public Headquarter headquarter;

    public Image btn_Yes_Image;
	public Image btn_No_Image;
	public Text btn_Yes_Text;
	public Text btn_No_Text;

	public Text text_Caption;
	public Text text_Message;
	
	[HideInInspector]
	public Text activeTextElement;

	/// <summary>
	/// changeLook reads Base.script_Main here, so that instance must already be registered; the
	/// dialog starts hidden.
	/// </summary>
	void Awake () {

		DontDestroyOnLoad (this.gameObject);

		Base.script_MsgBox_AcceptHeadquarterAssignment = this;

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
		
		btn_Yes_Text.text = ld.msgboxAcceptHeadquarterAssignment_btn_Yes;
		btn_No_Text.text = ld.msgboxAcceptHeadquarterAssignment_btn_No;
		
		text_Caption.text = ld.msgboxAcceptHeadquarterAssignment_text_Caption;
		text_Message.text = ld.msgboxAcceptHeadquarterAssignment_text_Message;
	}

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
		
		// Repeated since setActiveTextElement does nothing while the internal console is open.
		Base.script_Manager_Input.activeTextElement = activeTextElement;
		
		Keybinding.activateActionMap (ActionMap.MsgBox_AcceptHeadquarterAssignment);
    }
	
	public void hide() {
		this.gameObject.SetActive (false);
	}
	
	#region Movements
	
	public void moveElementUp () {}
	
	public void moveElementDown () {}
	
	/// <summary>
	/// With two buttons, left and right both flip between No and Yes.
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
	public void btn_Yes_PointerLeftClick () { executeActiveTextElement (); }

	public void btn_No_PointerEnter () {	setActiveTextElement (btn_No_Text, btn_No_Image); }
	public void btn_No_PointerLeftClick () { executeActiveTextElement (); }

	#endregion
	
	/// <summary>
	/// Ignored while the internal console is visible; Yes writes the assignment before the menu is
	/// reopened and the dialog hidden.
	/// </summary>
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

    public void goBack() {

        hide();
        Keybinding.activateActionMap(ActionMap.Menu_Company_Logistics);
    }
	
	public void setActiveTextElement (Text textElement, Image imageElement) {
		
		if (Base.script_InternalConsole.gameObject.activeInHierarchy == true) return;
		
		changeLook ();
		
		activeTextElement = textElement;
		
		// changeLook has just reset both sprites, so only this button stays highlighted.
		imageElement.sprite = Base.script_Main.UI_SpriteHighlight;
		
		Base.script_Manager_Input.activeTextElement = activeTextElement;
	}

    /// <summary>
    /// Appends one Headquarter assignment to the end of the selected driver's list; no pickup or
    /// delivery pair and no offer index is involved.
    /// </summary>
    public void btn_Yes_Click() {
		
        int driverIndex = Base.script_Menu_Company_Logistics.driverIndex;
        Driver driver = Base.Profiles.listDrivers[driverIndex];
		
        driver.listAssignments.Add(new Assignment());
        Assignment assignment = driver.listAssignments[driver.listAssignments.Count - 1];
		
        assignment.assignmentType = AssignmentType.Headquarter;
        assignment.headquarterID = headquarter.id;

        driver.calculateAssignmentWeightsSummarized();

        // Driver 0 gets the company trigger refreshed here and once more after the A* flag is set.
        if (driverIndex == 0) Base.Profiles.updateCompanyTrigger();

		assignment.AStar_shouldBeRecalculated = true;
		
        Base.Profiles.updateCompanyTrigger();
        // Saved after the flag is set, so the stored assignment carries it.
        Base.Profiles.save();
		
        Base.script_Menu_Company_Logistics.showAcceptedAssignmentButtons(0, true);
	}
}
