/*
 * Forwards hover and left clicks on the Abort control of an accepted-assignment entry to the
 * logistics menu script, with the entry's index.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class Script_UIEventHandler_Menu_Company_Logistics_btn_AcceptedAssignmentButton_Abort : MonoBehaviour, IPointerEnterHandler,
                                                                                                        IPointerClickHandler 
{
    /// <summary>
    /// Sent unchanged as the only argument of both menu calls; if it is never assigned it stays 0.
    /// </summary>
    public int buttonIndex;








    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Company_Logistics.btn_AcceptedAssignmentButton_Abort_PointerEnter(buttonIndex);
    }








    public void OnPointerClick(PointerEventData data)
    {
        // Middle and other buttons match neither test and are ignored.
        if (data.button == PointerEventData.InputButton.Left) { LMB(); }
        if (data.button == PointerEventData.InputButton.Right) { RMB(); }
    }








    void LMB()
    {
        GameHelper.Base.script_Menu_Company_Logistics.btn_AcceptedAssignmentButton_Abort_PointerLeftClick(buttonIndex);
    }
    






    void RMB()
    {
       
    }    
}
