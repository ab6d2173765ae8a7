/*
 * Forwards left clicks and pointer entries on one company-image choice to the profile-creation
 * menu script, passing buttonIndex so that script can tell the sibling choices apart.
 */
using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_UIEventHandler_Menu_ProfilesCreate_btn_Selection_CompanyImage : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
	private void LMB()
    {
        GameHelper.Base.script_Menu_ProfilesCreate.btn_Selection_CompanyImage_PointerLeftClick(this.buttonIndex);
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
        GameHelper.Base.script_Menu_ProfilesCreate.btn_Selection_CompanyImage_PointerEnter(this.buttonIndex);
	}

	/// <summary>
	/// Public and serialized, so each instance can get its own value in the Inspector or from code.
	/// It defaults to 0 and is passed on unchecked.
	/// </summary>
	public int buttonIndex = 0;
}
