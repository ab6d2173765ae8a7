using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Forwards hover and left click on one entry of the own-trucks list to the vehicles menu, tagged with its index.
/// </summary>
public class Script_UIEventHandler_Menu_Company_Vehicles_btn_ListTrucksOwn_ButtonEntry : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    /// <summary>
    /// Set per entry when the list is built; tells the vehicles menu which truck entry was hovered or
    /// clicked.
    /// </summary>
    public int buttonIndex;
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Company_Vehicles.btn_ListTrucksOwn_ButtonEntry_PointerEnter(buttonIndex);
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            GameHelper.Base.script_Menu_Company_Vehicles.btn_ListTrucksOwn_ButtonEntry_PointerLeftClick(buttonIndex);
        }
    }
}
