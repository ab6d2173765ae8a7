using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Forwards hover and left click on the accept button (creates the profile) to the profile-creation menu.
/// </summary>
public class Script_UIEventHandler_Menu_ProfilesCreate_btn_Accept : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
    private void LMB()
    {
        GameHelper.Base.script_Menu_ProfilesCreate.btn_Accept_PointerLeftClick();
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
        GameHelper.Base.script_Menu_ProfilesCreate.btn_Accept_PointerEnter();
    }
}
