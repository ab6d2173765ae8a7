/*
 * Forwards hover and left clicks on the Fire button of the available-employees list to the
 * employee menu script, passing no index or event data.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class Script_UIEventHandler_Menu_Company_Employees_btn_ListAvailableEmployees_Fire : MonoBehaviour, IPointerEnterHandler,
                                                                                                     IPointerClickHandler 
{
    
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Company_Employee.btn_ListAvailableEmployees_Fire_PointerEnter();
    }








    public void OnPointerClick(PointerEventData data)
    {
        // A middle click matches neither test and is ignored, so only the left button reaches the
        // menu's Fire click method.
        if (data.button == PointerEventData.InputButton.Left              ) { LMB(); }
        if (data.button == PointerEventData.InputButton.Right             ) { RMB(); }
    }








    void LMB()
    {
        GameHelper.Base.script_Menu_Company_Employee.btn_ListAvailableEmployees_Fire_PointerLeftClick();
    }
    






    void RMB()
    {
       
    }    
}
