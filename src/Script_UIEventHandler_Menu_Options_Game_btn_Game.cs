/*
 * Sends hover events and left clicks on this element to the btn_Game handlers of the game options
 * menu script found through GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Game_btn_Game : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Game.btn_Game_PointerEnter();
	}

	/// <summary>
	/// Unity calls this once press and release both land on this element.
	/// </summary>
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
		GameHelper.Base.script_Menu_Options_Game.btn_Game_PointerLeftClick();
	}

	private void RMB()
	{
	}
}
