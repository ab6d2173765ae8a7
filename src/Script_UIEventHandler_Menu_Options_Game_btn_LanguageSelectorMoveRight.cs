/*
 * Sends hover and left-click events on this element to the btn_LanguageSelectorMoveRight handlers
 * of the game options menu script reached via GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Game_btn_LanguageSelectorMoveRight : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	/// <summary>
	/// Fires once on entry, not repeatedly while the pointer stays over the element.
	/// </summary>
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Game.btn_LanguageSelectorMoveRight_PointerEnter();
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
		GameHelper.Base.script_Menu_Options_Game.btn_LanguageSelectorMoveRight_PointerLeftClick();
	}

	private void RMB()
	{
	}
}
