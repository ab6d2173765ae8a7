/*
 * Forwards left clicks and pointer entries on one profile entry in the profile-loading menu to
 * that menu's script, passing buttonIndex so the script knows which listed profile was used.
 */
using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_UIEventHandler_Menu_ProfilesLoad_btn_ProfileButton : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
	private void LMB()
    {
        GameHelper.Base.script_Menu_ProfilesLoad.btn_ProfileButton_PointerLeftClick(this.buttonIndex);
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
        GameHelper.Base.script_Menu_ProfilesLoad.btn_ProfileButton_PointerEnter(this.buttonIndex);
	}

	/// <summary>
	/// The value is serialized per instance and defaults to 0. It is passed on unchecked, so it
	/// must match a profile the menu script can look up.
	/// </summary>
	public int buttonIndex = 0;
}
