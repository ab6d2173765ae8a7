/*
 * Relays hover and left-click events on this element to the btn_Audio handlers on the game options
 * menu script, not the controller options one.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Game_btn_Audio : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Game.btn_Audio_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data)
	{
		// Middle clicks fall through both checks and are ignored.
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
		GameHelper.Base.script_Menu_Options_Game.btn_Audio_PointerLeftClick();
	}

	private void RMB()
	{
	}
}
