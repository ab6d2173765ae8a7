/*
 * Routes hover and left-click events from this element to the btn_Cancel handlers on the
 * controller options menu script reached through GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Controller_btn_Cancel : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	/// <summary>
	/// Unity's EventSystem calls this once when the pointer enters the element, not every frame it
	/// stays there.
	/// </summary>
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_Cancel_PointerEnter();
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
		GameHelper.Base.script_Menu_Options_Controller.btn_Cancel_PointerLeftClick();
	}

	private void RMB()
	{
	}
}
