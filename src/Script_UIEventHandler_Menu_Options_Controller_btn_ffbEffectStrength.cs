/*
 * Routes hover, left-click and right-click events from this element to the btn_ffbEffectStrength
 * handlers on the controller options menu script from GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Controller_btn_ffbEffectStrength : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_ffbEffectStrength_PointerEnter();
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
		GameHelper.Base.script_Menu_Options_Controller.btn_ffbEffectStrength_PointerLeftClick();
	}

	/// <summary>
	/// Unlike the Audio and Cancel buttons, a right click here is also forwarded to the menu
	/// script.
	/// </summary>
	private void RMB()
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_ffbEffectStrength_PointerRightClick();
	}
}
