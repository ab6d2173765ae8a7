using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Forwards hover and left click on the trailer button of an own-truck entry (it opens the change
/// trailer list) to the vehicles menu. The list builder sets no index, so buttonIndex stays 0.
/// </summary>
public class Script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrucksOwn_ButtonEntry_GoToChangeTrailerList : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    /// <summary>
    /// Passed on as it is; the vehicles menu works on its selected truck.
    /// </summary>
    public int buttonIndex;
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Company_Vehicles.btn_ListTrucksOwn_ButtonEntry_GoToChangeTrailerList_PointerEnter(buttonIndex);
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            GameHelper.Base.script_Menu_Company_Vehicles.btn_ListTrucksOwn_ButtonEntry_GoToChangeTrailerList_PointerLeftClick(buttonIndex);
        }
    }
}
