/*
 * Sends hover and left-click events from one player-image choice in the overview menu to
 * GameHelper.Base.script_Menu_Company_Overview, passing buttonIndex so the menu can tell the
 * choices apart.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using VacuumShaders.TerrainToMesh;

public class Script_UIEventHandler_Menu_Company_Overview_btn_Selection_PlayerImage : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    /// <summary>
    /// Passed as-is to the menu on hover and left click; it defaults to 0, so each choice needs its
    /// own value set in the Inspector or by code.
    /// </summary>
    public int buttonIndex;
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Company_Overview.btn_Selection_PlayerImage_PointerEnter(buttonIndex);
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
        GameHelper.Base.script_Menu_Company_Overview.btn_Selection_PlayerImage_PointerLeftClick(buttonIndex);
    }
    void RMB()
    {

    }
}
