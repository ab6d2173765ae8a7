/*
 * Shows a Yes/No dialog that, on Yes, turns one offered transport job of a company into a linked
 * pickup and delivery pair on the chosen driver's assignment list. Awake registers the instance in
 * Base, subscribes to language changes, styles the widgets and hides the dialog; show reactivates
 * it with No preselected and switches the input action map. Arrow moves and pointer hovers both go
 * through setActiveTextElement, which clears all highlighting, highlights one button and passes
 * that text to the input manager. executeActiveTextElement then runs Yes, which writes the job,
 * saves the profile and reopens the logistics menu, or No, which only hides and returns input to
 * that menu.
 */
using UnityEngine;
using UnityEngine.UI;
using GameHelper.Economy;
using GameHelper;
using GamePlay;
public class Script_MsgBox_AcceptAssignment : MonoBehaviour {

	public Image btn_Yes_Image;
	public Image btn_No_Image;
	public Text btn_Yes_Text;
	public Text btn_No_Text;

	public Text text_Caption;
	public Text text_Message;
	public RawImage goodImage;

	[HideInInspector]
	public Text activeTextElement;
	[HideInInspector]
	public int selectedAvailableAssignmentID;

	public Text Text_From_Name;
	public Text Text_To_Name;
	public Text Text_Good_Name;
	public Text Text_Price_Name;
	public Text Text_Reputation_Name;
	
	public Text Text_From_Value;
	public Text Text_To_Value;
	public Text Text_Good_Value;
	public Text Text_Price_Value;
	public Text Text_Reputation_Value;

	/// <summary>
	/// Base.script_Main must be registered before this runs, because changeLook reads its colours,
	/// font and sprites; hiding last leaves the dialog inactive until show is called.
	/// </summary>
	void Awake () {

		DontDestroyOnLoad (this.gameObject);

		Base.script_MsgBox_AcceptAssignment = this;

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

	/// <summary>
	/// languageIndex indexes Language.listLanguageData; only captions and labels change, so the
	/// value texts keep whatever they show.
	/// </summary>
	public void OnLanguageChanged(int languageIndex) {

        GameHelper.LanguageData ld = Language.listLanguageData [languageIndex];

		btn_Yes_Text.text = ld.msgboxAcceptAssignment_btn_Yes;
        btn_No_Text.text = ld.msgboxAcceptAssignment_btn_No;
		
		text_Caption.text = ld.msgboxAcceptAssignment_text_Caption;
		text_Message.text = ld.msgboxAcceptAssignment_text_Message;

		Text_From_Name.text = ld.msgboxAcceptAssignment_text_From;
		Text_To_Name.text = ld.msgboxAcceptAssignment_text_To;
		Text_Good_Name.text = ld.msgboxAcceptAssignment_text_Good;
		Text_Price_Name.text = ld.msgboxAcceptAssignment_text_Price;
		Text_Reputation_Name.text = ld.msgboxAcceptAssignment_text_Reputation;
	}

	/// <summary>
	/// Puts every widget back to normal colour, font and sprite, which also wipes any highlight;
	/// setActiveTextElement relies on that by calling it before marking the one selected button.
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

		Text_From_Name.color = Base.script_Main.UI_color_normal;
		Text_To_Name.color = Base.script_Main.UI_color_normal;

		Text_Good_Name.color = Base.script_Main.UI_color_normal;
		Text_Price_Name.color = Base.script_Main.UI_color_normal;
		Text_Reputation_Name.color = Base.script_Main.UI_color_normal;
		
		Text_From_Value.color = Base.script_Main.UI_color_normal;
		Text_To_Value.color = Base.script_Main.UI_color_normal;
		Text_Good_Value.color = Base.script_Main.UI_color_normal;
		Text_Price_Value.color = Base.script_Main.UI_color_normal;
		Text_Reputation_Value.color = Base.script_Main.UI_color_normal;

		text_Caption.font = Base.script_Main.UI_Font;
		text_Message.font = Base.script_Main.UI_Font;
		
		Text_From_Name.font = Base.script_Main.UI_Font;
		Text_To_Name.font = Base.script_Main.UI_Font;
		Text_Good_Name.font = Base.script_Main.UI_Font;
		Text_Price_Name.font = Base.script_Main.UI_Font;
		Text_Reputation_Name.font = Base.script_Main.UI_Font;
		
		Text_From_Value.font = Base.script_Main.UI_Font;
		Text_To_Value.font = Base.script_Main.UI_Font;
		Text_Good_Value.font = Base.script_Main.UI_Font;
		Text_Price_Value.font = Base.script_Main.UI_Font;
		Text_Reputation_Value.font = Base.script_Main.UI_Font;

		btn_Yes_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
		btn_No_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;

		btn_Yes_Image.sprite = Base.script_Main.UI_SpriteNormal;
		btn_No_Image.sprite = Base.script_Main.UI_SpriteNormal;
	}

	public void show() {
		
		this.gameObject.SetActive (true);

		changeLook ();

		setActiveTextElement (btn_No_Text, btn_No_Image);

		// Repeated because setActiveTextElement returns early while the internal console is open,
		// in which case No is not selected and the input manager gets whatever element was active
		// before.
		Base.script_Manager_Input.activeTextElement = activeTextElement;

		Keybinding.activateActionMap (ActionMap.MsgBox_AcceptAssignment);
    }
	
	public void hide() {
		this.gameObject.SetActive (false);
	}

	#region Movements
	
	public void moveElementUp () {}
	
	public void moveElementDown () {}
	
	/// <summary>
	/// Left and right both toggle, so with two buttons either key wraps: No goes to Yes and Yes
	/// goes to No; any other active element is left unchanged.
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

	public void executeActiveTextElement () {
		
		if (Base.script_InternalConsole.gameObject.activeInHierarchy == true) return;
		
		// The Yes branch leaves activeTextElement on Yes, so the separate No check below does not
		// also fire.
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
    /// Closes without touching any driver data and hands input back to the logistics menu's action
    /// map.
    /// </summary>
    public void goBack() {

        hide();
        Keybinding.activateActionMap(ActionMap.Menu_Company_Logistics);
    }
	
	public void setActiveTextElement (Text textElement, Image imageElement) {
		
		if (Base.script_InternalConsole.gameObject.activeInHierarchy == true) return;
		
		changeLook ();
		
		activeTextElement = textElement;
		
		// Only the image sprite marks the selection; text colour stays at the normal value
		// changeLook set.
		imageElement.sprite = Base.script_Main.UI_SpriteHighlight;
		
		Base.script_Manager_Input.activeTextElement = activeTextElement;
	}
	
	/// <summary>
	/// Appends the pickup and then the delivery to the end of the driver's list, so a driver
	/// holding 3 assignments gets the pickup at index 3 and the delivery at index 4. Each value is
	/// read from the offer at companyIndex and selectedAvailableAssignmentID.
	/// </summary>
	public void btn_Yes_Click() {

		int driverIndex = Base.script_Menu_Company_Logistics.driverIndex;
		int companyIndex = Base.script_Menu_Company_Logistics.selectedCompanyIndex;
        Driver driver = Base.Profiles.listDrivers[driverIndex];

        driver.listAssignments.Add(new Assignment());
		Assignment assignment_Pickup = driver.listAssignments[driver.listAssignments.Count - 1];

        assignment_Pickup.assignmentType = AssignmentType.Pickup;
		// The pickup goes to the offer's startCompany and the delivery to its endCompany, while
		// good, reputation, price, itemCount and distance are copied unchanged onto both tasks.
		assignment_Pickup.company = EcoSystem.listCompanies[companyIndex].listOfAvailableAssignments[selectedAvailableAssignmentID].startCompany;
		assignment_Pickup.good = EcoSystem.listCompanies[companyIndex].listOfAvailableAssignments[selectedAvailableAssignmentID].good;
		assignment_Pickup.reputation = EcoSystem.listCompanies[companyIndex].listOfAvailableAssignments[selectedAvailableAssignmentID].reputation;
		assignment_Pickup.completePrice = (int)EcoSystem.listCompanies[companyIndex].listOfAvailableAssignments[selectedAvailableAssignmentID].completePrice;
		assignment_Pickup.itemCount = EcoSystem.listCompanies[companyIndex].listOfAvailableAssignments[selectedAvailableAssignmentID].itemCount;
		assignment_Pickup.distance = EcoSystem.listCompanies[companyIndex].listOfAvailableAssignments[selectedAvailableAssignmentID].distance;
		assignment_Pickup.goodLoaded = false;
		
		driver.listAssignments.Add(new Assignment());
		Assignment assignment_Delivery = driver.listAssignments[driver.listAssignments.Count - 1];

        assignment_Delivery.assignmentType = AssignmentType.Delivery;
		assignment_Delivery.company = EcoSystem.listCompanies[companyIndex].listOfAvailableAssignments[selectedAvailableAssignmentID].endCompany;
		assignment_Delivery.good = EcoSystem.listCompanies[companyIndex].listOfAvailableAssignments[selectedAvailableAssignmentID].good;
		assignment_Delivery.reputation = EcoSystem.listCompanies[companyIndex].listOfAvailableAssignments[selectedAvailableAssignmentID].reputation;
		assignment_Delivery.completePrice = (int)EcoSystem.listCompanies[companyIndex].listOfAvailableAssignments[selectedAvailableAssignmentID].completePrice;
		assignment_Delivery.itemCount = EcoSystem.listCompanies[companyIndex].listOfAvailableAssignments[selectedAvailableAssignmentID].itemCount;
		assignment_Delivery.distance = EcoSystem.listCompanies[companyIndex].listOfAvailableAssignments[selectedAvailableAssignmentID].distance;
		assignment_Delivery.goodLoaded = false;

		// The pair is linked both ways: the delivery holds its pickup and the pickup holds its
		// delivery, with the opposite reference null on each.
		assignment_Delivery.pickupAssignment = assignment_Pickup;
		assignment_Delivery.deliveryAssignment = null;

		assignment_Pickup.deliveryAssignment = assignment_Delivery;
		assignment_Pickup.pickupAssignment = null;

        driver.calculateAssignmentWeightsSummarized();

        // For driver 0 the company trigger is refreshed here and again after the A* flags are set;
        // for other drivers only the later call runs.
        if (driverIndex == 0) Base.Profiles.updateCompanyTrigger();

		// Flags both new tasks so their A* paths are computed again.
		assignment_Pickup.AStar_shouldBeRecalculated = true;
		assignment_Delivery.AStar_shouldBeRecalculated = true;

        Base.Profiles.updateCompanyTrigger();
        // Saving last persists both tasks, their links and flags together.
        Base.Profiles.save();

        Base.script_Menu_Company_Logistics.showAcceptedAssignmentButtons(0, true);
	}
}
