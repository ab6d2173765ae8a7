/*
 * Pointer handlers and dispatch logic for the input options menu's key-binding rows and footer
 * buttons. Each PointerEnter handler calls setActiveTextElement, which highlights the button and
 * stores its labels as the active element, shared with the input manager. Each click handler calls
 * executeActiveTextElement, which compares the stored element against every known button label and
 * either opens the key-binding dialog, changes page, accepts, cancels or asks to reset. Clicks act
 * on the element recorded by the most recent hover, not on the clicked button itself, so enter
 * must come before click.
 */
using UnityEngine;
using System.Collections.Generic; //List
using System.Collections; //ArrayList
using UnityEngine.Audio;
using UnityEngine.UI;

//#########################################################################
//#########################################################################
//#########################################################################

public partial class Script_Menu_Options_Input : MonoBehaviour
{
    //#########################################################################
    // btn_TruckDriverTurnLeft
    //#########################################################################
    public void btn_TruckDriverTurnLeft_PointerEnter()
    {
        // Passes the row's name and value labels along with the button so the whole row is stored
        // as active, not just the button text.
        setActiveTextElement(btn_TruckDriverTurnLeft_Text, btn_TruckDriverTurnLeft_Image, text_TruckDriverTurnLeft_Name, text_TruckDriverTurnLeft_Value);
    }
    public void btn_TruckDriverTurnLeft_PointerLeftClick()
    {
        // Acts on whatever setActiveTextElement last stored, so this relies on the pointer-enter
        // for this button having run first; false marks a left click.
        executeActiveTextElement(false);
    }

    //#########################################################################
    // btn_TruckDriverTurnRight
    //#########################################################################
    public void btn_TruckDriverTurnRight_PointerEnter()
    {
        setActiveTextElement(btn_TruckDriverTurnRight_Text, btn_TruckDriverTurnRight_Image, text_TruckDriverTurnRight_Name, text_TruckDriverTurnRight_Value);
    }
    public void btn_TruckDriverTurnRight_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    //#########################################################################
    // btn_TruckReset
    //#########################################################################
    public void btn_TruckReset_PointerEnter()
    {
        setActiveTextElement(btn_TruckReset_Text, btn_TruckReset_Image, text_TruckReset_Name, text_TruckReset_Value);
    }
    public void btn_TruckReset_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    //#########################################################################
    // btn_Accept
    //#########################################################################
    public void btn_Accept_PointerEnter()
    {
        // Footer buttons have no name or value labels, so null is stored for both.
        setActiveTextElement(btn_Accept_Text, btn_Accept_Image, null, null);
    }
    public void btn_Accept_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }
    public void btn_Accept_PointerRightClick()
    {
        // Right click goes through the same dispatch as left click, only with the flag set to
        // true.
        executeActiveTextElement(true);
    }

    //#########################################################################
    // btn_Cancel
    //#########################################################################
    public void btn_Cancel_PointerEnter()
    {
        setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image, null, null);
    }
    public void btn_Cancel_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }
    public void btn_Cancel_PointerRightClick()
    {
        executeActiveTextElement(true);
    }

    //#########################################################################
    // btn_Previous
    //#########################################################################
    public void btn_Previous_PointerEnter()
    {
        setActiveTextElement(btn_Previous_Text, btn_Previous_Image, null, null);
    }
    public void btn_Previous_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    //#########################################################################
    // btn_Next
    //#########################################################################
    public void btn_Next_PointerEnter()
    {
        setActiveTextElement(btn_Next_Text, btn_Next_Image, null, null);
    }
    public void btn_Next_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    //#########################################################################
    // btn_Reset
    //#########################################################################
    public void btn_Reset_PointerEnter()
    {
        setActiveTextElement(btn_Reset_Text, btn_Reset_Image, null, null);
    }
    public void btn_Reset_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    //#########################################################################
    // Functions.
    //#########################################################################
    public void setActiveTextElement(Text textElement, Image imageElement, Text textElementName, Text textElementValue)
    {
        // While the internal console is visible, hovering is ignored: no look change, no
        // highlight, and the previously active element stays active.
        if(GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy)
            return;

        // Runs before the new element is stored and before the highlight sprite is set, so the
        // highlight applied below is set after whatever look changeLook applies.
        changeLook();

        // These three fields are what executeActiveTextElement compares against; name and value
        // may be null for footer buttons.
        activeTextElement = textElement;
        activeTextElement_Name = textElementName;
        activeTextElement_Value = textElementValue;
        // imageElement is used without a null check, so every caller must pass an image; every
        // shown caller does.
        imageElement.sprite = GameHelper.Base.script_Main.UI_SpriteHighlight;

        // The input manager gets the same reference, so both scripts agree on which element is
        // active.
        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;
    }

    /// <summary>
    /// Each branch compares the stored Text by reference against one button label. The branches are
    /// separate ifs rather than else-ifs, but the element can match only one of them as long as the
    /// labels are distinct objects. If nothing is active or nothing matches, the method does
    /// nothing.
    /// </summary>
    public void executeActiveTextElement(bool isRightClick)
    {
        // The same console guard as in setActiveTextElement, so clicks are also ignored while the
        // console is visible.
        if(GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy)
            return;
        
        //---
        if(activeTextElement == btn_TruckThrottle_Text)
        {
            // Key-binding rows call show with a running index from 0 to 35, one per row in the
            // order of these branches, and a second argument from 0 to 3 that several related rows
            // share. This menu then hides itself. For example, TruckDriverTurnLeft opens show(33,
            // 0) and TruckReset opens show(35, 3).
            GameHelper.Base.script_Menu_SetKeybinding.show(0, 1);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckBrake_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(1, 1);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckTurnLeft_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(2, 1);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckTurnRight_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(3, 1);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckBlinkerLeft_Text)
        {
            // The blinker, warning-light and headlight rows share the second argument 2.
            GameHelper.Base.script_Menu_SetKeybinding.show(4, 2);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckBlinkerRight_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(5, 2);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckWarnblink_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(6, 2);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckFahrbereichUp_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(7, 1);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckFahrbereichDown_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(8, 1);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckFahrbereichRetarder_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(9, 1);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckFahrbereichRetarderDown_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(10, 1);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckFahrbereichRetarderUp_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(11, 1);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckHandbremse_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(12, 1);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckHupe_Text)
        {
            // The horn, seat and reset rows share the second argument 3.
            GameHelper.Base.script_Menu_SetKeybinding.show(13, 3);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckHupeUmschalter_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(14, 3);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckLichttest_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(15, 2);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckNebelscheinwerferVor_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(16, 2);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckNebelscheinwerferZurueck_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(17, 2);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckScheinwerferVor_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(18, 2);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckScheinwerferZurueck_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(19, 2);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckScheinwerferLichthupe_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(20, 2);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckSitzhoeheHoch_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(21, 3);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckSitzhoeheRunter_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(22, 3);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckSitzhoeheVor_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(23, 3);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckSitzhoeheZurueck_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(24, 3);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckZuendungVor_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(25, 1);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckZuendungZurueck_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(26, 1);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckDriverMoveForward_Text)
        {
            // The driver movement and look rows, indices 27 to 34, share the second argument 0.
            GameHelper.Base.script_Menu_SetKeybinding.show(27, 0);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckDriverMoveBackward_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(28, 0);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckDriverStepLeft_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(29, 0);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckDriverStepRight_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(30, 0);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckDriverTurnUp_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(31, 0);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckDriverTurnDown_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(32, 0);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckDriverTurnLeft_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(33, 0);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckDriverTurnRight_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(34, 0);
            hide();
        }
        //---
        if(activeTextElement == btn_TruckReset_Text)
        {
            GameHelper.Base.script_Menu_SetKeybinding.show(35, 3);
            hide();
        }
        //---
        if(activeTextElement == btn_Accept_Text)
        {
            // accept hides the menu itself, so this branch needs no hide call.
            accept();
        }
        //---
        if(activeTextElement == btn_Cancel_Text)
        {
            cancel();
        }
        //---
        if(activeTextElement == btn_Previous_Text)
        {
            // Passes the index one below the current one, for example page 2 gives showPage(1); on
            // page 0 this passes -1, and any range handling is left to showPage.
            showPage(currentPageIndex - 1);
        }
        //---
        if(activeTextElement == btn_Next_Text)
        {
            // Passes the index one above the current one, for example page 1 gives showPage(2);
            // there is no upper-bound check here.
            showPage(currentPageIndex + 1);
        }
        //---
        if(activeTextElement == btn_Reset_Text)
        {
            // Reset does not clear bindings directly; it opens a confirmation box and hides this
            // menu while the box is shown.
            GameHelper.Base.script_MsgBox_ResetInput.show();
            hide();
        }
    }

    /// <summary>
    /// Only hides the menu; it skips the getTempValues, callback and save steps that accept
    /// performs.
    /// </summary>
    public void cancel()
    {
        hide();
    }

    public void accept()
    {
        // Must run first so the options hold the edited values before listeners are notified and
        // the file is written.
        getTempValues();

        // Listeners are notified before the save, so they see the new values even if saving fails
        // afterwards.
        GameHelper.Optionsfile.execCallback_OnOptionsChanged();
        // Writes the options file after the callbacks have run.
        GameHelper.Optionsfile.save();
        
        // Hiding comes last, after the values have been applied and saved.
        hide();
    }
}
