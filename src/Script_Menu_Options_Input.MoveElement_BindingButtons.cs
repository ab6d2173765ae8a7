/*
 * Moves keyboard-style focus through the rows and bottom buttons of a menu for setting input
 * bindings, and responds to pointer hover and click on those rows. Each row is a text element, an
 * image, and a name label and a value label. The three moveElement methods compare the shared
 * activeTextElement field by reference and pick the next element to pass to setActiveTextElement.
 * When focus leaves the bottom buttons, moveElementDown reads currentPageIndex to choose the first
 * row of the visible page. PointerEnter handlers make the hovered row active. PointerLeftClick
 * handlers then act on whatever row is active.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Script_Menu_Options_Input : MonoBehaviour {

    /// <summary>
    /// The else-if chain stops at the first branch whose text element is the active one, so each
    /// call moves focus one step at most. If no branch matches, nothing is called and focus stays
    /// where it is. Each page has a fixed top-to-bottom order, and its last row leads to btn_Next.
    /// Rows that share a page link to each other in turn. Rows on different pages never link
    /// directly, so moving down cannot leave the current page except through the button row.
    /// </summary>
    public void moveElementDown()
    {
        // This is the page 0 chain: MoveForward, MoveBackward, StepLeft, StepRight, TurnUp,
        // TurnDown, TurnLeft, TurnRight, then btn_Next. The button row has no name or value
        // labels, so it is always passed with two nulls. Pages 1 to 4 follow the same pattern
        // further down. Page 4 holds only TruckLichttest, which goes straight to btn_Next.
        if (activeTextElement == btn_TruckDriverMoveForward_Text)
            setActiveTextElement(btn_TruckDriverMoveBackward_Text, btn_TruckDriverMoveBackward_Image, text_TruckDriverMoveBackward_Name, text_TruckDriverMoveBackward_Value);
        else if (activeTextElement == btn_TruckDriverMoveBackward_Text)
            setActiveTextElement(btn_TruckDriverStepLeft_Text, btn_TruckDriverStepLeft_Image, text_TruckDriverStepLeft_Name, text_TruckDriverStepLeft_Value);
        else if (activeTextElement == btn_TruckDriverStepLeft_Text)
            setActiveTextElement(btn_TruckDriverStepRight_Text, btn_TruckDriverStepRight_Image, text_TruckDriverStepRight_Name, text_TruckDriverStepRight_Value);
        else if (activeTextElement == btn_TruckDriverStepRight_Text)
            setActiveTextElement(btn_TruckDriverTurnUp_Text, btn_TruckDriverTurnUp_Image, text_TruckDriverTurnUp_Name, text_TruckDriverTurnUp_Value);
        else if (activeTextElement == btn_TruckDriverTurnUp_Text)
            setActiveTextElement(btn_TruckDriverTurnDown_Text, btn_TruckDriverTurnDown_Image, text_TruckDriverTurnDown_Name, text_TruckDriverTurnDown_Value);
        else if (activeTextElement == btn_TruckDriverTurnDown_Text)
            setActiveTextElement(btn_TruckDriverTurnLeft_Text, btn_TruckDriverTurnLeft_Image, text_TruckDriverTurnLeft_Name, text_TruckDriverTurnLeft_Value);
        else if (activeTextElement == btn_TruckDriverTurnLeft_Text)
            setActiveTextElement(btn_TruckDriverTurnRight_Text, btn_TruckDriverTurnRight_Image, text_TruckDriverTurnRight_Name, text_TruckDriverTurnRight_Value);
        else if (activeTextElement == btn_TruckDriverTurnRight_Text)
            setActiveTextElement(btn_Next_Text, btn_Next_Image, null, null);
        else if (activeTextElement == btn_TruckThrottle_Text)
            setActiveTextElement(btn_TruckBrake_Text, btn_TruckBrake_Image, text_TruckBrake_Name, text_TruckBrake_Value);
        else if (activeTextElement == btn_TruckBrake_Text)
            setActiveTextElement(btn_TruckTurnLeft_Text, btn_TruckTurnLeft_Image, text_TruckTurnLeft_Name, text_TruckTurnLeft_Value);
        else if (activeTextElement == btn_TruckTurnLeft_Text)
            setActiveTextElement(btn_TruckTurnRight_Text, btn_TruckTurnRight_Image, text_TruckTurnRight_Name, text_TruckTurnRight_Value);
        else if (activeTextElement == btn_TruckTurnRight_Text)
            setActiveTextElement(btn_TruckZuendungVor_Text, btn_TruckZuendungVor_Image, text_TruckZuendungVor_Name, text_TruckZuendungVor_Value);
        else if (activeTextElement == btn_TruckZuendungVor_Text)
            setActiveTextElement(btn_TruckZuendungZurueck_Text, btn_TruckZuendungZurueck_Image, text_TruckZuendungZurueck_Name, text_TruckZuendungZurueck_Value);
        else if (activeTextElement == btn_TruckZuendungZurueck_Text)
            setActiveTextElement(btn_TruckFahrbereichUp_Text, btn_TruckFahrbereichUp_Image, text_TruckFahrbereichUp_Name, text_TruckFahrbereichUp_Value);
        else if (activeTextElement == btn_TruckFahrbereichUp_Text)
            setActiveTextElement(btn_TruckFahrbereichDown_Text, btn_TruckFahrbereichDown_Image, text_TruckFahrbereichDown_Name, text_TruckFahrbereichDown_Value);
        else if (activeTextElement == btn_TruckFahrbereichDown_Text)
            setActiveTextElement(btn_TruckHandbremse_Text, btn_TruckHandbremse_Image, text_TruckHandbremse_Name, text_TruckHandbremse_Value);
        else if (activeTextElement == btn_TruckHandbremse_Text)
            setActiveTextElement(btn_TruckFahrbereichRetarder_Text, btn_TruckFahrbereichRetarder_Image, text_TruckFahrbereichRetarder_Name, text_TruckFahrbereichRetarder_Value);
        else if (activeTextElement == btn_TruckFahrbereichRetarder_Text)
            setActiveTextElement(btn_TruckFahrbereichRetarderUp_Text, btn_TruckFahrbereichRetarderUp_Image, text_TruckFahrbereichRetarderUp_Name, text_TruckFahrbereichRetarderUp_Value);
        else if (activeTextElement == btn_TruckFahrbereichRetarderUp_Text)
            setActiveTextElement(btn_TruckFahrbereichRetarderDown_Text, btn_TruckFahrbereichRetarderDown_Image, text_TruckFahrbereichRetarderDown_Name, text_TruckFahrbereichRetarderDown_Value);
        else if (activeTextElement == btn_TruckFahrbereichRetarderDown_Text)
            setActiveTextElement(btn_Next_Text, btn_Next_Image, null, null);
        else if (activeTextElement == btn_TruckScheinwerferVor_Text)
            setActiveTextElement(btn_TruckScheinwerferZurueck_Text, btn_TruckScheinwerferZurueck_Image, text_TruckScheinwerferZurueck_Name, text_TruckScheinwerferZurueck_Value);
        else if (activeTextElement == btn_TruckScheinwerferZurueck_Text)
            setActiveTextElement(btn_TruckScheinwerferLichthupe_Text, btn_TruckScheinwerferLichthupe_Image, text_TruckScheinwerferLichthupe_Name, text_TruckScheinwerferLichthupe_Value);
        else if (activeTextElement == btn_TruckScheinwerferLichthupe_Text)
            setActiveTextElement(btn_TruckBlinkerLeft_Text, btn_TruckBlinkerLeft_Image, text_TruckBlinkerLeft_Name, text_TruckBlinkerLeft_Value);
        else if (activeTextElement == btn_TruckBlinkerLeft_Text)
            setActiveTextElement(btn_TruckBlinkerRight_Text, btn_TruckBlinkerRight_Image, text_TruckBlinkerRight_Name, text_TruckBlinkerRight_Value);
        else if (activeTextElement == btn_TruckBlinkerRight_Text)
            setActiveTextElement(btn_TruckWarnblink_Text, btn_TruckWarnblink_Image, text_TruckWarnblink_Name, text_TruckWarnblink_Value);
        else if (activeTextElement == btn_TruckWarnblink_Text)
            setActiveTextElement(btn_TruckNebelscheinwerferVor_Text, btn_TruckNebelscheinwerferVor_Image, text_TruckNebelscheinwerferVor_Name, text_TruckNebelscheinwerferVor_Value);
        else if (activeTextElement == btn_TruckNebelscheinwerferVor_Text)
            setActiveTextElement(btn_TruckNebelscheinwerferZurueck_Text, btn_TruckNebelscheinwerferZurueck_Image, text_TruckNebelscheinwerferZurueck_Name, text_TruckNebelscheinwerferZurueck_Value);
        else if (activeTextElement == btn_TruckNebelscheinwerferZurueck_Text)
            setActiveTextElement(btn_Next_Text, btn_Next_Image, null, null);
        else if (activeTextElement == btn_TruckReset_Text)
            setActiveTextElement(btn_TruckHupeUmschalter_Text, btn_TruckHupeUmschalter_Image, text_TruckHupeUmschalter_Name, text_TruckHupeUmschalter_Value);
        else if (activeTextElement == btn_TruckHupeUmschalter_Text)
            setActiveTextElement(btn_TruckHupe_Text, btn_TruckHupe_Image, text_TruckHupe_Name, text_TruckHupe_Value);
        else if (activeTextElement == btn_TruckHupe_Text)
            setActiveTextElement(btn_TruckSitzhoeheVor_Text, btn_TruckSitzhoeheVor_Image, text_TruckSitzhoeheVor_Name, text_TruckSitzhoeheVor_Value);
        else if (activeTextElement == btn_TruckSitzhoeheVor_Text)
            setActiveTextElement(btn_TruckSitzhoeheZurueck_Text, btn_TruckSitzhoeheZurueck_Image, text_TruckSitzhoeheZurueck_Name, text_TruckSitzhoeheZurueck_Value);
        else if (activeTextElement == btn_TruckSitzhoeheZurueck_Text)
            setActiveTextElement(btn_TruckSitzhoeheHoch_Text, btn_TruckSitzhoeheHoch_Image, text_TruckSitzhoeheHoch_Name, text_TruckSitzhoeheHoch_Value);
        else if (activeTextElement == btn_TruckSitzhoeheHoch_Text)
            setActiveTextElement(btn_TruckSitzhoeheRunter_Text, btn_TruckSitzhoeheRunter_Image, text_TruckSitzhoeheRunter_Name, text_TruckSitzhoeheRunter_Value);
        else if (activeTextElement == btn_TruckSitzhoeheRunter_Text)
            setActiveTextElement(btn_Next_Text, btn_Next_Image, null, null);
        else if (activeTextElement == btn_TruckLichttest_Text)
            setActiveTextElement(btn_Next_Text, btn_Next_Image, null, null);
        else if (activeTextElement == btn_Previous_Text)
        {
            // Down from a bottom button wraps to the top row of the current page. For example, if
            // currentPageIndex is 2, focus goes to TruckScheinwerferVor. These are separate ifs
            // rather than else-ifs, but an index equals only one value, so at most one of them
            // fires. An index outside 0 to 4 matches none of them, and focus stays on the button.
            if (currentPageIndex == 0)
                setActiveTextElement(btn_TruckDriverMoveForward_Text, btn_TruckDriverMoveForward_Image, text_TruckDriverMoveForward_Name, text_TruckDriverMoveForward_Value);
            // Page 1 begins at TruckThrottle. Its chain runs through brake, turn, Zuendung,
            // Fahrbereich, Handbremse and the three retarder rows before reaching btn_Next.
            if (currentPageIndex == 1)
                setActiveTextElement(btn_TruckThrottle_Text, btn_TruckThrottle_Image, text_TruckThrottle_Name, text_TruckThrottle_Value);
            if (currentPageIndex == 2)
                setActiveTextElement(btn_TruckScheinwerferVor_Text, btn_TruckScheinwerferVor_Image, text_TruckScheinwerferVor_Name, text_TruckScheinwerferVor_Value);
            if (currentPageIndex == 3)
                setActiveTextElement(btn_TruckReset_Text, btn_TruckReset_Image, text_TruckReset_Name, text_TruckReset_Value);
            // Page 4's top row is also its only row. Down there leads back to btn_Next, so on this
            // page focus alternates between the two.
            if (currentPageIndex == 4)
                setActiveTextElement(btn_TruckLichttest_Text, btn_TruckLichttest_Image, text_TruckLichttest_Name, text_TruckLichttest_Value);
        }
        else if (activeTextElement == btn_Next_Text)
        {
            // This uses the same page-to-row mapping as Previous. Together with the chains above,
            // it forms a loop: on page 0, TurnRight goes down to btn_Next, and btn_Next goes down
            // to MoveForward.
            if (currentPageIndex == 0)
                setActiveTextElement(btn_TruckDriverMoveForward_Text, btn_TruckDriverMoveForward_Image, text_TruckDriverMoveForward_Name, text_TruckDriverMoveForward_Value);
            if (currentPageIndex == 1)
                setActiveTextElement(btn_TruckThrottle_Text, btn_TruckThrottle_Image, text_TruckThrottle_Name, text_TruckThrottle_Value);
            if (currentPageIndex == 2)
                setActiveTextElement(btn_TruckScheinwerferVor_Text, btn_TruckScheinwerferVor_Image, text_TruckScheinwerferVor_Name, text_TruckScheinwerferVor_Value);
            if (currentPageIndex == 3)
                setActiveTextElement(btn_TruckReset_Text, btn_TruckReset_Image, text_TruckReset_Name, text_TruckReset_Value);
            if (currentPageIndex == 4)
                setActiveTextElement(btn_TruckLichttest_Text, btn_TruckLichttest_Image, text_TruckLichttest_Name, text_TruckLichttest_Value);
        }
        else if (activeTextElement == btn_Reset_Text)
        {
            // btn_Reset is a bottom button and is separate from the btn_TruckReset row on page 3.
            // moveElementLeft and moveElementRight leave focus unchanged while btn_Reset is
            // active. That makes this Down move the only one of the three moves that takes focus
            // off it.
            if (currentPageIndex == 0)
                setActiveTextElement(btn_TruckDriverMoveForward_Text, btn_TruckDriverMoveForward_Image, text_TruckDriverMoveForward_Name, text_TruckDriverMoveForward_Value);
            if (currentPageIndex == 1)
                setActiveTextElement(btn_TruckThrottle_Text, btn_TruckThrottle_Image, text_TruckThrottle_Name, text_TruckThrottle_Value);
            if (currentPageIndex == 2)
                setActiveTextElement(btn_TruckScheinwerferVor_Text, btn_TruckScheinwerferVor_Image, text_TruckScheinwerferVor_Name, text_TruckScheinwerferVor_Value);
            if (currentPageIndex == 3)
                setActiveTextElement(btn_TruckReset_Text, btn_TruckReset_Image, text_TruckReset_Name, text_TruckReset_Value);
            if (currentPageIndex == 4)
                setActiveTextElement(btn_TruckLichttest_Text, btn_TruckLichttest_Image, text_TruckLichttest_Name, text_TruckLichttest_Value);
        }
        else if (activeTextElement == btn_Accept_Text)
        {
            // Accept uses the same wrap to the top row of the current page, so Down from any
            // bottom button lands in the same place.
            if (currentPageIndex == 0)
                setActiveTextElement(btn_TruckDriverMoveForward_Text, btn_TruckDriverMoveForward_Image, text_TruckDriverMoveForward_Name, text_TruckDriverMoveForward_Value);
            if (currentPageIndex == 1)
                setActiveTextElement(btn_TruckThrottle_Text, btn_TruckThrottle_Image, text_TruckThrottle_Name, text_TruckThrottle_Value);
            if (currentPageIndex == 2)
                setActiveTextElement(btn_TruckScheinwerferVor_Text, btn_TruckScheinwerferVor_Image, text_TruckScheinwerferVor_Name, text_TruckScheinwerferVor_Value);
            if (currentPageIndex == 3)
                setActiveTextElement(btn_TruckReset_Text, btn_TruckReset_Image, text_TruckReset_Name, text_TruckReset_Value);
            if (currentPageIndex == 4)
                setActiveTextElement(btn_TruckLichttest_Text, btn_TruckLichttest_Image, text_TruckLichttest_Name, text_TruckLichttest_Value);
        }
        else if (activeTextElement == btn_Cancel_Text)
        {
            // This is the fifth copy of the page-to-row mapping. If a page is added or a first row
            // changes, all five blocks must be edited the same way, or Down will land in different
            // places depending on which button was active.
            if (currentPageIndex == 0)
                setActiveTextElement(btn_TruckDriverMoveForward_Text, btn_TruckDriverMoveForward_Image, text_TruckDriverMoveForward_Name, text_TruckDriverMoveForward_Value);
            if (currentPageIndex == 1)
                setActiveTextElement(btn_TruckThrottle_Text, btn_TruckThrottle_Image, text_TruckThrottle_Name, text_TruckThrottle_Value);
            if (currentPageIndex == 2)
                setActiveTextElement(btn_TruckScheinwerferVor_Text, btn_TruckScheinwerferVor_Image, text_TruckScheinwerferVor_Name, text_TruckScheinwerferVor_Value);
            if (currentPageIndex == 3)
                setActiveTextElement(btn_TruckReset_Text, btn_TruckReset_Image, text_TruckReset_Name, text_TruckReset_Value);
            if (currentPageIndex == 4)
                setActiveTextElement(btn_TruckLichttest_Text, btn_TruckLichttest_Image, text_TruckLichttest_Name, text_TruckLichttest_Value);
        }
    }

    /// <summary>
    /// Left cycles through four buttons: Next goes to Previous, Accept to Next, Cancel to Accept,
    /// and Previous wraps around to Cancel. When a binding row or btn_Reset is active, no branch
    /// matches and focus does not move. Left and right therefore only act inside the bottom button
    /// row.
    /// </summary>
    public void moveElementLeft()
    {
        // Previous is the leftmost button in this cycle, so Left wraps it to Cancel at the other
        // end instead of stopping.
        if (activeTextElement == btn_Previous_Text)
            setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image, null, null);
        else if (activeTextElement == btn_Next_Text)
            setActiveTextElement(btn_Previous_Text, btn_Previous_Image, null, null);
        else if (activeTextElement == btn_Accept_Text)
            setActiveTextElement(btn_Next_Text, btn_Next_Image, null, null);
        else if (activeTextElement == btn_Cancel_Text)
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image, null, null);
    }

    /// <summary>
    /// Right runs the same four-button ring in the opposite direction: Previous, Next, Accept,
    /// Cancel, and back to Previous. Three Right presses from Previous reach Cancel, and a fourth
    /// returns to Previous. As with Left, focus stays put on rows and on btn_Reset.
    /// </summary>
    public void moveElementRight()
    {
        // Previous goes right to Next. This mirrors moveElementLeft, where Next goes left to
        // Previous, so one Left and one Right in either order bring focus back.
        if (activeTextElement == btn_Previous_Text)
            setActiveTextElement(btn_Next_Text, btn_Next_Image, null, null);
        else if (activeTextElement == btn_Next_Text)
            setActiveTextElement(btn_Accept_Text, btn_Accept_Image, null, null);
        else if (activeTextElement == btn_Accept_Text)
            setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image, null, null);
        else if (activeTextElement == btn_Cancel_Text)
            setActiveTextElement(btn_Previous_Text, btn_Previous_Image, null, null);
    }

    /// <summary>
    /// Hovering a row gives it the same four-part focus that keyboard moves give, so mouse and keys
    /// share the single activeTextElement.
    /// </summary>
    public void btn_TruckThrottle_PointerEnter()
    {
        setActiveTextElement(btn_TruckThrottle_Text, btn_TruckThrottle_Image, text_TruckThrottle_Name, text_TruckThrottle_Value);
    }

    /// <summary>
    /// The click does not name its row. It runs executeActiveTextElement(false) on whatever is
    /// active at that moment, so it relies on the PointerEnter above having already focused this
    /// row. If a keyboard move happens between hover and click, the click acts on the newly focused
    /// element instead.
    /// </summary>
    public void btn_TruckThrottle_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    /// <summary>
    /// TruckBrake is the second row of page 1. Hovering it focuses the same element that Down from
    /// TruckThrottle reaches.
    /// </summary>
    public void btn_TruckBrake_PointerEnter()
    {
        setActiveTextElement(btn_TruckBrake_Text, btn_TruckBrake_Image, text_TruckBrake_Name, text_TruckBrake_Value);
    }

    public void btn_TruckBrake_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_TruckTurnLeft_PointerEnter()
    {
        setActiveTextElement(btn_TruckTurnLeft_Text, btn_TruckTurnLeft_Image, text_TruckTurnLeft_Name, text_TruckTurnLeft_Value);
    }

    public void btn_TruckTurnLeft_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_TruckTurnRight_PointerEnter()
    {
        setActiveTextElement(btn_TruckTurnRight_Text, btn_TruckTurnRight_Image, text_TruckTurnRight_Name, text_TruckTurnRight_Value);
    }

    public void btn_TruckTurnRight_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    /// <summary>
    /// TruckBlinkerLeft sits on page 2, after TruckScheinwerferLichthupe and before
    /// TruckBlinkerRight in the Down order.
    /// </summary>
    public void btn_TruckBlinkerLeft_PointerEnter()
    {
        setActiveTextElement(btn_TruckBlinkerLeft_Text, btn_TruckBlinkerLeft_Image, text_TruckBlinkerLeft_Name, text_TruckBlinkerLeft_Value);
    }

    public void btn_TruckBlinkerLeft_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_TruckBlinkerRight_PointerEnter()
    {
        setActiveTextElement(btn_TruckBlinkerRight_Text, btn_TruckBlinkerRight_Image, text_TruckBlinkerRight_Name, text_TruckBlinkerRight_Value);
    }

    public void btn_TruckBlinkerRight_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_TruckWarnblink_PointerEnter()
    {
        setActiveTextElement(btn_TruckWarnblink_Text, btn_TruckWarnblink_Image, text_TruckWarnblink_Name, text_TruckWarnblink_Value);
    }

    public void btn_TruckWarnblink_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    /// <summary>
    /// The handlers in this file are not listed in navigation order. On page 1, TruckFahrbereichUp
    /// follows TruckZuendungZurueck and precedes TruckFahrbereichDown.
    /// </summary>
    public void btn_TruckFahrbereichUp_PointerEnter()
    {
        setActiveTextElement(btn_TruckFahrbereichUp_Text, btn_TruckFahrbereichUp_Image, text_TruckFahrbereichUp_Name, text_TruckFahrbereichUp_Value);
    }

    public void btn_TruckFahrbereichUp_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_TruckFahrbereichDown_PointerEnter()
    {
        setActiveTextElement(btn_TruckFahrbereichDown_Text, btn_TruckFahrbereichDown_Image, text_TruckFahrbereichDown_Name, text_TruckFahrbereichDown_Value);
    }

    public void btn_TruckFahrbereichDown_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_TruckFahrbereichRetarder_PointerEnter()
    {
        setActiveTextElement(btn_TruckFahrbereichRetarder_Text, btn_TruckFahrbereichRetarder_Image, text_TruckFahrbereichRetarder_Name, text_TruckFahrbereichRetarder_Value);
    }

    public void btn_TruckFahrbereichRetarder_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    /// <summary>
    /// TruckFahrbereichRetarderDown is the last row of page 1. Down from it goes to btn_Next, not
    /// to the next handler pair in this file.
    /// </summary>
    public void btn_TruckFahrbereichRetarderDown_PointerEnter()
    {
        setActiveTextElement(btn_TruckFahrbereichRetarderDown_Text, btn_TruckFahrbereichRetarderDown_Image, text_TruckFahrbereichRetarderDown_Name, text_TruckFahrbereichRetarderDown_Value);
    }

    public void btn_TruckFahrbereichRetarderDown_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    /// <summary>
    /// The RetarderUp handlers come after the RetarderDown handlers in this file. In the Down
    /// order, however, RetarderUp comes first, directly after TruckFahrbereichRetarder.
    /// </summary>
    public void btn_TruckFahrbereichRetarderUp_PointerEnter()
    {
        setActiveTextElement(btn_TruckFahrbereichRetarderUp_Text, btn_TruckFahrbereichRetarderUp_Image, text_TruckFahrbereichRetarderUp_Name, text_TruckFahrbereichRetarderUp_Value);
    }

    public void btn_TruckFahrbereichRetarderUp_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_TruckHandbremse_PointerEnter()
    {
        setActiveTextElement(btn_TruckHandbremse_Text, btn_TruckHandbremse_Image, text_TruckHandbremse_Name, text_TruckHandbremse_Value);
    }

    public void btn_TruckHandbremse_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    /// <summary>
    /// TruckHupe is on page 3, reached from TruckHupeUmschalter, and leads to TruckSitzhoeheVor.
    /// </summary>
    public void btn_TruckHupe_PointerEnter()
    {
        setActiveTextElement(btn_TruckHupe_Text, btn_TruckHupe_Image, text_TruckHupe_Name, text_TruckHupe_Value);
    }

    public void btn_TruckHupe_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    /// <summary>
    /// TruckHupeUmschalter is the second row of page 3, directly below the TruckReset row that
    /// starts that page.
    /// </summary>
    public void btn_TruckHupeUmschalter_PointerEnter()
    {
        setActiveTextElement(btn_TruckHupeUmschalter_Text, btn_TruckHupeUmschalter_Image, text_TruckHupeUmschalter_Name, text_TruckHupeUmschalter_Value);
    }

    public void btn_TruckHupeUmschalter_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    /// <summary>
    /// Hovering the only row of page 4 focuses the same element that every bottom button reaches
    /// with Down when currentPageIndex is 4.
    /// </summary>
    public void btn_TruckLichttest_PointerEnter()
    {
        setActiveTextElement(btn_TruckLichttest_Text, btn_TruckLichttest_Image, text_TruckLichttest_Name, text_TruckLichttest_Value);
    }

    public void btn_TruckLichttest_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_TruckNebelscheinwerferVor_PointerEnter()
    {
        setActiveTextElement(btn_TruckNebelscheinwerferVor_Text, btn_TruckNebelscheinwerferVor_Image, text_TruckNebelscheinwerferVor_Name, text_TruckNebelscheinwerferVor_Value);
    }

    public void btn_TruckNebelscheinwerferVor_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_TruckNebelscheinwerferZurueck_PointerEnter()
    {
        setActiveTextElement(btn_TruckNebelscheinwerferZurueck_Text, btn_TruckNebelscheinwerferZurueck_Image, text_TruckNebelscheinwerferZurueck_Name, text_TruckNebelscheinwerferZurueck_Value);
    }

    public void btn_TruckNebelscheinwerferZurueck_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    /// <summary>
    /// TruckScheinwerferVor is the first row of page 2. It is where Down from a bottom button lands
    /// when currentPageIndex is 2.
    /// </summary>
    public void btn_TruckScheinwerferVor_PointerEnter()
    {
        setActiveTextElement(btn_TruckScheinwerferVor_Text, btn_TruckScheinwerferVor_Image, text_TruckScheinwerferVor_Name, text_TruckScheinwerferVor_Value);
    }

    public void btn_TruckScheinwerferVor_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_TruckScheinwerferZurueck_PointerEnter()
    {
        setActiveTextElement(btn_TruckScheinwerferZurueck_Text, btn_TruckScheinwerferZurueck_Image, text_TruckScheinwerferZurueck_Name, text_TruckScheinwerferZurueck_Value);
    }

    public void btn_TruckScheinwerferZurueck_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_TruckScheinwerferLichthupe_PointerEnter()
    {
        setActiveTextElement(btn_TruckScheinwerferLichthupe_Text, btn_TruckScheinwerferLichthupe_Image, text_TruckScheinwerferLichthupe_Name, text_TruckScheinwerferLichthupe_Value);
    }

    public void btn_TruckScheinwerferLichthupe_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    /// <summary>
    /// TruckSitzhoeheHoch is the second-to-last row on page 3. Below it is TruckSitzhoeheRunter,
    /// which leads to btn_Next.
    /// </summary>
    public void btn_TruckSitzhoeheHoch_PointerEnter()
    {
        setActiveTextElement(btn_TruckSitzhoeheHoch_Text, btn_TruckSitzhoeheHoch_Image, text_TruckSitzhoeheHoch_Name, text_TruckSitzhoeheHoch_Value);
    }

    public void btn_TruckSitzhoeheHoch_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_TruckSitzhoeheRunter_PointerEnter()
    {
        setActiveTextElement(btn_TruckSitzhoeheRunter_Text, btn_TruckSitzhoeheRunter_Image, text_TruckSitzhoeheRunter_Name, text_TruckSitzhoeheRunter_Value);
    }

    public void btn_TruckSitzhoeheRunter_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_TruckSitzhoeheVor_PointerEnter()
    {
        setActiveTextElement(btn_TruckSitzhoeheVor_Text, btn_TruckSitzhoeheVor_Image, text_TruckSitzhoeheVor_Name, text_TruckSitzhoeheVor_Value);
    }

    public void btn_TruckSitzhoeheVor_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_TruckSitzhoeheZurueck_PointerEnter()
    {
        setActiveTextElement(btn_TruckSitzhoeheZurueck_Text, btn_TruckSitzhoeheZurueck_Image, text_TruckSitzhoeheZurueck_Name, text_TruckSitzhoeheZurueck_Value);
    }

    public void btn_TruckSitzhoeheZurueck_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    /// <summary>
    /// TruckZuendungVor follows TruckTurnRight on page 1. Its Zurueck partner below leads on into
    /// the Fahrbereich rows.
    /// </summary>
    public void btn_TruckZuendungVor_PointerEnter()
    {
        setActiveTextElement(btn_TruckZuendungVor_Text, btn_TruckZuendungVor_Image, text_TruckZuendungVor_Name, text_TruckZuendungVor_Value);
    }

    public void btn_TruckZuendungVor_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_TruckZuendungZurueck_PointerEnter()
    {
        setActiveTextElement(btn_TruckZuendungZurueck_Text, btn_TruckZuendungZurueck_Image, text_TruckZuendungZurueck_Name, text_TruckZuendungZurueck_Value);
    }

    public void btn_TruckZuendungZurueck_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    /// <summary>
    /// TruckDriverMoveForward is the top row of page 0. A bottom button moves here with Down when
    /// currentPageIndex is 0.
    /// </summary>
    public void btn_TruckDriverMoveForward_PointerEnter()
    {
        setActiveTextElement(btn_TruckDriverMoveForward_Text, btn_TruckDriverMoveForward_Image, text_TruckDriverMoveForward_Name, text_TruckDriverMoveForward_Value);
    }
    
    /// <summary>
    /// This behaves like every other row's click: it acts on the active element after hover has set
    /// it. It passes false, the same argument used by every handler in this file.
    /// </summary>
    public void btn_TruckDriverMoveForward_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    /// <summary>
    /// MoveBackward is reached by Down from MoveForward and leads on to StepLeft.
    /// </summary>
    public void btn_TruckDriverMoveBackward_PointerEnter()
    {
        setActiveTextElement(btn_TruckDriverMoveBackward_Text, btn_TruckDriverMoveBackward_Image, text_TruckDriverMoveBackward_Name, text_TruckDriverMoveBackward_Value);
    }

    public void btn_TruckDriverMoveBackward_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }
    /// <summary>
    /// StepLeft and StepRight follow each other in the page 0 chain, between MoveBackward and
    /// TurnUp.
    /// </summary>
    public void btn_TruckDriverStepLeft_PointerEnter()
    {
        setActiveTextElement(btn_TruckDriverStepLeft_Text, btn_TruckDriverStepLeft_Image, text_TruckDriverStepLeft_Name, text_TruckDriverStepLeft_Value);
    }

    public void btn_TruckDriverStepLeft_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    public void btn_TruckDriverStepRight_PointerEnter()
    {
        setActiveTextElement(btn_TruckDriverStepRight_Text, btn_TruckDriverStepRight_Image, text_TruckDriverStepRight_Name, text_TruckDriverStepRight_Value);
    }

    public void btn_TruckDriverStepRight_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    /// <summary>
    /// TurnUp starts the turn rows of page 0. Down takes focus to TurnDown, then TurnLeft, then
    /// TurnRight.
    /// </summary>
    public void btn_TruckDriverTurnUp_PointerEnter()
    {
        setActiveTextElement(btn_TruckDriverTurnUp_Text, btn_TruckDriverTurnUp_Image, text_TruckDriverTurnUp_Name, text_TruckDriverTurnUp_Value);
    }

    public void btn_TruckDriverTurnUp_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }

    /// <summary>
    /// TurnDown is hovered and focused here with its own name and value labels. Keyboard Down from
    /// TurnUp sets exactly the same four parts.
    /// </summary>
    public void btn_TruckDriverTurnDown_PointerEnter()
    {
        setActiveTextElement(btn_TruckDriverTurnDown_Text, btn_TruckDriverTurnDown_Image, text_TruckDriverTurnDown_Name, text_TruckDriverTurnDown_Value);
    }

    /// <summary>
    /// This is the last click handler in the file and follows the same hover-then-click order as
    /// the others.
    /// </summary>
    public void btn_TruckDriverTurnDown_PointerLeftClick()
    {
        executeActiveTextElement(false);
    }
}
