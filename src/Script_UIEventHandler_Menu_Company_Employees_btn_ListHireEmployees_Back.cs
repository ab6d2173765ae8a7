/*
 * Sends hover and left-click events from the Back button of the hire-employees list to the
 * matching btn_ListHireEmployees_Back methods of the employee menu script.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class Script_UIEventHandler_Menu_Company_Employees_btn_ListHireEmployees_Back : MonoBehaviour, IPointerEnterHandler,
                                                                                                 IPointerClickHandler 
{
    
    public void OnPointerEnter(PointerEventData data)
    {
        // Runs on each pointer entry and passes no arguments, so nothing from the PointerEventData
        // reaches the menu.
        GameHelper.Base.script_Menu_Company_Employee.btn_ListHireEmployees_Back_PointerEnter();
    }








    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left              ) { LMB(); }
        if (data.button == PointerEventData.InputButton.Right             ) { RMB(); }
    }








    void LMB()
    {
        GameHelper.Base.script_Menu_Company_Employee.btn_ListHireEmployees_Back_PointerLeftClick();
    }
    






    void RMB()
    {
       
    }    
}
