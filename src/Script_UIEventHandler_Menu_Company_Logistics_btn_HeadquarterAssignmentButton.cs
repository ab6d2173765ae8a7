/*
 * Connects one headquarter entry in the logistics menu to
 * GameHelper.Base.script_Menu_Company_Logistics, passing the stored headquarter along with hover
 * and left-click events so the menu acts on that specific object.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using VacuumShaders.TerrainToMesh;

public class Script_UIEventHandler_Menu_Company_Logistics_btn_HeadquarterAssignmentButton : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    /// <summary>
    /// Hidden in the Inspector, so it is not edited there; its value is whatever other code
    /// assigns, and that value is handed as-is to both menu calls.
    /// </summary>
    [HideInInspector]
    public GameHelper.Economy.Headquarter headquarter;
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Company_Logistics.btn_HeadquarterAssignmentButton_PointerEnter(headquarter);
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
        GameHelper.Base.script_Menu_Company_Logistics.btn_HeadquarterAssignmentButton_PointerLeftClick(headquarter);
    }
    void RMB()
    {

    }
}
