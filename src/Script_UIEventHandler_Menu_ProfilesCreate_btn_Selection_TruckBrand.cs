/*
 * Passes left clicks and pointer entries on one truck-brand choice to the profile-creation menu
 * script, along with buttonIndex, so that script can react to the specific brand entry.
 */
using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_UIEventHandler_Menu_ProfilesCreate_btn_Selection_TruckBrand : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
	private void LMB()
    {
        GameHelper.Base.script_Menu_ProfilesCreate.btn_Selection_TruckBrand_PointerLeftClick(this.buttonIndex);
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
        GameHelper.Base.script_Menu_ProfilesCreate.btn_Selection_TruckBrand_PointerEnter(this.buttonIndex);
	}

	/// <summary>
	/// The value is serialized per instance and defaults to 0. It is sent to both handlers as is,
	/// so any bounds checking must happen in the receiving script.
	/// </summary>
	public int buttonIndex = 0;
}
