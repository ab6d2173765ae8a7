/*
 * Relays pointer input on this element to the profile-creation menu script reached through
 * GameHelper.Base. A left click calls its portrait-scroll-right click handler, and each pointer
 * entry calls the matching enter handler.
 */
using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_UIEventHandler_Menu_ProfilesCreate_btn_PortraitScrollRight : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
	private void LMB()
    {
        GameHelper.Base.script_Menu_ProfilesCreate.btn_PortraitScrollRight_PointerLeftClick();
	}

	private void RMB()
	{
	}

	/// <summary>
	/// Each event carries a single button, so at most one branch runs, and a middle click matches
	/// neither.
	/// </summary>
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
        GameHelper.Base.script_Menu_ProfilesCreate.btn_PortraitScrollRight_PointerEnter();
	}
}
