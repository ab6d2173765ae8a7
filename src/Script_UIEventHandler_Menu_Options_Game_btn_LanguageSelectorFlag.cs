/*
 * Passes hover events and left clicks on this element to the game options menu script, adding this
 * component's own flagIndex to the left-click call.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Game_btn_LanguageSelectorFlag : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Game.btn_LanguageSelectorFlag_PointerEnter();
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

	private void LMB()
	{
		GameHelper.Base.script_Menu_Options_Game.btn_LanguageSelectorFlag_PointerLeftClick(this.flagIndex);
	}

	private void RMB()
	{
	}

	/// <summary>
	/// Public, so Unity serializes it and each instance of this component can hold its own value;
	/// it defaults to 0 if never set and is passed unchanged on left click.
	/// </summary>
	public int flagIndex;
}
