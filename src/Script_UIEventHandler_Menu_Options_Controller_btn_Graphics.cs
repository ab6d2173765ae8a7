/*
 * Relays hover events and left clicks on this element to the btn_Graphics handlers of the
 * controller options menu script reached via GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Controller_btn_Graphics : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_Graphics_PointerEnter();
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
	/// The menu script is fetched anew on every click, so reassigning it takes effect at once.
	/// </summary>
	private void LMB()
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_Graphics_PointerLeftClick();
	}

	private void RMB()
	{
	}
}
