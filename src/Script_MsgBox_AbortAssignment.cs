/*
 * Shows a Yes/No confirmation box for aborting a pickup or delivery assignment of the driver who
 * is selected in the logistics menu. Awake registers the single instance in GameHelper.Base,
 * subscribes to language changes and starts the box hidden. show stores the assignment index,
 * highlights No and switches input to this box's action map. Pointer clicks and key confirmation
 * both go through executeActiveTextElement, which acts on the highlighted button: No returns to
 * the logistics action map, and Yes runs btn_Yes_Click. btn_Yes_Click removes the assignment and
 * its linked counterpart, corrects the truck load, charges the penalties, saves and reopens the
 * logistics menu.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;


public class Script_MsgBox_AbortAssignment : MonoBehaviour
{
    public Image btn_Yes_Image;
    public Image btn_No_Image;
    public Text btn_Yes_Text;
    public Text btn_No_Text;
    public Text Text_VerlustReputation_Name;
    public Text Text_Konventionalstrafe_Name;
    public Text Text_VerlustReputation_Value;
    public Text Text_Konventionalstrafe_Value;
    public Text text_Caption;
    public Text text_Message;
    
    /// <summary>
    /// The button text that is currently highlighted. executeActiveTextElement compares it by
    /// reference with btn_Yes_Text and btn_No_Text to choose the action, and setActiveTextElement
    /// mirrors it into the input manager.
    /// </summary>
    [HideInInspector]
    public Text activeTextElement;
    /// <summary>
    /// Amount subtracted from Capital when Yes is confirmed. This class only reads it, so it stays
    /// 0 and charges nothing unless it is set before the player confirms.
    /// </summary>
    [HideInInspector]
    public int Konventionalstrafe = 0;
    /// <summary>
    /// Amount subtracted from Reputation when Yes is confirmed. As with Konventionalstrafe, it is
    /// only read here, and the resulting reputation is clamped at 0.
    /// </summary>
    [HideInInspector]
    public int VerlustReputation = 0;
    /// <summary>
    /// Index into the selected driver's listAssignments. show sets it and only btn_Yes_Click reads
    /// it, so it must still point at the same assignment when Yes is confirmed.
    /// </summary>
    [HideInInspector]
    public int assignmentIndex;
     
    void Awake()
    {
        // The box survives scene loads, so the registration and the language subscription made
        // below stay valid for the rest of the session.
        DontDestroyOnLoad(this.gameObject);

        GameHelper.Base.script_MsgBox_AbortAssignment = this;
        
        // Register OnLanguageChanged-Event //
        GameHelper.Language.OnLanguageChanged += OnLanguageChanged;

        this.changeLook();

        // Translate this Script on Awake because it migth be activated in Awake-Routines of other scripts and is need to be translated at start-up. //
        this.OnLanguageChanged(GameHelper.Language.getCurrentLanguageIndex());

        // The selection defaults to No, so a confirm pressed before any navigation keeps the
        // assignment.
        this.activeTextElement = this.btn_No_Text;

        // The box is hidden last, after its look and texts are set, so it starts invisible but
        // fully prepared.
        this.hide();
    }


	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {
		
	}




    /************************************************************************************/
    // Called, when the current language has changed //
    public void OnLanguageChanged(int languageIndex)
    {
        // languageIndex must be a valid index into listLanguageData. The two penalty rows get
        // translated names here, but their value texts are never written by this class.
        GameHelper.LanguageData p = GameHelper.Language.listLanguageData[languageIndex];

        this.btn_Yes_Text.text = p.msgboxAbortAssignment_btn_Yes;
        this.btn_No_Text.text = p.msgboxAbortAssignment_btn_No;

        this.text_Caption.text = p.msgboxAbortAssignment_text_Caption;
        this.text_Message.text = p.msgboxAbortAssignment_text_Message;

        this.Text_VerlustReputation_Name.text = p.msgboxAbortAssignment_text_ReputationDeduction;
        this.Text_Konventionalstrafe_Name.text = p.msgboxAbortAssignment_text_ContractPenalty;
    }

    /************************************************************************************/
    public void changeLook()
    {
        // Resets both buttons to the normal sprite and colour. setActiveTextElement relies on this
        // reset to clear the previous highlight before it marks the new one.
        this.btn_Yes_Image.color = new Color(1, 1, 1, 1);
        this.btn_No_Image.color = new Color(1, 1, 1, 1);

        this.btn_Yes_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        this.btn_No_Text.color = GameHelper.Base.script_Main.UI_color_normal;

        this.btn_Yes_Text.font = GameHelper.Base.script_Main.UI_Font;
        this.btn_No_Text.font = GameHelper.Base.script_Main.UI_Font;

        this.text_Caption.color = GameHelper.Base.script_Main.UI_color_normal;
        this.text_Message.color = GameHelper.Base.script_Main.UI_color_normal;

        this.Text_VerlustReputation_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        this.Text_Konventionalstrafe_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        this.Text_VerlustReputation_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        this.Text_Konventionalstrafe_Value.color = GameHelper.Base.script_Main.UI_color_normal;

        this.text_Caption.font = GameHelper.Base.script_Main.UI_Font;
        this.text_Message.font = GameHelper.Base.script_Main.UI_Font;
        this.Text_VerlustReputation_Value.font = GameHelper.Base.script_Main.UI_Font;
        this.Text_Konventionalstrafe_Value.font = GameHelper.Base.script_Main.UI_Font;

        // Both buttons use sprite swapping for their transitions rather than colour tinting.
        this.btn_Yes_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        this.btn_No_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;

        this.btn_Yes_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        this.btn_No_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
    }
	

	
	/************************************************************************************/
	public void show(int itemIndex)
	{
        // The index is stored first because btn_Yes_Click reads it later.
        this.assignmentIndex = itemIndex;

        this.gameObject.SetActive(true);      

        this.changeLook();
        // Each opening starts with No highlighted. While the internal console is active,
        // setActiveTextElement returns without changing anything, so the explicit sync below still
        // hands the input manager whatever element was last highlighted.
        this.setActiveTextElement(this.btn_No_Text, this.btn_No_Image);

        // Match the global activeTextElement with this local one //
        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;
        // Switches key input to this box. goBack switches it back to Menu_Company_Logistics.
        GameHelper.Keybinding.activateActionMap(GameHelper.ActionMap.MsgBox_AbortAssignment);
	}
	
	
	/************************************************************************************/
	public void hide()
	{
        // Only deactivates the object; the action map is left unchanged, which is why goBack does
        // both steps.
        this.gameObject.SetActive(false);        
	}
	
	
	/************************************************************************************/
	public void moveElementUp()
	{
		// empty! We don't need this here. //
	}
	

	/************************************************************************************/
	public void moveElementDown()
	{
		// empty! We don't need this here. //
	}
	
	
	/************************************************************************************/
	public void moveElementLeft()
	{
		// With only two buttons, left acts as a toggle: No moves to Yes and Yes moves to No. The
		// return stops the second check from toggling back in the same call. If neither button is
		// active, nothing changes.
		if (this.activeTextElement == this.btn_No_Text)
		{
			this.setActiveTextElement(this.btn_Yes_Text, this.btn_Yes_Image);
			return;
		}

        if (this.activeTextElement == this.btn_Yes_Text)
        {
            this.setActiveTextElement(this.btn_No_Text, this.btn_No_Image);
            return;
        }

	}


	/************************************************************************************/
	public void moveElementRight()
	{
        // Same toggle as moveElementLeft, with the checks in the opposite order, so left and right
        // behave identically.
        if (this.activeTextElement == this.btn_Yes_Text)
        {
            this.setActiveTextElement(this.btn_No_Text, this.btn_No_Image);
            return;
        }

        if (this.activeTextElement == this.btn_No_Text)
        {
            this.setActiveTextElement(this.btn_Yes_Text, this.btn_Yes_Image);
            return;
        }
	}
	
	
	/************************************************************************************/
	public void btn_Yes_PointerEnter()
	{
        // Hovering moves the key highlight to Yes, so the pointer and the keys share one
        // selection.
        this.setActiveTextElement(this.btn_Yes_Text, this.btn_Yes_Image);
	}
	
	
	/************************************************************************************/
	public void btn_Yes_PointerLeftClick()
	{
        // The click runs whatever is highlighted rather than calling btn_Yes_Click directly.
        // Pointer enter has normally just highlighted Yes.
        this.executeActiveTextElement();
	}
	
	
	/************************************************************************************/
	public void btn_No_PointerEnter()
	{
        // Hovering moves the shared highlight to No.
        this.setActiveTextElement(this.btn_No_Text, this.btn_No_Image);
	}
	
	
	/************************************************************************************/
	public void btn_No_PointerLeftClick()
	{
        // Routed through executeActiveTextElement like the Yes click, so the console check applies
        // here as well.
        this.executeActiveTextElement();
	}

	
	/************************************************************************************/
	public void setActiveTextElement(Text textElement, Image imageElement)
	{
        // No Highlighting when a Console is active //
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy) { return; }
		
		// Both buttons first go back to the normal sprite, and then only the chosen image gets the
		// highlight sprite, so exactly one button looks selected.
		this.changeLook();
		this.activeTextElement = textElement;
		imageElement.sprite = GameHelper.Base.script_Main.UI_SpriteHighlight;
		
		// Match the global activeTextElement with this local one //
		GameHelper.Base.script_Manager_Input.activeTextElement = this.activeTextElement;
	}

	
	/************************************************************************************/
	public void executeActiveTextElement()
	{
        // Not when a Console is active //
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy) { return; }

        // activeTextElement still equals btn_Yes_Text after this branch, so the No branch below is
        // skipped. btn_Yes_Click already hides the box, so the second hide has no further effect.
        if (this.activeTextElement == this.btn_Yes_Text)
		{
            this.btn_Yes_Click();
            this.hide();
		}

        if (this.activeTextElement == this.btn_No_Text)
        {
            // No leaves all assignment and profile data unchanged.
            goBack();
            return;
        }
	}

    /************************************************************************************/
    public void goBack()
    {
        this.hide();
        // Gives input back to the logistics menu that opened this box.
        GameHelper.Keybinding.activateActionMap(GameHelper.ActionMap.Menu_Company_Logistics);
    }

    /************************************************************************************/
    public void btn_Yes_Click()
    {
        // The driver is the one the logistics menu has selected. Both this index and
        // assignmentIndex are used without range checks.
        int driverIndex = GameHelper.Base.script_Menu_Company_Logistics.driverIndex;
        GamePlay.Driver p_driver = GameHelper.Base.Profiles.listDrivers[driverIndex];

        GamePlay.Assignment p_assignment = p_driver.listAssignments[this.assignmentIndex];
        
        if (p_assignment != null)
        {
            // Only Pickup and Delivery are handled. For any other type nothing is removed, but the
            // capital and reputation deductions below still run.
            if (p_assignment.assignmentType == GameHelper.AssignmentType.Pickup || p_assignment.assignmentType == GameHelper.AssignmentType.Delivery)
            {
                // Aborting a pickup also drops its linked delivery. Both are removed by object
                // rather than by index, so removing the delivery first does not disturb the
                // reference to p_assignment.
                if (p_assignment != null && p_assignment.assignmentType == GameHelper.AssignmentType.Pickup)
                {
                    // Delete the opposite linked Assignment, either Pickup or Delivery! //
                    if (p_assignment.deliveryAssignment != null) { p_driver.listAssignments.Remove(p_assignment.deliveryAssignment); }
                    // The navigation and world-map markers of this assignment and of its linked
                    // delivery are destroyed, so none of them remains on screen.
                    if (p_assignment.go_navi != null) { GameObject.Destroy(p_assignment.go_navi); }
                    if (p_assignment.go_worldmap != null) { GameObject.Destroy(p_assignment.go_worldmap); }

                    // Delete the markers of the linked assignment //
                    if (p_assignment.deliveryAssignment != null && p_assignment.deliveryAssignment.go_navi != null) { GameObject.Destroy(p_assignment.deliveryAssignment.go_navi); }
                    if (p_assignment.deliveryAssignment != null && p_assignment.deliveryAssignment.go_worldmap != null) { GameObject.Destroy(p_assignment.deliveryAssignment.go_worldmap); }

                    // The pickup itself is removed last.
                    p_driver.listAssignments.Remove(p_assignment);
                }
                else
                {
                    // Delivery branch. The linked assignment here is the pickup.
                    if (p_assignment != null)
                    {
                        // Without a pending pickup the goods are already loaded, so remove their weight from the Truck //
                        if (p_assignment.pickupAssignment == null)
                        {
                            // With no pending pickup the goods count as loaded, so their weight
                            // comes off the truck. For example, itemCount 4 with good.weight 250
                            // subtracts 1000 from loadedWeight. This is skipped when the driver
                            // has no truck (index below 0).
                            int p_weight = p_assignment.itemCount * p_assignment.good.weight;
                            int bt = p_driver.currentBoughtTruckIndex;
                            if (bt >= 0)
                            {
                                GamePlay.BoughtTruck p_truck = GameHelper.Base.Profiles.listBoughtTrucks[bt];
                                p_truck.loadedWeight = p_truck.loadedWeight - p_weight;
                            }
                        }
                        
                        // Delete the opposite linked Assignment, either Pickup or Delivery! //
                        if (p_assignment.pickupAssignment != null) { p_driver.listAssignments.Remove(p_assignment.pickupAssignment); }
                        // The delivery's own markers are destroyed, and then the markers of its
                        // linked pickup.
                        if (p_assignment.go_navi != null) { GameObject.Destroy(p_assignment.go_navi); }
                        if (p_assignment.go_worldmap != null) { GameObject.Destroy(p_assignment.go_worldmap); }

                        // Delete the markers of the linked assignment //
                        if (p_assignment.pickupAssignment != null && p_assignment.pickupAssignment.go_navi != null) { GameObject.Destroy(p_assignment.pickupAssignment.go_navi); }
                        if (p_assignment.pickupAssignment != null && p_assignment.pickupAssignment.go_worldmap != null) { GameObject.Destroy(p_assignment.pickupAssignment.go_worldmap); }

                        // The delivery is removed by object, as in the pickup branch.
                        p_driver.listAssignments.Remove(p_assignment);

                    }
                }
            }
        }

        // Truck is empty, update it //
        if (p_driver.listAssignments.Count == 0)
        {
            // Once the driver has no assignments left, the truck load is forced to 0, whatever the
            // subtractions above left.
            if (p_driver.currentBoughtTruckIndex >= 0)
            {
                GameHelper.Base.Profiles.listBoughtTrucks[p_driver.currentBoughtTruckIndex].loadedWeight = 0; 
            }              
        }

        // Penalties are charged once per confirmation. Capital is not clamped and can fall below
        // 0. Reputation is clamped: 30 minus a loss of 50 gives 0.
        GameHelper.Base.Profiles.Capital = GameHelper.Base.Profiles.Capital - Konventionalstrafe;
        GameHelper.Base.Profiles.Reputation = GameHelper.Base.Profiles.Reputation - VerlustReputation;
        if (GameHelper.Base.Profiles.Reputation < 0) { GameHelper.Base.Profiles.Reputation = 0; }

        // Refreshes the in-game capital and reputation labels immediately.
        GameHelper.Base.script_Menu_Ingame.Text_Capital_Value.text       = GameHelper.Base.Profiles.Capital.ToString();
        GameHelper.Base.script_Menu_Ingame.Text_Reputation_Value.text    = GameHelper.Base.Profiles.Reputation.ToString();

        // Recomputes the driver's weight totals from the remaining assignments before the company
        // trigger is refreshed and the profile is saved.
        p_driver.calculateAssignmentWeightsSummarized();
        
        GameHelper.Base.Profiles.updateCompanyTrigger();

        // This first save stores the removal and the new balances. The contract-penalty mail that
        // follows is sent only when an assignment was found, and it carries Konventionalstrafe as
        // its amount.
        GameHelper.Base.Profiles.save();

        //////////////////////////////////////////////////////////////////////////

        // ECONOMY: Send Contractpenalty Mail //
        if (p_assignment != null)
        GameHelper.Economy.EcoSystem.sendMail(
            2,
             true,                                                                  // We do lost a fee, so negative income
             p_assignment.company.id,
             p_assignment.good.id,
             Konventionalstrafe,
             0,
             0);

        // The count is taken after all removals, and every remaining assignment is flagged for A*
        // path recalculation.
        int countAssignments = p_driver.listAssignments.Count;

        for (int o = 0; o < countAssignments; o++)
        {
            p_driver.listAssignments[o].AStar_shouldBeRecalculated = true;
        }

        // A second save stores the recalculation flags set just above.
        GameHelper.Base.Profiles.save();

        GameHelper.Base.Profiles.updateCompanyTrigger();

        // Reopens the logistics menu so the removed assignments disappear from its list, and then
        // hides this box.
        GameHelper.Base.script_Menu_Company_Logistics.show(true);
        this.hide();
    }
}
