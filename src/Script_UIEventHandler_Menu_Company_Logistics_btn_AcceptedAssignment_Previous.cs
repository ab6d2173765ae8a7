/*
 * Forwards hover and left clicks on the Previous button of the accepted-assignments view to the
 * logistics menu script, with no arguments.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class Script_UIEventHandler_Menu_Company_Logistics_btn_AcceptedAssignment_Previous : MonoBehaviour, IPointerEnterHandler,
                                                                                                     IPointerClickHandler 
{
    
    /// <summary>
    /// Unity's event system calls this on each pointer entry, and the event data is not used.
    /// </summary>
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Company_Logistics.btn_AcceptedAssignment_Previous_PointerEnter();
    }








    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left              ) { LMB(); }
        if (data.button == PointerEventData.InputButton.Right             ) { RMB(); }
    }








    /// <summary>
    /// Runs only for left clicks.
    /// </summary>
    void LMB()
    {
        GameHelper.Base.script_Menu_Company_Logistics.btn_AcceptedAssignment_Previous_PointerLeftClick();
    }
    






    void RMB()
    {
       
    }    
}
