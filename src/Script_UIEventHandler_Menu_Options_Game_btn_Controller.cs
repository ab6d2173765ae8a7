/*
 * Passes hover and left-click events from this element to the btn_Controller handlers on the game
 * options menu script held by GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Game_btn_Controller : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Game.btn_Controller_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data)
	{
		// Only left clicks reach the menu script; other buttons have no effect.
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
		GameHelper.Base.script_Menu_Options_Game.btn_Controller_PointerLeftClick();
	}

	private void RMB()
	{
	}
}
