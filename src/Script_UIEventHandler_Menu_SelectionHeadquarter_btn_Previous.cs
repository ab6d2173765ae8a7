using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Forwards left clicks and pointer entries on the previous control of the headquarter-selection
/// menu to that menu's script. It is the counterpart of the next control and also passes no
/// arguments.
/// </summary>
public class Script_UIEventHandler_Menu_SelectionHeadquarter_btn_Previous : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
	private void LMB()
    {
        GameHelper.Base.script_Menu_SelectionHeadquarter.btn_Previous_PointerLeftClick();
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

	/// <summary>
	/// This fires for every pointer entry, so hovering on and off repeatedly calls the handler each
	/// time.
	/// </summary>
	public void OnPointerEnter(PointerEventData data)
	{
        GameHelper.Base.script_Menu_SelectionHeadquarter.btn_Previous_PointerEnter();
	}
}
