/*
 * Unity's event system calls the two public handlers on this component. A left click reaches the
 * credits menu through LMB, a right click reaches the empty RMB, and hovering is passed on
 * directly.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Forwards hover and left click on the close button to the credits menu.
/// </summary>
public class Script_UIEventHandler_Menu_Credits_btn_Close : MonoBehaviour, IPointerClickHandler, IEventSystemHandler, IPointerEnterHandler
{
    private void LMB()
    {
        GameHelper.Base.script_Menu_Credits.btn_Close_PointerLeftClick();
    }

    /// <summary>
    /// Empty, so a right click on this button does nothing.
    /// </summary>
    private void RMB()
    {
    }

    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            this.LMB();
        }
        if (data.button == PointerEventData.InputButton.Right)
        {
            this.RMB();
        }
    }

    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Credits.btn_Close_PointerEnter();
    }
}
