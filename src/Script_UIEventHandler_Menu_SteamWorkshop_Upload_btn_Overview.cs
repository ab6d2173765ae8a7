using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Forwards left clicks and pointer entries on the overview control inside the workshop upload menu
/// to the upload script. Any switch between menus is left to that script.
/// </summary>
public class Script_UIEventHandler_Menu_SteamWorkshop_Upload_btn_Overview : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
	private void LMB()
    {
		GameHelper.Base.script_Menu_SteamWorkshop_Upload.btn_Overview_PointerLeftClick();
	}

	private void RMB()
	{
	}

	/// <summary>
	/// The two independent checks still run at most one handler, because an event carries a single
	/// button.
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
        GameHelper.Base.script_Menu_SteamWorkshop_Upload.btn_Overview_PointerEnter();
	}
}
