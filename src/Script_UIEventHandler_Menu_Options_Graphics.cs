/*
 * Connects Unity UI pointer events on the graphics option buttons to one shared menu script,
 * reached through GameHelper.Base.script_Menu_Options_Graphics. Each class is attached to a single
 * button and keeps no state of its own. On hover or click it calls the matching
 * btn_*_PointerEnter, btn_*_PointerLeftClick or btn_*_PointerRightClick method on that script, so
 * all option logic lives there. The Accept and Cancel handlers ignore right clicks, while the
 * volumetric light, VSync, resolution, shadows and bloom handlers forward them.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GameHelper;
using MyGetCarInfos;
using VacuumShaders;

#region Event-Trigger Volumetric Light
/// <summary>
/// Unity delivers the callbacks below only when the scene has an active EventSystem and this
/// GameObject has a raycast target, for example a Graphic with raycasting enabled.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Graphics_btn_VolumetricLight : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    /// <summary>
    /// The EventSystem calls this each time the pointer moves onto the button. There is no exit
    /// callback in this class, so whatever the menu does on enter is not reversed here.
    /// </summary>
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Graphics.btn_VolumetricLight_PointerEnter();
    }
    /// <summary>
    /// Routes on data.button: left goes to LMB and right goes to RMB. A middle click matches
    /// neither branch and does nothing.
    /// </summary>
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
    /// <summary>
    /// The menu script is looked up through GameHelper.Base at call time rather than cached, so it
    /// must be assigned before the first click arrives.
    /// </summary>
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
/// Uses the same wiring as the volumetric light handler, but targets the btn_VSync_* methods of the
/// graphics menu script.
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
    /// <summary>
    /// Passes a left click on the VSync button to the menu script.
    /// </summary>
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Graphics.btn_VSync_PointerLeftClick();
    }
    /// <summary>
    /// Unlike Accept and Cancel, a right click here is forwarded to btn_VSync_PointerRightClick.
    /// </summary>
    void RMB()
    {
        GameHelper.Base.script_Menu_Options_Graphics.btn_VSync_PointerRightClick();
    }
}
#endregion

#region Event-Trigger Resolution
/// <summary>
/// Forwards hover and clicks on the resolution button to the graphics options menu.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Graphics_btn_Resolution : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Graphics.btn_Resolution_PointerEnter();
    }
    /// <summary>
    /// A middle click falls through both branches and is ignored.
    /// </summary>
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
        GameHelper.Base.script_Menu_Options_Graphics.btn_Resolution_PointerLeftClick();
    }
    /// <summary>
    /// Sends a right click to btn_Resolution_PointerRightClick.
    /// </summary>
    void RMB()
    {
        GameHelper.Base.script_Menu_Options_Graphics.btn_Resolution_PointerRightClick();
    }
}
#endregion

#region Event-Trigger Shadows
/// <summary>
/// Forwards hover and clicks on the shadows button to the graphics options menu.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Graphics_btn_Shadows : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Graphics.btn_Shadows_PointerEnter();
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
        GameHelper.Base.script_Menu_Options_Graphics.btn_Shadows_PointerLeftClick();
    }
    void RMB()
    {
        // Sends a right click to btn_Shadows_PointerRightClick.
        GameHelper.Base.script_Menu_Options_Graphics.btn_Shadows_PointerRightClick();
    }
}
#endregion

#region Event-Trigger Bloom
/// <summary>
/// Forwards hover and clicks on the bloom button to the graphics options menu.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Graphics_btn_Bloom : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Graphics.btn_Bloom_PointerEnter();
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
        GameHelper.Base.script_Menu_Options_Graphics.btn_Bloom_PointerLeftClick();
    }
    void RMB()
    {
        // Sends a right click to btn_Bloom_PointerRightClick.
        GameHelper.Base.script_Menu_Options_Graphics.btn_Bloom_PointerRightClick();
    }
}
#endregion

#region Event-Trigger Accept
/// <summary>
/// Forwards hover and clicks on the accept button to the graphics options menu.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Graphics_btn_Accept : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Graphics.btn_Accept_PointerEnter();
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
        GameHelper.Base.script_Menu_Options_Graphics.btn_Accept_PointerLeftClick();
    }
    /// <summary>
    /// Left empty, so a right click on Accept reaches OnPointerClick but has no effect.
    /// </summary>
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Cancel
/// <summary>
/// Forwards hover and clicks on the cancel button to the graphics options menu.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Graphics_btn_Cancel : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Graphics.btn_Cancel_PointerEnter();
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
        GameHelper.Base.script_Menu_Options_Graphics.btn_Cancel_PointerLeftClick();
    }
    /// <summary>
    /// Left empty, so a right click on Cancel has no effect.
    /// </summary>
    void RMB()
    {
    }
}
#endregion
