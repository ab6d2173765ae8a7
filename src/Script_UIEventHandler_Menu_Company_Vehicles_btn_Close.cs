/*
 * Passes hover and left-click events on the company vehicles menu's close button to
 * GameHelper.Base.script_Menu_Company_Vehicles, which does the actual work.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using VacuumShaders.TerrainToMesh;

public class Script_UIEventHandler_Menu_Company_Vehicles_btn_Close : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Company_Vehicles.btn_Close_PointerEnter();
    }
    /// <summary>
    /// Left and right are checked one after the other, but a click event has one data.button value,
    /// so only one branch can fire.
    /// </summary>
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Company_Vehicles.btn_Close_PointerLeftClick();
    }
    void RMB()
    {

    }
}
