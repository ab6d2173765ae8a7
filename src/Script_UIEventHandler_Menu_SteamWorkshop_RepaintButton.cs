using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Although it is named after the workshop, this sends left clicks and pointer entries to the
/// workshop upload menu script. Each call passes buttonIndex so the script knows which repaint
/// entry was used.
/// </summary>
public class Script_UIEventHandler_Menu_SteamWorkshop_RepaintButton : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
	private void LMB()
    {
        GameHelper.Base.script_Menu_SteamWorkshop_Upload.btn_RepaintButton_PointerLeftClick(this.buttonIndex);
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
        GameHelper.Base.script_Menu_SteamWorkshop_Upload.btn_RepaintButton_PointerEnter(this.buttonIndex);
	}

	/// <summary>
	/// The value is serialized per instance and defaults to 0. It is passed unchecked to both
	/// upload-script handlers.
	/// </summary>
	public int buttonIndex = 0;
}
