/*
 * Reports hover and left clicks on one accepted-assignment entry to
 * GameHelper.Base.script_Menu_Company_Logistics, and each call carries this entry's index.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class Script_UIEventHandler_Menu_Company_Logistics_btn_AcceptedAssignmentButton : MonoBehaviour, IPointerEnterHandler,
                                                                                                  IPointerClickHandler 
{
    /// <summary>
    /// Set from outside for each entry and never changed here; the hover and click calls both send
    /// it as it is, and an unset entry sends 0.
    /// </summary>
    public int buttonIndex;








    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Company_Logistics.btn_AcceptedAssignmentButton_PointerEnter(buttonIndex);
    }








    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left) { LMB(); }
        if (data.button == PointerEventData.InputButton.Right) { RMB(); }
    }








    void LMB()
    {
        GameHelper.Base.script_Menu_Company_Logistics.btn_AcceptedAssignmentButton_PointerLeftClick(buttonIndex);
    }
    






    void RMB()
    {
       
    }    
}
