/*
 * Moves the highlighted entry of the input options menu one step upward. The method compares
 * activeTextElement by reference against each entry's label. It then passes the entry above it to
 * setActiveTextElement, with that entry's label and image and, for key-binding rows, its name and
 * value texts. Rows form five separate columns, chosen by currentPageIndex 0 to 4. Moving up from
 * a column's top row lands on btn_Previous, and moving up from any bottom button (Previous, Next,
 * Reset, Accept or Cancel) lands on the current page's bottom row, so each column wraps around
 * through the button bar.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Script_Menu_Options_Input : MonoBehaviour
{
	/// <summary>
	/// Reads activeTextElement and currentPageIndex and changes the selection only through
	/// setActiveTextElement. The branches form one else-if chain, so at most one target is picked
	/// per call, and if the active label matches no branch nothing happens. The active label must
	/// be the very object held in one of the _Text fields, because == here compares the UI
	/// components by reference.
	/// </summary>
	public void moveElementUp()
	{
		// The page 0 column, top to bottom, is MoveForward, MoveBackward, StepLeft, StepRight,
		// TurnUp, TurnDown, TurnLeft, TurnRight; each following branch selects the row just above
		// the matched one.
		if (activeTextElement == btn_TruckDriverMoveForward_Text)
		{
			// The top row of a page has nothing above it, so the selection wraps to the Previous
			// button. Null is passed for the name and value texts because that button has no such
			// labels, and the same wrap is repeated at the top of pages 1 to 4.
			setActiveTextElement(btn_Previous_Text, btn_Previous_Image, null, null);
		}
		else if (activeTextElement == btn_TruckDriverMoveBackward_Text)
		{
			// Every target call passes the four fields of one row: label, image, name text and
			// value text. Mixing fields from different rows would highlight one entry while
			// handing over another row's name and value. Inserting a new row means adding its
			// branch and also repointing the branch of the row below it to the new row.
			setActiveTextElement(btn_TruckDriverMoveForward_Text, btn_TruckDriverMoveForward_Image, text_TruckDriverMoveForward_Name, text_TruckDriverMoveForward_Value);
		}
		else if (activeTextElement == btn_TruckDriverStepLeft_Text)
		{
			setActiveTextElement(btn_TruckDriverMoveBackward_Text, btn_TruckDriverMoveBackward_Image, text_TruckDriverMoveBackward_Name, text_TruckDriverMoveBackward_Value);
		}
		else if (activeTextElement == btn_TruckDriverStepRight_Text)
		{
			setActiveTextElement(btn_TruckDriverStepLeft_Text, btn_TruckDriverStepLeft_Image, text_TruckDriverStepLeft_Name, text_TruckDriverStepLeft_Value);
		}
		else if (activeTextElement == btn_TruckDriverTurnUp_Text)
		{
			setActiveTextElement(btn_TruckDriverStepRight_Text, btn_TruckDriverStepRight_Image, text_TruckDriverStepRight_Name, text_TruckDriverStepRight_Value);
		}
		else if (activeTextElement == btn_TruckDriverTurnDown_Text)
		{
			setActiveTextElement(btn_TruckDriverTurnUp_Text, btn_TruckDriverTurnUp_Image, text_TruckDriverTurnUp_Name, text_TruckDriverTurnUp_Value);
		}
		else if (activeTextElement == btn_TruckDriverTurnLeft_Text)
		{
			setActiveTextElement(btn_TruckDriverTurnDown_Text, btn_TruckDriverTurnDown_Image, text_TruckDriverTurnDown_Name, text_TruckDriverTurnDown_Value);
		}
		else if (activeTextElement == btn_TruckDriverTurnRight_Text)
		{
			setActiveTextElement(btn_TruckDriverTurnLeft_Text, btn_TruckDriverTurnLeft_Image, text_TruckDriverTurnLeft_Name, text_TruckDriverTurnLeft_Value);
		}
		else if (activeTextElement == btn_TruckThrottle_Text)
		{
			// The page 1 column starts here and has twelve rows: Throttle, Brake, TurnLeft,
			// TurnRight, ZuendungVor, ZuendungZurueck, FahrbereichUp, FahrbereichDown, Handbremse,
			// FahrbereichRetarder, RetarderUp, RetarderDown.
			setActiveTextElement(btn_Previous_Text, btn_Previous_Image, null, null);
		}
		else if (activeTextElement == btn_TruckBrake_Text)
		{
			setActiveTextElement(btn_TruckThrottle_Text, btn_TruckThrottle_Image, text_TruckThrottle_Name, text_TruckThrottle_Value);
		}
		else if (activeTextElement == btn_TruckTurnLeft_Text)
		{
			setActiveTextElement(btn_TruckBrake_Text, btn_TruckBrake_Image, text_TruckBrake_Name, text_TruckBrake_Value);
		}
		else if (activeTextElement == btn_TruckTurnRight_Text)
		{
			setActiveTextElement(btn_TruckTurnLeft_Text, btn_TruckTurnLeft_Image, text_TruckTurnLeft_Name, text_TruckTurnLeft_Value);
		}
		else if (activeTextElement == btn_TruckZuendungVor_Text)
		{
			setActiveTextElement(btn_TruckTurnRight_Text, btn_TruckTurnRight_Image, text_TruckTurnRight_Name, text_TruckTurnRight_Value);
		}
		else if (activeTextElement == btn_TruckZuendungZurueck_Text)
		{
			setActiveTextElement(btn_TruckZuendungVor_Text, btn_TruckZuendungVor_Image, text_TruckZuendungVor_Name, text_TruckZuendungVor_Value);
		}
		else if (activeTextElement == btn_TruckFahrbereichUp_Text)
		{
			setActiveTextElement(btn_TruckZuendungZurueck_Text, btn_TruckZuendungZurueck_Image, text_TruckZuendungZurueck_Name, text_TruckZuendungZurueck_Value);
		}
		else if (activeTextElement == btn_TruckFahrbereichDown_Text)
		{
			setActiveTextElement(btn_TruckFahrbereichUp_Text, btn_TruckFahrbereichUp_Image, text_TruckFahrbereichUp_Name, text_TruckFahrbereichUp_Value);
		}
		else if (activeTextElement == btn_TruckHandbremse_Text)
		{
			setActiveTextElement(btn_TruckFahrbereichDown_Text, btn_TruckFahrbereichDown_Image, text_TruckFahrbereichDown_Name, text_TruckFahrbereichDown_Value);
		}
		else if (activeTextElement == btn_TruckFahrbereichRetarder_Text)
		{
			setActiveTextElement(btn_TruckHandbremse_Text, btn_TruckHandbremse_Image, text_TruckHandbremse_Name, text_TruckHandbremse_Value);
		}
		else if (activeTextElement == btn_TruckFahrbereichRetarderUp_Text)
		{
			setActiveTextElement(btn_TruckFahrbereichRetarder_Text, btn_TruckFahrbereichRetarder_Image, text_TruckFahrbereichRetarder_Name, text_TruckFahrbereichRetarder_Value);
		}
		else if (activeTextElement == btn_TruckFahrbereichRetarderDown_Text)
		{
			setActiveTextElement(btn_TruckFahrbereichRetarderUp_Text, btn_TruckFahrbereichRetarderUp_Image, text_TruckFahrbereichRetarderUp_Name, text_TruckFahrbereichRetarderUp_Value);
		}
		else if (activeTextElement == btn_TruckScheinwerferVor_Text)
		{
			// The page 2 column starts here, with eight rows from ScheinwerferVor down to
			// NebelscheinwerferZurueck.
			setActiveTextElement(btn_Previous_Text, btn_Previous_Image, null, null);
		}
		else if (activeTextElement == btn_TruckScheinwerferZurueck_Text)
		{
			setActiveTextElement(btn_TruckScheinwerferVor_Text, btn_TruckScheinwerferVor_Image, text_TruckScheinwerferVor_Name, text_TruckScheinwerferVor_Value);
		}
		else if (activeTextElement == btn_TruckScheinwerferLichthupe_Text)
		{
			setActiveTextElement(btn_TruckScheinwerferZurueck_Text, btn_TruckScheinwerferZurueck_Image, text_TruckScheinwerferZurueck_Name, text_TruckScheinwerferZurueck_Value);
		}
		else if (activeTextElement == btn_TruckBlinkerLeft_Text)
		{
			setActiveTextElement(btn_TruckScheinwerferLichthupe_Text, btn_TruckScheinwerferLichthupe_Image, text_TruckScheinwerferLichthupe_Name, text_TruckScheinwerferLichthupe_Value);
		}
		else if (activeTextElement == btn_TruckBlinkerRight_Text)
		{
			setActiveTextElement(btn_TruckBlinkerLeft_Text, btn_TruckBlinkerLeft_Image, text_TruckBlinkerLeft_Name, text_TruckBlinkerLeft_Value);
		}
		else if (activeTextElement == btn_TruckWarnblink_Text)
		{
			setActiveTextElement(btn_TruckBlinkerRight_Text, btn_TruckBlinkerRight_Image, text_TruckBlinkerRight_Name, text_TruckBlinkerRight_Value);
		}
		else if (activeTextElement == btn_TruckNebelscheinwerferVor_Text)
		{
			setActiveTextElement(btn_TruckWarnblink_Text, btn_TruckWarnblink_Image, text_TruckWarnblink_Name, text_TruckWarnblink_Value);
		}
		else if (activeTextElement == btn_TruckNebelscheinwerferZurueck_Text)
		{
			setActiveTextElement(btn_TruckNebelscheinwerferVor_Text, btn_TruckNebelscheinwerferVor_Image, text_TruckNebelscheinwerferVor_Name, text_TruckNebelscheinwerferVor_Value);
		}
		else if (activeTextElement == btn_TruckReset_Text)
		{
			// The page 3 column has seven rows, from TruckReset down to SitzhoeheRunter.
			// TruckReset is a key-binding row and is a different element from the btn_Reset button
			// handled further down.
			setActiveTextElement(btn_Previous_Text, btn_Previous_Image, null, null);
		}
		else if (activeTextElement == btn_TruckHupeUmschalter_Text)
		{
			setActiveTextElement(btn_TruckReset_Text, btn_TruckReset_Image, text_TruckReset_Name, text_TruckReset_Value);
		}
		else if (activeTextElement == btn_TruckHupe_Text)
		{
			setActiveTextElement(btn_TruckHupeUmschalter_Text, btn_TruckHupeUmschalter_Image, text_TruckHupeUmschalter_Name, text_TruckHupeUmschalter_Value);
		}
		else if (activeTextElement == btn_TruckSitzhoeheVor_Text)
		{
			setActiveTextElement(btn_TruckHupe_Text, btn_TruckHupe_Image, text_TruckHupe_Name, text_TruckHupe_Value);
		}
		else if (activeTextElement == btn_TruckSitzhoeheZurueck_Text)
		{
			setActiveTextElement(btn_TruckSitzhoeheVor_Text, btn_TruckSitzhoeheVor_Image, text_TruckSitzhoeheVor_Name, text_TruckSitzhoeheVor_Value);
		}
		else if (activeTextElement == btn_TruckSitzhoeheHoch_Text)
		{
			setActiveTextElement(btn_TruckSitzhoeheZurueck_Text, btn_TruckSitzhoeheZurueck_Image, text_TruckSitzhoeheZurueck_Name, text_TruckSitzhoeheZurueck_Value);
		}
		else if (activeTextElement == btn_TruckSitzhoeheRunter_Text)
		{
			setActiveTextElement(btn_TruckSitzhoeheHoch_Text, btn_TruckSitzhoeheHoch_Image, text_TruckSitzhoeheHoch_Name, text_TruckSitzhoeheHoch_Value);
		}
		else if (activeTextElement == btn_TruckLichttest_Text)
		{
			// Page 4 holds only Lichttest, so that row is both the top and bottom of its column.
			// Up from it goes to Previous, and up from the button bar comes back to it.
			setActiveTextElement(btn_Previous_Text, btn_Previous_Image, null, null);
		}
		else if (activeTextElement == btn_Previous_Text)
		{
			// From the Previous button the selection wraps to the bottom row of the page shown
			// now. With currentPageIndex 1 this picks FahrbereichRetarderDown; eleven more presses
			// walk up to Throttle, and a twelfth returns to Previous. For a page index outside 0
			// to 4 no condition matches, so the selection stays on Previous.
			if (currentPageIndex == 0)
			{
				setActiveTextElement(btn_TruckDriverTurnRight_Text, btn_TruckDriverTurnRight_Image, text_TruckDriverTurnRight_Name, text_TruckDriverTurnRight_Value);
			}
			// These are separate ifs rather than else-ifs. Each compares currentPageIndex with a
			// different constant, so which row is chosen depends only on the page index read at
			// each test.
			if (currentPageIndex == 1)
			{
				setActiveTextElement(btn_TruckFahrbereichRetarderDown_Text, btn_TruckFahrbereichRetarderDown_Image, text_TruckFahrbereichRetarderDown_Name, text_TruckFahrbereichRetarderDown_Value);
			}
			if (currentPageIndex == 2)
			{
				setActiveTextElement(btn_TruckNebelscheinwerferZurueck_Text, btn_TruckNebelscheinwerferZurueck_Image, text_TruckNebelscheinwerferZurueck_Name, text_TruckNebelscheinwerferZurueck_Value);
			}
			if (currentPageIndex == 3)
			{
				setActiveTextElement(btn_TruckSitzhoeheRunter_Text, btn_TruckSitzhoeheRunter_Image, text_TruckSitzhoeheRunter_Name, text_TruckSitzhoeheRunter_Value);
			}
			if (currentPageIndex == 4)
			{
				setActiveTextElement(btn_TruckLichttest_Text, btn_TruckLichttest_Image, text_TruckLichttest_Name, text_TruckLichttest_Value);
			}
		}
		else if (activeTextElement == btn_Next_Text)
		{
			// Next, Reset, Accept and Cancel share the button bar with Previous, so up from any of
			// them uses the same page-to-row table. Adding a page needs one more if in each of
			// these five button branches, or pressing up from that bar on the new page does
			// nothing.
			if (currentPageIndex == 0)
			{
				setActiveTextElement(btn_TruckDriverTurnRight_Text, btn_TruckDriverTurnRight_Image, text_TruckDriverTurnRight_Name, text_TruckDriverTurnRight_Value);
			}
			if (currentPageIndex == 1)
			{
				setActiveTextElement(btn_TruckFahrbereichRetarderDown_Text, btn_TruckFahrbereichRetarderDown_Image, text_TruckFahrbereichRetarderDown_Name, text_TruckFahrbereichRetarderDown_Value);
			}
			if (currentPageIndex == 2)
			{
				setActiveTextElement(btn_TruckNebelscheinwerferZurueck_Text, btn_TruckNebelscheinwerferZurueck_Image, text_TruckNebelscheinwerferZurueck_Name, text_TruckNebelscheinwerferZurueck_Value);
			}
			if (currentPageIndex == 3)
			{
				setActiveTextElement(btn_TruckSitzhoeheRunter_Text, btn_TruckSitzhoeheRunter_Image, text_TruckSitzhoeheRunter_Name, text_TruckSitzhoeheRunter_Value);
			}
			if (currentPageIndex == 4)
			{
				setActiveTextElement(btn_TruckLichttest_Text, btn_TruckLichttest_Image, text_TruckLichttest_Name, text_TruckLichttest_Value);
			}
		}
		else if (activeTextElement == btn_Reset_Text)
		{
			// The Reset button uses the same mapping; on page 3, for example, pressing up selects
			// SitzhoeheRunter.
			if (currentPageIndex == 0)
			{
				setActiveTextElement(btn_TruckDriverTurnRight_Text, btn_TruckDriverTurnRight_Image, text_TruckDriverTurnRight_Name, text_TruckDriverTurnRight_Value);
			}
			if (currentPageIndex == 1)
			{
				setActiveTextElement(btn_TruckFahrbereichRetarderDown_Text, btn_TruckFahrbereichRetarderDown_Image, text_TruckFahrbereichRetarderDown_Name, text_TruckFahrbereichRetarderDown_Value);
			}
			if (currentPageIndex == 2)
			{
				setActiveTextElement(btn_TruckNebelscheinwerferZurueck_Text, btn_TruckNebelscheinwerferZurueck_Image, text_TruckNebelscheinwerferZurueck_Name, text_TruckNebelscheinwerferZurueck_Value);
			}
			if (currentPageIndex == 3)
			{
				setActiveTextElement(btn_TruckSitzhoeheRunter_Text, btn_TruckSitzhoeheRunter_Image, text_TruckSitzhoeheRunter_Name, text_TruckSitzhoeheRunter_Value);
			}
			if (currentPageIndex == 4)
			{
				setActiveTextElement(btn_TruckLichttest_Text, btn_TruckLichttest_Image, text_TruckLichttest_Name, text_TruckLichttest_Value);
			}
		}
		else if (activeTextElement == btn_Accept_Text)
		{
			// The Accept button uses the same mapping; on page 0 pressing up selects
			// TruckDriverTurnRight, the last of the eight driver rows.
			if (currentPageIndex == 0)
			{
				setActiveTextElement(btn_TruckDriverTurnRight_Text, btn_TruckDriverTurnRight_Image, text_TruckDriverTurnRight_Name, text_TruckDriverTurnRight_Value);
			}
			if (currentPageIndex == 1)
			{
				setActiveTextElement(btn_TruckFahrbereichRetarderDown_Text, btn_TruckFahrbereichRetarderDown_Image, text_TruckFahrbereichRetarderDown_Name, text_TruckFahrbereichRetarderDown_Value);
			}
			if (currentPageIndex == 2)
			{
				setActiveTextElement(btn_TruckNebelscheinwerferZurueck_Text, btn_TruckNebelscheinwerferZurueck_Image, text_TruckNebelscheinwerferZurueck_Name, text_TruckNebelscheinwerferZurueck_Value);
			}
			if (currentPageIndex == 3)
			{
				setActiveTextElement(btn_TruckSitzhoeheRunter_Text, btn_TruckSitzhoeheRunter_Image, text_TruckSitzhoeheRunter_Name, text_TruckSitzhoeheRunter_Value);
			}
			if (currentPageIndex == 4)
			{
				setActiveTextElement(btn_TruckLichttest_Text, btn_TruckLichttest_Image, text_TruckLichttest_Name, text_TruckLichttest_Value);
			}
		}
		else if (activeTextElement == btn_Cancel_Text)
		{
			// The Cancel button uses the same mapping; on page 4 pressing up selects Lichttest,
			// the only row there.
			if (currentPageIndex == 0)
			{
				setActiveTextElement(btn_TruckDriverTurnRight_Text, btn_TruckDriverTurnRight_Image, text_TruckDriverTurnRight_Name, text_TruckDriverTurnRight_Value);
			}
			if (currentPageIndex == 1)
			{
				setActiveTextElement(btn_TruckFahrbereichRetarderDown_Text, btn_TruckFahrbereichRetarderDown_Image, text_TruckFahrbereichRetarderDown_Name, text_TruckFahrbereichRetarderDown_Value);
			}
			if (currentPageIndex == 2)
			{
				setActiveTextElement(btn_TruckNebelscheinwerferZurueck_Text, btn_TruckNebelscheinwerferZurueck_Image, text_TruckNebelscheinwerferZurueck_Name, text_TruckNebelscheinwerferZurueck_Value);
			}
			if (currentPageIndex == 3)
			{
				setActiveTextElement(btn_TruckSitzhoeheRunter_Text, btn_TruckSitzhoeheRunter_Image, text_TruckSitzhoeheRunter_Name, text_TruckSitzhoeheRunter_Value);
			}
			if (currentPageIndex == 4)
			{
				setActiveTextElement(btn_TruckLichttest_Text, btn_TruckLichttest_Image, text_TruckLichttest_Name, text_TruckLichttest_Value);
			}
		}
	}
}
