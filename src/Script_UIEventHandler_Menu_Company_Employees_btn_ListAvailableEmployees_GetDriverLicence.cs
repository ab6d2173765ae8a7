/*
 * Forwards hover and left clicks on a driver-licence button in the available-employees list to the
 * employee menu script, along with this button's licence ID.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class Script_UIEventHandler_Menu_Company_Employees_btn_ListAvailableEmployees_GetDriverLicence : MonoBehaviour, IPointerEnterHandler,
                                                                                                                  IPointerClickHandler 
{
    /// <summary>
    /// Assigned for each button outside this class; the same value goes to both the hover and the
    /// click method, and an unassigned button sends 0.
    /// </summary>
    public int driverLicenceID;








    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Company_Employee.btn_ListAvailableEmployees_GetDriverLicence_PointerEnter(driverLicenceID);
    }








    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left              ) { LMB(); }
        if (data.button == PointerEventData.InputButton.Right             ) { RMB(); }
    }








    void LMB()
    {
        GameHelper.Base.script_Menu_Company_Employee.btn_ListAvailableEmployees_GetDriverLicence_PointerLeftClick(driverLicenceID);
    }
    






    void RMB()
    {
       
    }    
}
