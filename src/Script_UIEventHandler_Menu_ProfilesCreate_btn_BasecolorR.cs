using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Forwards hover and clicks on the base colour R slider to the profile-creation menu: left raises, right lowers it.
/// </summary>
public class Script_UIEventHandler_Menu_ProfilesCreate_btn_BasecolorR : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
    private void LMB()
    {
        GameHelper.Base.script_Menu_ProfilesCreate.btn_BasecolorR_PointerLeftClick();
    }

    private void RMB()
    {
        GameHelper.Base.script_Menu_ProfilesCreate.btn_BasecolorR_PointerRightClick();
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
        GameHelper.Base.script_Menu_ProfilesCreate.btn_BasecolorR_PointerEnter();
    }
}
