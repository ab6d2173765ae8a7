using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GameHelper;
using MyGetCarInfos;
using VacuumShaders;

#region Event-Trigger Volumetric Light
/// <summary>
/// Forwards hover and clicks on the volumetric light button to the graphics options menu; it holds
/// no state, so every decision lives in that menu script.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Graphics_btn_VolumetricLight : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Graphics.btn_VolumetricLight_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        // Only left and right buttons are routed; middle clicks fall through both branches and are
        // ignored.
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Graphics.btn_VolumetricLight_PointerLeftClick();
    }
    void RMB()
    {
        GameHelper.Base.script_Menu_Options_Graphics.btn_VolumetricLight_PointerRightClick();
    }
}
#endregion

#region Event-Trigger Vertical Synchronisation
/// <summary>
/// Forwards hover and clicks on the vertical sync button to the graphics options menu, which owns
/// the setting.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Graphics_btn_VSync : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Graphics.btn_VSync_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Graphics.btn_VSync_PointerLeftClick();
    }
    void RMB()
    {
        GameHelper.Base.script_Menu_Options_Graphics.btn_VSync_PointerRightClick();
    }
}
#endregion
