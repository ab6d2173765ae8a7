/*
 * Passes hover events and left clicks on this element to the btn_Controller handlers of the
 * controller options menu script, looked up through GameHelper.Base at each event.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Controller_btn_Controller : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_Controller_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data)
	{
		// The two checks never both pass, since one click carries a single button.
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
		GameHelper.Base.script_Menu_Options_Controller.btn_Controller_PointerLeftClick();
	}

	private void RMB()
	{
	}
}
