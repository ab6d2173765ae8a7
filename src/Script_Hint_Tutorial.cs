/*
 * Shows one tutorial hint at a time in a persistent UI panel, chosen each frame from the game's
 * tutorial parts. Update clears the hint, then walks EcoSystem.listTutorialParts in list order and
 * calls the checkConditionN whose number matches each part's id. The first check whose situation
 * holds calls show, which stores the part id, sets shouldBeDisplayed and fills the texts through
 * updateValueDisplay, and the loop stops there. The checks read the controlled object from
 * Base.script_StreamingHandler and its truck components. Update then keeps the panel visible only
 * while the tutorial option is on and input is in the DuringGaming action map.
 */
using UnityEngine;
using UnityEngine.UI;
using Rewired;

using GameHelper;
using GameHelper.Economy;

/// <summary>
/// Awake registers it as Base.script_Hint_Tutorial, so other code can reach it through that static
/// field.
/// </summary>
public class Script_Hint_Tutorial : MonoBehaviour
{
    public GameObject mainPanel;
    public Text text_TutorialPart_Name;
    /// <summary>
    /// Label and key-binding text pairs for up to two actions of a tutorial part; each pair is
    /// blanked when the part does not use that action.
    /// </summary>
    public Text text_TutorialPart_Name_Action0, text_TutorialPart_Name_Action1;
    public Text text_TutorialPart_RewiredConstant_Action0, text_TutorialPart_RewiredConstant_Action1;
    /// <summary>
    /// Id of the tutorial part whose texts are shown. It is -1 until show first runs, and hide
    /// leaves it unchanged, so a language change re-fills the texts of the last shown part.
    /// </summary>
    int currentTutorialPartID;
    /// <summary>
    /// Set by show and cleared by hide; Update reads it after the condition loop to decide whether
    /// the panel may stay active.
    /// </summary>
    [HideInInspector]
    public bool shouldBeDisplayed;

    private void Awake()
    {
        // Keeps the hint object across scene loads, so the Base reference set below keeps pointing
        // at a live object after a scene change.
        DontDestroyOnLoad(gameObject);
        Base.script_Hint_Tutorial = this;

        // Texts are rebuilt whenever the language changes, even while the panel is hidden.
        Language.OnLanguageChanged += OnLanguageChanged;

        // No part selected yet; updateValueDisplay fills texts only when the lookup for this id
        // returns a part.
        currentTutorialPartID = -1;

        changeLook();

        // Starts hidden until an Update finds a matching condition.
        hide();
    }

    void Start()
    {
    }

    public void Update()
    {
        // Reset first so the hint disappears as soon as no condition holds any more; a matching
        // check calls show again below within the same frame.
        hide();

        // List order sets priority: the loop stops at the first part whose condition holds.
        // Example: if part 4 comes before part 0 in the list and both hold, part 4's hint is
        // shown.
        int count = EcoSystem.listTutorialParts.Count;

        for (int i = 0; i < count; i++)
        {
            TutorialPart tutorialPart = EcoSystem.listTutorialParts[i];
            // Each part is tested only by the check with its own id; ids outside 0 to 14 match no
            // branch and never show a hint.
            int id = tutorialPart.id;

            // Each check calls show itself when it holds; the break keeps later parts from
            // overwriting the chosen hint.
            if (id == 0 && checkCondition0(0))
            {
                break;
            }

            else if (id == 1 && checkCondition1(1))
            {
                break;
            }

            else if (id == 2 && checkCondition2(2))
            {
                break;
            }

            else if (id == 3 && checkCondition3(3))
            {
                break;
            }

            else if (id == 4 && checkCondition4(4))
            {
                break;
            }

            else if (id == 5 && checkCondition5(5))
            {
                break;
            }

            else if (id == 6 && checkCondition6(6))
            {
                break;
            }

            else if (id == 7 && checkCondition7(7))
            {
                break;
            }
            else if(id == 8 && checkCondition8(8))
            {
                break;
            }
            else if(id == 9 && checkCondition9(9))
            {
                break;
            }
            else if(id == 10 && checkCondition10(10))
            {
                break;
            }
            else if(id == 11 && checkCondition11(11))
            {
                break;
            }
            else if(id == 12 && checkCondition12(12))
            {
                break;
            }
            // Trailer Support Up //
            else if(id == 13 && checkCondition13(13))
            {
                break;
            }
            // Trailer Support Down //
            else if(id == 14 && checkCondition14(14))
            {
                break;
            }
        }

        // show may already have activated the panel; this step switches it off again outside the
        // DuringGaming action map or when the tutorial option is off, calling SetActive only when
        // the state actually changes.
        if (shouldBeDisplayed && Optionsfile.showTutorial)
        {
            if (Base.script_Manager_Input.currentActionMap == ActionMap.DuringGaming)
            {
                if (!mainPanel.activeSelf)
                {
                    mainPanel.SetActive(true);
                }
            }
            else
            {
                if (mainPanel.activeSelf)
                {
                    mainPanel.SetActive(false);
                }
            }
        }
        else
        {
            if (mainPanel.activeSelf)
            {
                mainPanel.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Refreshes the texts from the stored part id rather than from the passed index.
    /// </summary>
    public void OnLanguageChanged(int languageIndex)
    {
        updateValueDisplay();
    }

    public void changeLook()
    {
    }

    /// <summary>
    /// Takes effect only with a loaded profile and the tutorial option on; otherwise it hides the
    /// panel and leaves the stored part id unchanged.
    /// </summary>
    public void show(int tutorialPartID)
    {
        

        if (Base.Profiles != null && Optionsfile.showTutorial)
        {
            

            // Activation here is provisional: Update deactivates the panel afterwards outside the
            // DuringGaming action map.
            mainPanel.SetActive(true);
            shouldBeDisplayed = true;

            changeLook();

            // Stored before updateValueDisplay, which looks the part up by this id.
            currentTutorialPartID = tutorialPartID;

            updateValueDisplay();
        }
        else
        {
            hide();
        }
    }

    /// <summary>
    /// Does not reset currentTutorialPartID, so the last hint's texts remain and are refreshed on a
    /// language change.
    /// </summary>
    public void hide()
    {
        shouldBeDisplayed = false;
        mainPanel.SetActive(false);
    }

    void updateValueDisplay()
    {
        // A null result leads to the else branch, which blanks all five texts.
        TutorialPart tutorialPart = EcoSystem.getTutorialPartByID(currentTutorialPartID);

        if (tutorialPart != null)
        {
            text_TutorialPart_Name.text = tutorialPart.name;

            if (tutorialPart.useIt_action0)
            {
                text_TutorialPart_Name_Action0.text = tutorialPart.name_action0;
                // The binding text comes from Rewired player 0's maps for the action named in
                // rewiredConstant_action0.
                text_TutorialPart_RewiredConstant_Action0.text = getRewiredBinding(tutorialPart.rewiredConstant_action0);

                // For parts 0 and 1 the looked-up binding text is replaced by a fixed mouse-button
                // label, so the shown input does not depend on player 0's maps.
                if (tutorialPart.id == 0)
                {
                    text_TutorialPart_RewiredConstant_Action0.text = "Left Mouse Button";
                }
                if (tutorialPart.id == 1)
                {
                    text_TutorialPart_RewiredConstant_Action0.text = "Right Mouse Button";
                }
            }
            else
            {
                // Blanked so a previous part's action text does not linger.
                text_TutorialPart_Name_Action0.text = string.Empty;
                text_TutorialPart_RewiredConstant_Action0.text = string.Empty;
            }

            if (tutorialPart.useIt_action1)
            {
                text_TutorialPart_Name_Action1.text = tutorialPart.name_action1;
                text_TutorialPart_RewiredConstant_Action1.text = getRewiredBinding(tutorialPart.rewiredConstant_action1);
            }
            else
            {
                text_TutorialPart_Name_Action1.text = string.Empty;
                text_TutorialPart_RewiredConstant_Action1.text = string.Empty;
            }
        }
        else
        {
            text_TutorialPart_Name.text = string.Empty;

            text_TutorialPart_Name_Action0.text = string.Empty;
            text_TutorialPart_Name_Action1.text = string.Empty;

            text_TutorialPart_RewiredConstant_Action0.text = string.Empty;
            text_TutorialPart_RewiredConstant_Action1.text = string.Empty;
        }
    }


    /// <summary>
    /// Builds the display text for an action's bindings: for every element map of Rewired player 0
    /// that carries the action, appends the element's identifier name plus a space. Example: maps
    /// on elements named "W" and "Up Arrow" give "W Up Arrow " with a trailing space; no maps give
    /// an empty string.
    /// </summary>
    string getRewiredBinding(string rewiredConstant)
    {
        string back = string.Empty;

        Rewired.Player player = ReInput.players.GetPlayer(0);

        var actionMapElementCollection = player.controllers.maps.ElementMapsWithAction(rewiredConstant, true);

        foreach (var elementMap in actionMapElementCollection)
        {
            back += elementMap.elementIdentifierName + " ";
        }

        return back;
    }

    /// <summary>
    /// Holds while the controlled object has a Script_TruckDriver and the freight-document message
    /// box is not active in the hierarchy.
    /// </summary>
    bool checkCondition0(int tutorialID)
    {
        // Every check starts with this guard so GetComponent is never called on a missing
        // controlled object.
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckDriver script_TruckDriver = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckDriver>();

            if (script_TruckDriver != null && !Base.script_MsgBox_AssignmentSummary_FreightDocument.gameObject.activeInHierarchy)
            {
                show(tutorialID);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Holds when the controlled object has Script_TruckFeatures and the nearest freight-document
    /// trigger among driver 0's assigned companies is closer than 50 units. Example: a nearest
    /// trigger at 49.5 shows the hint, one at exactly 50 does not.
    /// </summary>
    bool checkCondition1(int tutorialID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckFeatures script_TruckFeatures = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckFeatures>();

            if (script_TruckFeatures != null)
            {
                float nearestDistance = 0f;
                // Passing true measures to companyTrigger_FreightDocument instead of
                // companyTrigger.
                Company nearestCompany = getNearestCompany(ref nearestDistance, true);

                // Null means no assignment of driver 0 has a company with a freight-document
                // trigger.
                if (nearestCompany == null)
                {
                    return false;
                }

                if (nearestCompany != null && nearestDistance >= 50f)
                {
                    return false;
                }

                if (nearestCompany != null && nearestDistance < 50f)
                {
                    show(tutorialID);
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Same 50-unit distance test as checkCondition1, but requires Script_TruckDriver on the
    /// controlled object instead of Script_TruckFeatures.
    /// </summary>
    bool checkCondition2(int tutorialID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckDriver script_TruckDriver = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckDriver>();

            if (script_TruckDriver != null)
            {
                float nearestDistance = 0f;
                Company nearestCompany = getNearestCompany(ref nearestDistance, true);

                if (nearestCompany == null)
                {
                    return false;
                }

                if (nearestCompany != null && nearestDistance >= 50f)
                {
                    return false;
                }

                if (nearestCompany != null && nearestDistance < 50f)
                {
                    show(tutorialID);
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// The nearest company is found by its freight-document trigger, but the hint depends only on
    /// whether that company's normal companyTrigger object is active itself, whatever its distance.
    /// </summary>
    bool checkCondition3(int tutorialID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckDriver script_TruckDriver = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckDriver>();

            if (script_TruckDriver != null)
            {
                float nearestDistance = 0f;
                Company nearestCompany = getNearestCompany(ref nearestDistance, true);

                if (nearestCompany == null)
                {
                    return false;
                }

                if (nearestCompany.companyTrigger != null && nearestCompany.companyTrigger.activeSelf)
                {
                    show(tutorialID);
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Checks 4 to 10 read states from Script_TruckFeatures: this one holds when Zuendung.State is
    /// 0, checkCondition5 when it is 1.
    /// </summary>
    bool checkCondition4(int tutorialID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckFeatures script_TruckFeatures = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckFeatures>();

            if (script_TruckFeatures != null && script_TruckFeatures.Zuendung.State == 0)
            {
                show(tutorialID);
                return true;
            }
        }

        return false;
    }

    bool checkCondition5(int tutorialID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckFeatures script_TruckFeatures = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckFeatures>();

            if (script_TruckFeatures != null && script_TruckFeatures.Zuendung.State == 1)
            {
                show(tutorialID);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Needs Zuendung.State 2 together with Handbremse.State 1.
    /// </summary>
    bool checkCondition6(int tutorialID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckFeatures script_TruckFeatures = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckFeatures>();

            if (script_TruckFeatures != null && script_TruckFeatures.Zuendung.State == 2 && script_TruckFeatures.Handbremse.State == 1)
            {
                show(tutorialID);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Checks 7 to 10 also require a Drivetrain on the controlled object; this one needs
    /// Zuendung.State 2, Fahrbereich.State 2 and an rpm of exactly 0.
    /// </summary>
    bool checkCondition7(int tutorialID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckFeatures script_TruckFeatures = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckFeatures>();
            Drivetrain script_Drivetrain = Base.script_StreamingHandler.controlObject.GetComponent<Drivetrain>();

            if (script_TruckFeatures != null && script_Drivetrain != null && script_TruckFeatures.Zuendung.State == 2 && script_TruckFeatures.Fahrbereich.State == 2 && script_Drivetrain.rpm == 0)
            {
                show(tutorialID);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Like checkCondition7 but with Fahrbereich.State 0 or 1.
    /// </summary>
    bool checkCondition8(int tutorialID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckFeatures script_TruckFeatures = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckFeatures>();
            Drivetrain script_Drivetrain = Base.script_StreamingHandler.controlObject.GetComponent<Drivetrain>();

            if (script_TruckFeatures != null && script_Drivetrain != null && script_TruckFeatures.Zuendung.State == 2 && (script_TruckFeatures.Fahrbereich.State == 0 || script_TruckFeatures.Fahrbereich.State == 1) && script_Drivetrain.rpm == 0)
            {
                show(tutorialID);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Like checkCondition7 but with Fahrbereich.State 3 or 4.
    /// </summary>
    bool checkCondition9(int tutorialID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckFeatures script_TruckFeatures = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckFeatures>();
            Drivetrain script_Drivetrain = Base.script_StreamingHandler.controlObject.GetComponent<Drivetrain>();

            if (script_TruckFeatures != null && script_Drivetrain != null && script_TruckFeatures.Zuendung.State == 2 && (script_TruckFeatures.Fahrbereich.State == 3 || script_TruckFeatures.Fahrbereich.State == 4) && script_Drivetrain.rpm == 0)
            {
                show(tutorialID);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Same states as checkCondition7 but with rpm above 1; an rpm of exactly 1 matches neither
    /// this check nor checkCondition7.
    /// </summary>
    bool checkCondition10(int tutorialID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckFeatures script_TruckFeatures = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckFeatures>();
            Drivetrain script_Drivetrain = Base.script_StreamingHandler.controlObject.GetComponent<Drivetrain>();

            if (script_TruckFeatures != null && script_Drivetrain != null && script_TruckFeatures.Zuendung.State == 2 && script_TruckFeatures.Fahrbereich.State == 2 && script_Drivetrain.rpm > 1)
            {
                show(tutorialID);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Holds when the driver reports triggerDetected_UseAttachDetach and no trailer is attached;
    /// checkCondition12 covers the attached case.
    /// </summary>
    bool checkCondition11(int tutorialID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckDriver script_TruckDriver = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckDriver>();

            if (script_TruckDriver != null && script_TruckDriver.triggerDetected_UseAttachDetach && !script_TruckDriver.trailerIsAttached)
            {
                show(tutorialID);
                return true;
            }
        }

        return false;
    }

    bool checkCondition12(int tutorialID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckDriver script_TruckDriver = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckDriver>();

            if (script_TruckDriver != null && script_TruckDriver.triggerDetected_UseAttachDetach && script_TruckDriver.trailerIsAttached)
            {
                show(tutorialID);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Holds when the trailer-support trigger is detected, supports are available and
    /// trailerSupportIsDown is set; checkCondition14 covers the case where it is not set.
    /// </summary>
    bool checkCondition13(int tutorialID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckDriver script_TruckDriver = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckDriver>();

            if (script_TruckDriver != null && script_TruckDriver.triggerDetected_UseTrailerSupports && script_TruckDriver.trailerSupportIsDown && !script_TruckDriver.noTrailerSupportAvailable)
            {
                show(tutorialID);
                return true;
            }
        }

        return false;
    }

    bool checkCondition14(int tutorialID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckDriver script_TruckDriver = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckDriver>();

            if (script_TruckDriver != null && script_TruckDriver.triggerDetected_UseTrailerSupports && !script_TruckDriver.trailerSupportIsDown && !script_TruckDriver.noTrailerSupportAvailable)
            {
                show(tutorialID);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Scans driver 0's assignments for the company whose chosen trigger is closest to the
    /// controlled object, by straight-line distance. The first valid trigger sets the baseline and
    /// later ones replace it only when strictly closer, so on a tie the earlier assignment wins.
    /// nearestDistance is written only when a company is found; otherwise it keeps the caller's
    /// value and null is returned. Example: triggers at 30 and 20 yield the second company and 20.
    /// </summary>
    Company getNearestCompany(ref float nearestDistance, bool useFreightDocumentTriggerInsteadOfNormalTrigger)
    {
        Company nearestCompany = null;

        if (Base.script_StreamingHandler == null)
        {
            return null;
        }

        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject == null)
        {
            return null;
        }

        Vector3 posTruck = Base.script_StreamingHandler.controlObject.transform.position;

        // Only the first driver's assignments are searched; listDrivers must contain at least one
        // entry.
        int count = Base.Profiles.listDrivers[0].listAssignments.Count;

        for (int i = 0; i < count; i++)
        {
            Company company = Base.Profiles.listDrivers[0].listAssignments[i].company;

            // Assignments without a company are skipped, as are companies whose chosen trigger is
            // null below.
            if (company == null)
            {
                continue;
            }

            GameObject goTrigger = company.companyTrigger;
            if (useFreightDocumentTriggerInsteadOfNormalTrigger)
            {
                goTrigger = company.companyTrigger_FreightDocument;
            }

            if (goTrigger != null)
            {
                Vector3 posTrigger = goTrigger.transform.position;

                float distance = Vector3.Magnitude(posTruck - posTrigger);

                if (nearestCompany == null)
                {
                    nearestDistance = distance;
                    nearestCompany = company;
                }
                else
                {
                    if (distance < nearestDistance)
                    {
                        nearestDistance = distance;
                        nearestCompany = company;
                    }
                }
            }
        }

        return nearestCompany;
    }
}
