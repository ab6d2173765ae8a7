using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Forwards hover and left click on the player name field (opens the on-screen keyboard) to the profile-creation menu.
/// </summary>
public class Script_UIEventHandler_Menu_ProfilesCreate_btn_Playername : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
    private void LMB()
    {
        GameHelper.Base.script_Menu_ProfilesCreate.btn_Playername_PointerLeftClick();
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
        GameHelper.Base.script_Menu_ProfilesCreate.btn_Playername_PointerEnter();
    }
}
