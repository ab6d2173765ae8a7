/*
 * Reports hover and left clicks on one entry of the hire-employees list to the employee menu
 * script, passing both of this entry's indices.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class Script_UIEventHandler_Menu_Company_Employees_btn_ListHireEmployees_ButtonEntry : MonoBehaviour, IPointerEnterHandler,
                                                                                                        IPointerClickHandler 
{
    /// <summary>
    /// Both values are set from outside and passed in this order, buttonIndex then buttonIndex2, to
    /// the hover and the click methods; a value left unset sends 0.
    /// </summary>
    public int buttonIndex;
    public int buttonIndex2;








    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Company_Employee.btn_ListHireEmployees_ButtonEntry_PointerEnter(buttonIndex, buttonIndex2);
    }








    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left              ) { LMB(); }
        if (data.button == PointerEventData.InputButton.Right             ) { RMB(); }
    }








    void LMB()
    {
        GameHelper.Base.script_Menu_Company_Employee.btn_ListHireEmployees_ButtonEntry_PointerLeftClick(buttonIndex, buttonIndex2);
    }
    






    void RMB()
    {
       
    }    
}
