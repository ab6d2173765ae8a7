/*
 * Passes left clicks and pointer entries on one headquarter button in the headquarter-selection
 * menu to that menu's script, each call tagged with buttonIndex to identify which button was used.
 */
using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_UIEventHandler_Menu_SelectionHeadquarter_btn_HeadquarterButton : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
	private void LMB()
    {
        GameHelper.Base.script_Menu_SelectionHeadquarter.btn_HeadquarterButton_PointerLeftClick(this.buttonIndex);
	}

	private void RMB()
	{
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

	public void OnPointerEnter(PointerEventData data)
	{
        GameHelper.Base.script_Menu_SelectionHeadquarter.btn_HeadquarterButton_PointerEnter(this.buttonIndex);
	}

	/// <summary>
	/// This is set per instance and defaults to 0. The click handler and the hover handler both
	/// receive this same unchecked value.
	/// </summary>
	public int buttonIndex = 0;
}
