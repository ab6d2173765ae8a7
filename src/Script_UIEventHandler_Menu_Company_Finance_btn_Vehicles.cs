/*
 * Forwards hover and left clicks on this button to the btn_Vehicles handlers of the finance menu
 * script on GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class Script_UIEventHandler_Menu_Company_Finance_btn_Vehicles : MonoBehaviour, IPointerEnterHandler,
                                                                               IPointerClickHandler 
{
    
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Company_Finance.btn_Vehicles_PointerEnter();
    }








    public void OnPointerClick(PointerEventData data)
    {
        // Unity reports a click when press and release happen over this same object; left goes to
        // LMB, right goes to RMB, and any other button is dropped.
        if (data.button == PointerEventData.InputButton.Left              ) { LMB(); }
        if (data.button == PointerEventData.InputButton.Right             ) { RMB(); }
    }








    void LMB()
    {
        GameHelper.Base.script_Menu_Company_Finance.btn_Vehicles_PointerLeftClick();
    }
    






    void RMB()
    {
       
    }    
}
