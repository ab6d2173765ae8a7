/*
 * Forwards hover events and left or right clicks on this element to the btn_steerDamping handlers
 * on the controller options menu script found through GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Controller_btn_steerDamping : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	/// <summary>
	/// Fires once as the pointer enters the element's area, not while it lingers.
	/// </summary>
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_steerDamping_PointerEnter();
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
		GameHelper.Base.script_Menu_Options_Controller.btn_steerDamping_PointerLeftClick();
	}

	private void RMB()
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_steerDamping_PointerRightClick();
	}
}
