/*
 * Forwards left clicks and pointer entries on one headquarter choice to the profile-creation menu
 * script, tagging both calls with this object's buttonIndex so one handler serves every choice.
 */
using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_UIEventHandler_Menu_ProfilesCreate_btn_Selection_Headquarter : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
	private void LMB()
    {
        GameHelper.Base.script_Menu_ProfilesCreate.btn_Selection_Headquarter_PointerLeftClick(this.buttonIndex);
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
        GameHelper.Base.script_Menu_ProfilesCreate.btn_Selection_Headquarter_PointerEnter(this.buttonIndex);
	}

	/// <summary>
	/// Each instance needs its own value, because identical values would make two choices report
	/// the same index. It defaults to 0 and is passed on unchecked.
	/// </summary>
	public int buttonIndex = 0;
}
