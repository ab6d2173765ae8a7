/*
 * Routes hover events and left clicks on this element to the btn_LanguageSelectorMoveLeft handlers
 * of the game options menu script from GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Game_btn_LanguageSelectorMoveLeft : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Game.btn_LanguageSelectorMoveLeft_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data)
	{
		// Only the left button reaches the menu script; right and middle clicks do nothing.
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
		GameHelper.Base.script_Menu_Options_Game.btn_LanguageSelectorMoveLeft_PointerLeftClick();
	}

	private void RMB()
	{
	}
}
