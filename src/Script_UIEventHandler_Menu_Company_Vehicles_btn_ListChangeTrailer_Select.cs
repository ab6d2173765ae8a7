/*
 * Relays hover and left-click events from the Select button of the change-trailer list in the
 * vehicles menu to GameHelper.Base.script_Menu_Company_Vehicles, with no logic of its own.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using VacuumShaders.TerrainToMesh;

public class Script_UIEventHandler_Menu_Company_Vehicles_btn_ListChangeTrailer_Select : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Company_Vehicles.btn_ListChangeTrailer_Select_PointerEnter();
    }
    /// <summary>
    /// Unity calls this after a press and release on this object; only the button named in data
    /// decides which helper runs.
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
        GameHelper.Base.script_Menu_Company_Vehicles.btn_ListChangeTrailer_Select_PointerLeftClick();
    }
    void RMB()
    {

    }
}
