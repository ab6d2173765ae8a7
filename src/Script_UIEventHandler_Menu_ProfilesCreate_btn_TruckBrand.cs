using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Routes pointer input on the truck-brand control to the profile-creation menu script. This is the
/// only handler here where both buttons act: a left click and a right click call separate handlers,
/// and hovering calls a third.
/// </summary>
public class Script_UIEventHandler_Menu_ProfilesCreate_btn_TruckBrand : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
	private void LMB()
    {
        GameHelper.Base.script_Menu_ProfilesCreate.btn_TruckBrand_PointerLeftClick();
	}

	private void RMB()
	{
        GameHelper.Base.script_Menu_ProfilesCreate.btn_TruckBrand_PointerRightClick();
    }

	/// <summary>
	/// The two checks are independent ifs, but an event holds one button, so only one handler fires
	/// per click.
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
        GameHelper.Base.script_Menu_ProfilesCreate.btn_TruckBrand_PointerEnter();
	}
}
