/*
 * Forwards hover and left-click events from a standalone-trailer assignment button to
 * GameHelper.Base.script_Menu_Company_Logistics, tagging each one with boughtTrailerIndex so the
 * menu knows which trailer entry is meant.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using VacuumShaders.TerrainToMesh;

public class Script_UIEventHandler_Menu_Company_Logistics_btn_StandaloneTrailerAssignmentButton : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    /// <summary>
    /// Given unchanged to both menu calls; as a plain public int it is 0 until the Inspector or
    /// other code assigns a value, so every instance needs its own setting.
    /// </summary>
    public int boughtTrailerIndex;
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Company_Logistics.btn_StandaloneTrailerAssignmentButton_PointerEnter(boughtTrailerIndex);
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Company_Logistics.btn_StandaloneTrailerAssignmentButton_PointerLeftClick(boughtTrailerIndex);
    }
    void RMB()
    {

    }
}
