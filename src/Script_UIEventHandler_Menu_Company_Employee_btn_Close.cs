/*
 * Relays hover and left-click events on the employee menu's Close button to the matching btn_Close
 * methods of GameHelper.Base.script_Menu_Company_Employee.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class Script_UIEventHandler_Menu_Company_Employee_btn_Close : MonoBehaviour, IPointerEnterHandler,
                                                                              IPointerClickHandler 
{
    
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Company_Employee.btn_Close_PointerEnter();
    }








    public void OnPointerClick(PointerEventData data)
    {
        // Only the left and right buttons are tested, so a middle click reaches neither LMB nor
        // RMB and does nothing.
        if (data.button == PointerEventData.InputButton.Left              ) { LMB(); }
        if (data.button == PointerEventData.InputButton.Right             ) { RMB(); }
    }








    void LMB()
    {
        GameHelper.Base.script_Menu_Company_Employee.btn_Close_PointerLeftClick();
    }
    






    void RMB()
    {
       
    }    
}
