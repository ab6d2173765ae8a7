/*
 * Forwards hover events and left or right clicks on this element to the btn_showTrigger handlers
 * of the game options menu script found through GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Game_btn_showTrigger : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Game.btn_showTrigger_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data)
	{
		// Left and right clicks each go to their own handler; middle clicks are ignored.
		if (data.button == PointerEventData.InputButton.Left)
		{
			this.LMB();
		}
		if (data.button == PointerEventData.InputButton.Right)
		{
			this.RMB();
		}
	}

	private void LMB()
	{
		GameHelper.Base.script_Menu_Options_Game.btn_showTrigger_PointerLeftClick();
	}

	private void RMB()
	{
		GameHelper.Base.script_Menu_Options_Game.btn_showTrigger_PointerRightClick();
	}
}
