/*
 * Sends left clicks and pointer entries on the cancel control of the profile-loading menu to that
 * menu's script, through GameHelper.Base, with no arguments.
 */
using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_UIEventHandler_Menu_ProfilesLoad_btn_Cancel : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
	private void LMB()
    {
        GameHelper.Base.script_Menu_ProfilesLoad.btn_Cancel_PointerLeftClick();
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

	/// <summary>
	/// Unity calls this every time the pointer enters the object, so repeated hovers call the enter
	/// handler again each time.
	/// </summary>
	public void OnPointerEnter(PointerEventData data)
	{
        GameHelper.Base.script_Menu_ProfilesLoad.btn_Cancel_PointerEnter();
	}
}
