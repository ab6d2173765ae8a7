/*
 * Drives a modal summary dialog that pages through assignment results, one entry at a time,
 * showing distance, earnings, reputation, cargo damage, deductions and final totals. Awake
 * registers the component in Base, subscribes it to language changes and hides it. show then
 * pauses the game, frees the cursor, switches input to this dialog's action map and renders the
 * current entry. Pointer-enter handlers select a button through setActiveTextElement, and click
 * handlers go to executeActiveTextElement, which pages left or right through showDetailItem or
 * closes through goBack. goBack undoes the pause, cursor and action-map changes that show made.
 */
using GameHelper;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Script_MsgBox_AssignmentSummary : MonoBehaviour
{
    public GameObject parent_PanelPickup;

    public GameObject parent_PanelDelivery;

    public Image btn_OK_Image;

    public Image btn_DetailItemScrollLeft_Image;

    public Image btn_DetailItemScrollRight_Image;

    public Text btn_OK_Text;

    public Text btn_DetailItemScrollLeft_Text;

    public Text btn_DetailItemScrollRight_Text;

    public Text text_Caption;

    public Text text_currentDetailItem;

    public Text text_assignmentDesc;

    public RawImage rawImage_assignmentGoodTexture;

    /// <summary>
    /// Text of the currently selected button; executeActiveTextElement compares it by reference to
    /// choose the action.
    /// </summary>
    [HideInInspector]
    public Text activeTextElement;

    public Text Text_Distanz_Name;

    public Text Text_Erloes_Name;

    public Text Text_Reputation_Name;

    public Text Text_SchadenLadungInProzent_Name;

    public Text Text_AbzugErloes_Name;

    public Text Text_AbzugReputation_Name;

    public Text Text_FinalerErloes_Name;

    public Text Text_FinaleReputation_Name;

    public Text Text_Distanz_Value;

    public Text Text_Erloes_Value;

    public Text Text_Reputation_Value;

    public Text Text_SchadenLadungInProzent_Value;

    public Text Text_AbzugErloes_Value;

    public Text Text_AbzugReputation_Value;

    public Text Text_FinalerErloes_Value;

    public Text Text_FinaleReputation_Value;

    /// <summary>
    /// Entries to page through; nothing in this class adds to the list. showDetailItem reads its
    /// Count first, so the list must be assigned before show runs.
    /// </summary>
    [HideInInspector]
    public List<AssignmentSummaryDetailItem> listDetailItem;

    /// <summary>
    /// Zero-based index of the entry on screen. It is kept between openings, so show resumes at the
    /// last entry viewed.
    /// </summary>
    private int currentDetailItemIndex;

    [HideInInspector]
    public int assignmentID = -1;

    public Script_MsgBox_AssignmentSummary()
    {
    }

    /// <summary>
    /// Renders one entry and wraps an out-of-range index to the other end. With 3 entries, index 3
    /// becomes 0 and index -1 becomes 2; any index of Count or more goes to 0, and any negative
    /// index goes to the last entry.
    /// </summary>
    private void showDetailItem(int detailItemIndex)
    {
        // With an empty list it returns before touching the index or the labels, so the previous
        // contents stay on screen.
        if (this.listDetailItem.Count == 0)
        {
            return;
        }
        int currentLanguageIndex = Language.getCurrentLanguageIndex();
        LanguageData languageDatum = Language.listLanguageData[currentLanguageIndex];
        if (detailItemIndex >= this.listDetailItem.Count)
        {
            detailItemIndex = 0;
        }
        if (detailItemIndex < 0)
        {
            detailItemIndex = this.listDetailItem.Count - 1;
        }
        this.currentDetailItemIndex = detailItemIndex;
        // The counter is one-based, so index 1 of 3 shows as 2/3.
        this.text_currentDetailItem.text = string.Concat((detailItemIndex + 1).ToString(), "/", this.listDetailItem.Count.ToString());
        this.Text_Distanz_Value.text = this.listDetailItem[detailItemIndex].distance.ToString();
        this.Text_Erloes_Value.text = this.listDetailItem[detailItemIndex].erloes.ToString();
        this.Text_Reputation_Value.text = this.listDetailItem[detailItemIndex].reputation.ToString();
        this.Text_SchadenLadungInProzent_Value.text = this.listDetailItem[detailItemIndex].damageInPercent.ToString();
        // Only the deduction and the final earnings get a currency suffix; the other values use
        // their plain ToString.
        this.Text_AbzugErloes_Value.text = string.Concat(this.listDetailItem[detailItemIndex].AbzugErloes.ToString(), " Euro");
        this.Text_AbzugReputation_Value.text = this.listDetailItem[detailItemIndex].AbzugReputation.ToString();
        this.Text_FinalerErloes_Value.text = string.Concat(this.listDetailItem[detailItemIndex].finalErloes.ToString(), " Euro");
        this.Text_FinaleReputation_Value.text = this.listDetailItem[detailItemIndex].finalReputation.ToString();
        // The description defaults to the pickup text; any type other than Delivery keeps it.
        string str = languageDatum.msgboxAssignmentSummary_text_Pickup;
        if (this.listDetailItem[detailItemIndex].assignmentType == AssignmentType.Delivery)
        {
            str = languageDatum.msgboxAssignmentSummary_text_Delivery;
        }
        this.text_assignmentDesc.text = string.Concat(str, " '", this.listDetailItem[detailItemIndex].good.name, "' (", this.listDetailItem[detailItemIndex].company.name, ")");
        this.rawImage_assignmentGoodTexture.texture = this.listDetailItem[detailItemIndex].good.spriteLogo.texture;
        // Each panel toggle is checked on its own, so a type that is neither Pickup nor Delivery
        // leaves both panels as they were.
        if (this.listDetailItem[detailItemIndex].assignmentType == AssignmentType.Pickup)
        {
            this.parent_PanelPickup.SetActive(true);
            this.parent_PanelDelivery.SetActive(false);
        }
        if (this.listDetailItem[detailItemIndex].assignmentType == AssignmentType.Delivery)
        {
            this.parent_PanelPickup.SetActive(false);
            this.parent_PanelDelivery.SetActive(true);
        }
    }

    /// <summary>
    /// Runs once at load. It keeps the dialog across scene changes, publishes it through Base, and
    /// applies the look and the current-language text before hiding it. changeLook reads
    /// Base.script_Main, so that must already be set when this runs.
    /// </summary>
    private void Awake()
    {
        UnityEngine.Object.DontDestroyOnLoad(base.gameObject);
        Base.script_MsgBox_AssignmentSummary = this;
        Language.OnLanguageChanged += new delegate_OnLanguageChanged(this.OnLanguageChanged);
        this.changeLook();
        this.OnLanguageChanged(Language.getCurrentLanguageIndex());
        this.activeTextElement = this.btn_OK_Text;
        this.hide();
    }

    private void Start()
    {
    }

    private void Update()
    {
    }

    /// <summary>
    /// Sets only the static captions and labels. The per-entry description is built in
    /// showDetailItem, so it picks up a new language on the next page or show.
    /// </summary>
    public void OnLanguageChanged(int languageIndex)
    {
        LanguageData item = Language.listLanguageData[languageIndex];
        this.btn_OK_Text.text = item.msgboxAssignmentSummary_btn_OK;
        this.text_Caption.text = item.msgboxAssignmentSummary_text_Caption;
        this.Text_Distanz_Name.text = item.msgboxAssignmentSummary_text_Distance;
        this.Text_Erloes_Name.text = item.msgboxAssignmentSummary_text_Price;
        this.Text_Reputation_Name.text = item.msgboxAssignmentSummary_text_Reputation;
        this.Text_SchadenLadungInProzent_Name.text = item.msgboxAssignmentSummary_text_DamageInPercent;
        this.Text_AbzugErloes_Name.text = item.msgboxAssignmentSummary_text_PriceDeduction;
        this.Text_AbzugReputation_Name.text = item.msgboxAssignmentSummary_text_ReputationDeduction;
        this.Text_FinalerErloes_Name.text = item.msgboxAssignmentSummary_text_PriceFinal;
        this.Text_FinaleReputation_Name.text = item.msgboxAssignmentSummary_text_ReputationFinal;
    }

    /// <summary>
    /// Resets the OK button to white with the shared UI colour and font, and gives all three
    /// buttons colour-tint transitions; the scroll buttons' Button sits on the parent of their
    /// images.
    /// </summary>
    public void changeLook()
    {
        this.btn_OK_Image.color = new Color(1f, 1f, 1f, 1f);
        this.btn_OK_Text.color = Base.script_Main.UI_color_normal;
        this.btn_OK_Text.font = Base.script_Main.UI_Font;
        this.btn_OK_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        this.btn_DetailItemScrollLeft_Image.gameObject.transform.parent.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        this.btn_DetailItemScrollRight_Image.gameObject.transform.parent.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
    }

    /// <summary>
    /// Opens the dialog modally: selects OK, mirrors that choice into the input manager and
    /// switches the action map. It then stops game time with timeScale 0, frees the cursor and
    /// draws the current entry.
    /// </summary>
    public void show()
    {
        base.gameObject.SetActive(true);
        this.changeLook();
        this.setActiveTextElement(this.btn_OK_Text, this.btn_OK_Image);
        Base.script_Manager_Input.activeTextElement = this.activeTextElement;
        Keybinding.activateActionMap(ActionMap.MsgBox_AssignmentSummary);
        Time.timeScale = 0f;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        this.showDetailItem(this.currentDetailItemIndex);
    }

    public void hide()
    {
        base.gameObject.SetActive(false);
    }

    public void moveElementUp()
    {
    }

    public void moveElementDown()
    {
    }

    public void moveElementLeft()
    {
    }

    public void moveElementRight()
    {
    }

    public void btn_OK_PointerEnter()
    {
        this.setActiveTextElement(this.btn_OK_Text, this.btn_OK_Image);
    }

    public void btn_OK_PointerLeftClick()
    {
        this.executeActiveTextElement();
    }

    public void btn_DetailItemScrollLeft_PointerEnter()
    {
        this.setActiveTextElement(this.btn_DetailItemScrollLeft_Text, this.btn_DetailItemScrollLeft_Image);
    }

    public void btn_DetailItemScrollLeft_PointerLeftClick()
    {
        this.executeActiveTextElement();
    }

    public void btn_DetailItemScrollRight_PointerEnter()
    {
        this.setActiveTextElement(this.btn_DetailItemScrollRight_Text, this.btn_DetailItemScrollRight_Image);
    }

    public void btn_DetailItemScrollRight_PointerLeftClick()
    {
        this.executeActiveTextElement();
    }

    /// <summary>
    /// Ignored while the internal console is open. Otherwise it reapplies the normal look and
    /// stores the choice both here and in Base.script_Manager_Input.
    /// </summary>
    public void setActiveTextElement(Text textElement, Image imageElement)
    {
        if (Base.script_InternalConsole.gameObject.activeInHierarchy)
        {
            return;
        }
        this.changeLook();
        this.activeTextElement = textElement;
        Base.script_Manager_Input.activeTextElement = this.activeTextElement;
    }

    /// <summary>
    /// Every click handler ends here, so a click acts on whichever button pointer-enter last
    /// selected. OK closes the dialog, and the scroll buttons move one entry back or forward, with
    /// wrap-around done in showDetailItem.
    /// </summary>
    public void executeActiveTextElement()
    {
        if (Base.script_InternalConsole.gameObject.activeInHierarchy)
        {
            return;
        }
        if (this.activeTextElement == this.btn_OK_Text)
        {
            this.goBack();
        }
        if (this.activeTextElement == this.btn_DetailItemScrollLeft_Text)
        {
            this.showDetailItem(this.currentDetailItemIndex - 1);
        }
        if (this.activeTextElement == this.btn_DetailItemScrollRight_Text)
        {
            this.showDetailItem(this.currentDetailItemIndex + 1);
        }
    }

    /// <summary>
    /// Undoes what show set: resumes time at scale 1, hides and locks the cursor, restores the
    /// DuringGaming action map, then hides the dialog.
    /// </summary>
    public void goBack()
    {
        Time.timeScale = 1f;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        Keybinding.activateActionMap(ActionMap.DuringGaming);
        this.hide();
    }
}
