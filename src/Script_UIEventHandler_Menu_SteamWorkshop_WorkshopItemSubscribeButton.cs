using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Passes left clicks and pointer entries on one item's subscribe control to the workshop overview
/// script. Each call carries buttonIndex, which identifies which listed item is meant.
/// </summary>
public class Script_UIEventHandler_Menu_SteamWorkshop_WorkshopItemSubscribeButton : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
	private void LMB()
    {
        GameHelper.Base.script_Menu_SteamWorkshop_Overview.btn_WorkshopItemSubscribeButton_PointerLeftClick(this.buttonIndex);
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
        GameHelper.Base.script_Menu_SteamWorkshop_Overview.btn_WorkshopItemSubscribeButton_PointerEnter(this.buttonIndex);
	}

	/// <summary>
	/// This value is sent unchecked to both handlers. It defaults to 0, so an instance left unset
	/// acts on the first index.
	/// </summary>
	public int buttonIndex = 0;
}
