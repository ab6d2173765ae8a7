/*
 * Ties one entry in the vehicles menu's change-trailer list to
 * GameHelper.Base.script_Menu_Company_Vehicles, sending buttonIndex with hover and left-click
 * events so the menu can tell which entry is meant.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using VacuumShaders.TerrainToMesh;

public class Script_UIEventHandler_Menu_Company_Vehicles_btn_ListChangeTrailer_ButtonEntry : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    /// <summary>
    /// Passed as-is to both menu calls; it defaults to 0, so entries left unset in the Inspector or
    /// by code all report the same index.
    /// </summary>
    public int buttonIndex;
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Company_Vehicles.btn_ListChangeTrailer_ButtonEntry_PointerEnter(buttonIndex);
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
    void LMB()
    {
        GameHelper.Base.script_Menu_Company_Vehicles.btn_ListChangeTrailer_ButtonEntry_PointerLeftClick(buttonIndex);
    }
    void RMB()
    {

    }
}
