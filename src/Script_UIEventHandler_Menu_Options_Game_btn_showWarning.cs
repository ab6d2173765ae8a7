/*
 * Routes hover events and left or right clicks from this element to the btn_showWarning handlers
 * of the game options menu script reached through GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Game_btn_showWarning : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Game.btn_showWarning_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data)
	{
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
		GameHelper.Base.script_Menu_Options_Game.btn_showWarning_PointerLeftClick();
	}

	/// <summary>
	/// The right button has its own handler here, so both buttons reach the menu script.
	/// </summary>
	private void RMB()
	{
		GameHelper.Base.script_Menu_Options_Game.btn_showWarning_PointerRightClick();
	}
}
