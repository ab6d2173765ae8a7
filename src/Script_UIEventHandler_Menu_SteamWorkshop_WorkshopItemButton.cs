using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Passes left clicks and pointer entries on one workshop item entry to the workshop overview
/// script. Each call carries buttonIndex so one handler pair can serve every listed item.
/// </summary>
public class Script_UIEventHandler_Menu_SteamWorkshop_WorkshopItemButton : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
	private void LMB()
    {
        GameHelper.Base.script_Menu_SteamWorkshop_Overview.btn_WorkshopItemButton_PointerLeftClick(this.buttonIndex);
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
        GameHelper.Base.script_Menu_SteamWorkshop_Overview.btn_WorkshopItemButton_PointerEnter(this.buttonIndex);
	}

	/// <summary>
	/// Each item entry needs its own value for the overview script to tell them apart. It defaults
	/// to 0 and gets no range check here.
	/// </summary>
	public int buttonIndex = 0;
}
