/*
 * Routes hover events and left clicks on this element to the btn_Cancel handlers of the game
 * options menu script reached via GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Game_btn_Cancel : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	/// <summary>
	/// Runs once as the pointer enters the element, not each frame it stays there.
	/// </summary>
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Game.btn_Cancel_PointerEnter();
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
		GameHelper.Base.script_Menu_Options_Game.btn_Cancel_PointerLeftClick();
	}

	private void RMB()
	{
	}
}
