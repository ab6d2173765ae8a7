using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Forwards hover and left and right clicks on the company logo field (opens its picker) to the profile-creation menu.
/// </summary>
public class Script_UIEventHandler_Menu_ProfilesCreate_btn_CompanyImage : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
    private void LMB()
    {
        GameHelper.Base.script_Menu_ProfilesCreate.btn_CompanyImage_PointerLeftClick();
    }

    private void RMB()
    {
        GameHelper.Base.script_Menu_ProfilesCreate.btn_CompanyImage_PointerRightClick();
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
        GameHelper.Base.script_Menu_ProfilesCreate.btn_CompanyImage_PointerEnter();
    }
}
