/*
 * Reports hover and left clicks on one entry of the available-employees list to the employee menu
 * script, and each call carries this entry's index.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class Script_UIEventHandler_Menu_Company_Employees_btn_ListAvailableEmployees_ButtonEntry : MonoBehaviour, IPointerEnterHandler,
                                                                                                            IPointerClickHandler 
{
    /// <summary>
    /// Set from outside for each entry and sent unchanged with both calls; if it is never assigned
    /// it stays 0, so the entry reports index 0.
    /// </summary>
    public int buttonIndex;








    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Company_Employee.btn_ListAvailableEmployees_ButtonEntry_PointerEnter(buttonIndex);
    }








    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left              ) { LMB(); }
        if (data.button == PointerEventData.InputButton.Right             ) { RMB(); }
    }








    void LMB()
    {
        GameHelper.Base.script_Menu_Company_Employee.btn_ListAvailableEmployees_ButtonEntry_PointerLeftClick(buttonIndex);
    }
    






    void RMB()
    {
       
    }    
}
