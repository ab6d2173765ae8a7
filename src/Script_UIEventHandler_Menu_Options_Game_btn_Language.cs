/*
 * Relays hover events and both left and right clicks on this element to the btn_Language handlers
 * on the game options menu script held by GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Game_btn_Language : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Game.btn_Language_PointerEnter();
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
		GameHelper.Base.script_Menu_Options_Game.btn_Language_PointerLeftClick();
	}

	/// <summary>
	/// Right clicks go to a separate handler instead of being dropped.
	/// </summary>
	private void RMB()
	{
		GameHelper.Base.script_Menu_Options_Game.btn_Language_PointerRightClick();
	}
}
