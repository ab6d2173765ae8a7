/*
 * Forwards hover events and left clicks on this element to the btn_Accept handlers of the game
 * options menu script found through GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Game_btn_Accept : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Game.btn_Accept_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data)
	{
		// Right and middle clicks trigger nothing here.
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
		GameHelper.Base.script_Menu_Options_Game.btn_Accept_PointerLeftClick();
	}

	private void RMB()
	{
	}
}
