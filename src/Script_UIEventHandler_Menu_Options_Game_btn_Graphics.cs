/*
 * Forwards hover and left-click events on this element to the btn_Graphics handlers of the game
 * options menu script reached through GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Game_btn_Graphics : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Game.btn_Graphics_PointerEnter();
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

	/// <summary>
	/// The menu script is fetched on every click rather than cached here.
	/// </summary>
	private void LMB()
	{
		GameHelper.Base.script_Menu_Options_Game.btn_Graphics_PointerLeftClick();
	}

	private void RMB()
	{
	}
}
