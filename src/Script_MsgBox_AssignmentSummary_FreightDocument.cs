/*
 * Drives a modal freight-document dialog that pages through assignments and closes only after a
 * signature has been drawn. Pointer-enter selects a button, clicks go to executeActiveTextElement,
 * and showDetailItem wraps the index at both ends. Pressing OK runs goBack, which checks the
 * texture of the Script_PaintOnTexture on the same object for at least 10 black pixels. With too
 * few, it shows the error panel and stays open; otherwise it marks every listed assignment as
 * signed, calls updateCompanyTrigger, resumes the game and hides the dialog.
 */
using GameHelper;
using GamePlay;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Script_MsgBox_AssignmentSummary_FreightDocument : MonoBehaviour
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
    /// Shown when OK is pressed without enough signature; it is hidden again each time show runs.
    /// </summary>
    public GameObject panel_ErrorMessage;

    public Text panel_ErrorMessage_Message;

    [HideInInspector]
    public Text activeTextElement;

    [HideInInspector]
    public List<AssignmentSummaryDetailItem_FreightDocument> listDetailItem;

    private int currentDetailItemIndex;

    [HideInInspector]
    public int assignmentID = -1;

    public Script_MsgBox_AssignmentSummary_FreightDocument()
    {
    }

    /// <summary>
    /// Same wrap-around paging as the plain summary, but it shows only the type, good, company and
    /// logo. With 4 entries, index 4 shows entry 0 and the counter reads 1/4.
    /// </summary>
    private void showDetailItem(int detailItemIndex)
    {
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
        this.text_currentDetailItem.text = string.Concat((detailItemIndex + 1).ToString(), "/", this.listDetailItem.Count.ToString());
        string str = languageDatum.msgboxAssignmentSummary_text_Pickup;
        if (this.listDetailItem[detailItemIndex].assignmentType == AssignmentType.Delivery)
        {
            str = languageDatum.msgboxAssignmentSummary_text_Delivery;
        }
        this.text_assignmentDesc.text = string.Concat(str, " '", this.listDetailItem[detailItemIndex].good.name, "' (", this.listDetailItem[detailItemIndex].company.name, ")");
        this.rawImage_assignmentGoodTexture.texture = this.listDetailItem[detailItemIndex].good.spriteLogo.texture;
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

    private void Awake()
    {
        UnityEngine.Object.DontDestroyOnLoad(base.gameObject);
        Base.script_MsgBox_AssignmentSummary_FreightDocument = this;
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
    /// Also localises the signature error message, so that text is right even if the panel is up
    /// when the language changes.
    /// </summary>
    public void OnLanguageChanged(int languageIndex)
    {
        LanguageData item = Language.listLanguageData[languageIndex];
        this.btn_OK_Text.text = item.msgboxAssignmentSummary_FreightDocument_btn_OK;
        this.text_Caption.text = item.msgboxAssignmentSummary_FreightDocument_text_Caption;
        this.panel_ErrorMessage_Message.text = item.msgboxAssignmentSummary_FreightDocument_text_SignatureNotMade;
    }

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
    /// Besides the pause, the cursor release and the action-map switch, it hides the error panel
    /// and clears the painter's isLMBPressed flag before the dialog takes input.
    /// </summary>
    public void show()
    {
        base.gameObject.SetActive(true);
        this.changeLook();
        this.hidePanel_ErrorMessage();
        base.gameObject.GetComponent<Script_PaintOnTexture>().isLMBPressed = false;
        this.setActiveTextElement(this.btn_OK_Text, this.btn_OK_Image);
        Base.script_Manager_Input.activeTextElement = this.activeTextElement;
        Keybinding.activateActionMap(ActionMap.MsgBox_AssignmentSummary_FreightDocument);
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
    /// Decides whether the dialog may close. With fewer than 10 black pixels it shows the error
    /// panel and returns false, leaving the assignments untouched. Otherwise it sets isSigned on
    /// every listed assignment; an empty list just returns true.
    /// </summary>
    private bool handleSignature()
    {
        if (!this.hasMinBlackPixels(10))
        {
            this.panel_ErrorMessage.SetActive(true);
            return false;
        }
        int count = this.listDetailItem.Count;
        for (int i = 0; i < count; i++)
        {
            GamePlay.Assignment assignment = this.listDetailItem[i].assignment;
            assignment.isSigned = true;
        }
        return true;
    }

    /// <summary>
    /// Counts mip-0 pixels that compare equal to Color.black and returns as soon as the count
    /// reaches the threshold. The loops walk a 1920 by 1080 grid and index the flat array by row,
    /// so column 5 of row 2 is element 2*1920+5 = 3845. The array must therefore hold at least
    /// 1920*1080 entries. Even a threshold of 0 needs one black pixel to return true.
    /// </summary>
    private bool hasMinBlackPixels(int numMinBlackPixels)
    {
        Texture2D texture2D = base.gameObject.GetComponent<Script_PaintOnTexture>().tex;
        int num = 0;
        Color[] pixels = texture2D.GetPixels(0);
        for (int i = 0; i < 1920; i++)
        {
            for (int j = 0; j < 1080; j++)
            {
                if (pixels[j * 1920 + i] == Color.black)
                {
                    num++;
                    if (num >= numMinBlackPixels)
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    public void hidePanel_ErrorMessage()
    {
        this.panel_ErrorMessage.SetActive(false);
    }

    /// <summary>
    /// Returns without closing if the signature check fails. On success, the assignments are
    /// already flagged when updateCompanyTrigger runs, and only then does time resume and the
    /// dialog hide.
    /// </summary>
    public void goBack()
    {
        if (!this.handleSignature())
        {
            return;
        }
        Base.Profiles.updateCompanyTrigger();
        Time.timeScale = 1f;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        Keybinding.activateActionMap(ActionMap.DuringGaming);
        this.hide();
    }
}
