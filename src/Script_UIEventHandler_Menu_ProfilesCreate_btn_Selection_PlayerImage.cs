/*
 * Hands left clicks and pointer entries on one player-image choice to the profile-creation menu
 * script, passing buttonIndex so that script knows which image was hit or hovered.
 */
using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_UIEventHandler_Menu_ProfilesCreate_btn_Selection_PlayerImage : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
	private void LMB()
    {
        GameHelper.Base.script_Menu_ProfilesCreate.btn_Selection_PlayerImage_PointerLeftClick(this.buttonIndex);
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
        GameHelper.Base.script_Menu_ProfilesCreate.btn_Selection_PlayerImage_PointerEnter(this.buttonIndex);
	}

	/// <summary>
	/// Both the click call and the hover call send this same value. It is set per instance,
	/// defaults to 0, and gets no range check here.
	/// </summary>
	public int buttonIndex = 0;
}
