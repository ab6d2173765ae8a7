/*
 * Shows a Yes/No confirmation box for aborting a standalone trailer assignment of the driver
 * selected in the logistics menu. Awake registers the single instance in GameHelper.Base,
 * subscribes to language changes and hides the box. show stores the assignment index, highlights
 * No and switches to this box's action map. Pointer clicks and key confirmation both go through
 * executeActiveTextElement: No returns to the logistics action map, and Yes runs btn_Yes_Click.
 * That method removes the assignment and its markers, flags the remaining routes for
 * recalculation, saves and reopens the logistics menu, without any penalty.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class Script_MsgBox_AbortStandaloneTrailerAssignment : MonoBehaviour
{
    public Image btn_Yes_Image;
    public Image btn_No_Image;
    public Text btn_Yes_Text;
    public Text btn_No_Text;
    public Text text_Caption;
    public Text text_Message;

    /// <summary>
    /// The button text currently highlighted, compared by reference in executeActiveTextElement and
    /// mirrored into the input manager.
    /// </summary>
    [HideInInspector]
    public Text activeTextElement;
    /// <summary>
    /// Index into the selected driver's listAssignments. show sets it and only btn_Yes_Click reads
    /// it.
    /// </summary>
    [HideInInspector]
    public int assignmentIndex;

    void Awake()
    {
        // Kept across scene loads, so the registration and the event subscription below remain in
        // effect.
        DontDestroyOnLoad(this.gameObject);

        GameHelper.Base.script_MsgBox_AbortStandaloneTrailerAssignment = this;
        
        // Register OnLanguageChanged-Event //
        GameHelper.Language.OnLanguageChanged += OnLanguageChanged;

        this.changeLook();

        // Translate this Script on Awake because it migth be activated in Awake-Routines of other scripts and is need to be translated at start-up. //
        this.OnLanguageChanged(GameHelper.Language.getCurrentLanguageIndex());

        // No starts selected, so an early confirm keeps the assignment.
        this.activeTextElement = this.btn_No_Text;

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
        // languageIndex must be a valid index into listLanguageData. Only the captions and button
        // labels change.
        GameHelper.LanguageData p = GameHelper.Language.listLanguageData[languageIndex];

        this.btn_Yes_Text.text = p.msgboxAbortStandaloneTrailerAssignment_btn_Yes;
        this.btn_No_Text.text = p.msgboxAbortStandaloneTrailerAssignment_btn_No;

        this.text_Caption.text = p.msgboxAbortStandaloneTrailerAssignment_text_Caption;
        this.text_Message.text = p.msgboxAbortStandaloneTrailerAssignment_text_Message;
    }

    /************************************************************************************/
    public void changeLook()
    {
        // Clears any highlight by giving both buttons the normal sprite and colour.
        // setActiveTextElement calls this before marking the chosen button.
        this.btn_Yes_Image.color = new Color(1, 1, 1, 1);
        this.btn_No_Image.color = new Color(1, 1, 1, 1);

        this.btn_Yes_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        this.btn_No_Text.color = GameHelper.Base.script_Main.UI_color_normal;

        this.btn_Yes_Text.font = GameHelper.Base.script_Main.UI_Font;
        this.btn_No_Text.font = GameHelper.Base.script_Main.UI_Font;

        this.text_Caption.color = GameHelper.Base.script_Main.UI_color_normal;
        this.text_Message.color = GameHelper.Base.script_Main.UI_color_normal;

        this.text_Caption.font = GameHelper.Base.script_Main.UI_Font;
        this.text_Message.font = GameHelper.Base.script_Main.UI_Font;

        this.btn_Yes_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        this.btn_No_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;

        this.btn_Yes_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        this.btn_No_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
    }
	

	
	/************************************************************************************/
	public void show(int itemIndex)
	{
        // The index is stored before anything else because btn_Yes_Click needs it.
        this.assignmentIndex = itemIndex;

        this.gameObject.SetActive(true);      

        this.changeLook();
        // Each opening highlights No. With the internal console active, this call returns early,
        // and the explicit sync below still passes the last highlighted element to the input
        // manager.
        this.setActiveTextElement(this.btn_No_Text, this.btn_No_Image);

        // Match the global activeTextElement with this local one //
        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;
        // Key input now drives this box until goBack switches to Menu_Company_Logistics.
        GameHelper.Keybinding.activateActionMap(GameHelper.ActionMap.MsgBox_AbortStandaloneTrailerAssignment);
	}
	
	
	/************************************************************************************/
	public void hide()
	{
        // Deactivates only; goBack also restores the action map.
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
		// Left toggles between the two buttons. The return keeps the second check from undoing the
		// change, and an element that is neither button is left alone.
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
        // Right is the same toggle as left.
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
        // Hovering moves the single shared highlight to Yes.
        this.setActiveTextElement(this.btn_Yes_Text, this.btn_Yes_Image);
	}
	
	
	/************************************************************************************/
	public void btn_Yes_PointerLeftClick()
	{
        // Executes the highlighted element rather than Yes directly.
        this.executeActiveTextElement();
	}
	
	
	/************************************************************************************/
	public void btn_No_PointerEnter()
	{
        // Hovering moves the highlight to No.
        this.setActiveTextElement(this.btn_No_Text, this.btn_No_Image);
	}
	
	
	/************************************************************************************/
	public void btn_No_PointerLeftClick()
	{
        // Same route as the Yes click, including the console check.
        this.executeActiveTextElement();
	}

	
	/************************************************************************************/
	public void setActiveTextElement(Text textElement, Image imageElement)
	{
        // No Highlighting when a Console is active //
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy) { return; }
		
		// Resetting both buttons first leaves exactly one highlighted.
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

        // The No branch below is skipped because activeTextElement is still Yes. The hide
        // duplicates the one done inside btn_Yes_Click.
        if (this.activeTextElement == this.btn_Yes_Text)
		{
            this.btn_Yes_Click();
            this.hide();
		}

        if (this.activeTextElement == this.btn_No_Text)
        {
            // No leaves the driver's assignments untouched.
            goBack();
            return;
        }
	}

    /************************************************************************************/
    public void goBack()
    {
        this.hide();
        // Returns input to the logistics menu.
        GameHelper.Keybinding.activateActionMap(GameHelper.ActionMap.Menu_Company_Logistics);
    }

    /************************************************************************************/
    public void btn_Yes_Click()
    {
        // Uses the driver the logistics menu has selected. Neither index is range-checked.
        int driverIndex = GameHelper.Base.script_Menu_Company_Logistics.driverIndex;
        GamePlay.Driver p_driver = GameHelper.Base.Profiles.listDrivers[driverIndex];

        GamePlay.Assignment p_assignment = p_driver.listAssignments[this.assignmentIndex];
        
        if (p_assignment != null)
        {
            // Only a StandaloneTrailer assignment is removed. For other types nothing is deleted,
            // but everything below still runs.
            if (p_assignment.assignmentType == GameHelper.AssignmentType.StandaloneTrailer)
            {
                // The markers are destroyed so nothing remains on the navigation display or the
                // world map.
                if (p_assignment.go_navi != null) { GameObject.Destroy(p_assignment.go_navi); }
                if (p_assignment.go_worldmap != null) { GameObject.Destroy(p_assignment.go_worldmap); }

                // Removal is by object rather than by index.
                p_driver.listAssignments.Remove(p_assignment);
            }
        }

        // Truck is empty, update it //
        if (p_driver.listAssignments.Count == 0)
        {
            // No weight is subtracted for this type. The truck load is only reset to 0 when no
            // assignments remain.
            if (p_driver.currentBoughtTruckIndex >= 0)
            {
                GameHelper.Base.Profiles.listBoughtTrucks[p_driver.currentBoughtTruckIndex].loadedWeight = 0; 
            }              
        }

        // Driver weight totals are recomputed before the company trigger update and the save.
        p_driver.calculateAssignmentWeightsSummarized();

        GameHelper.Base.Profiles.updateCompanyTrigger();

        // This first save stores the removal.
        GameHelper.Base.Profiles.save();

        //////////////////////////////////////////////////////////////////////////

        int countAssignments = p_driver.listAssignments.Count;

        // All remaining assignments are flagged so their A* paths are recalculated.
        for (int o = 0; o < countAssignments; o++)
        {
            p_driver.listAssignments[o].AStar_shouldBeRecalculated = true;
        }

        // A second save stores the recalculation flags.
        GameHelper.Base.Profiles.save();

        GameHelper.Base.Profiles.updateCompanyTrigger();

        // Reopens the logistics menu with the updated list, and then hides this box.
        GameHelper.Base.script_Menu_Company_Logistics.show(true);
        this.hide();
    }
}
