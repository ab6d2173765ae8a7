/*
 * Sends hover and left clicks on the overview menu's Logistics button to
 * GameHelper.Base.script_Menu_Company_Overview, which owns the resulting behaviour.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using VacuumShaders.TerrainToMesh;

public class Script_UIEventHandler_Menu_Company_Overview_btn_Logistics : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Company_Overview.btn_Logistics_PointerEnter();
    }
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
    /// <summary>
    /// Called only from OnPointerClick when data.button is Left; the menu's hover handler is
    /// reached separately through OnPointerEnter.
    /// </summary>
    void LMB()
    {
        GameHelper.Base.script_Menu_Company_Overview.btn_Logistics_PointerLeftClick();
    }
    void RMB()
    {

    }
}
