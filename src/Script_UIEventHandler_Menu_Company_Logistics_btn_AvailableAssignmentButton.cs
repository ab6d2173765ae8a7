/*
 * Forwards pointer events from one entry button in the logistics menu's available-assignment list
 * to GameHelper.Base.script_Menu_Company_Logistics, along with buttonIndex so the menu can tell
 * which entry the pointer is on.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using VacuumShaders.TerrainToMesh;

public class Script_UIEventHandler_Menu_Company_Logistics_btn_AvailableAssignmentButton : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    /// <summary>
    /// Passed unchanged to both the hover call and the left-click call; as a plain public int it
    /// stays 0 until the Inspector or other code sets it.
    /// </summary>
    public int buttonIndex;
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Company_Logistics.btn_AvailableAssignmentButton_PointerEnter(buttonIndex);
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
        GameHelper.Base.script_Menu_Company_Logistics.btn_AvailableAssignmentButton_PointerLeftClick(buttonIndex);
    }
    void RMB()
    {

    }
}
