using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Passes left clicks and pointer entries on one item's download control to the workshop overview
/// script. Each call carries buttonIndex, which identifies which listed item the download applies
/// to.
/// </summary>
public class Script_UIEventHandler_Menu_SteamWorkshop_WorkshopItemDownloadButton : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
	private void LMB()
    {
        GameHelper.Base.script_Menu_SteamWorkshop_Overview.btn_WorkshopItemDownloadButton_PointerLeftClick(this.buttonIndex);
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
        GameHelper.Base.script_Menu_SteamWorkshop_Overview.btn_WorkshopItemDownloadButton_PointerEnter(this.buttonIndex);
	}

	/// <summary>
	/// The value is serialized per instance and defaults to 0. It should match the item entry with
	/// the same index, since both reach the same overview script.
	/// </summary>
	public int buttonIndex = 0;
}
