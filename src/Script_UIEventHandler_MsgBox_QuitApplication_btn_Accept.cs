using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Forwards hover and left clicks on this button to the quit dialog on GameHelper.Base; right
/// clicks reach an empty handler, and other buttons are ignored.
/// </summary>
public class Script_UIEventHandler_MsgBox_QuitApplication_btn_Accept : MonoBehaviour, IPointerClickHandler,
    IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_MsgBox_QuitApplication.btn_Accept_PointerEnter();
    }

    /// <summary>
    ///     Dieser handler ordnet die mausclicks auf maustasten
    /// </summary>
    /// <param name="data"></param>
    public void OnPointerClick(PointerEventData data)
    {
        // Only the left button does anything here, since the right button handler has an empty
        // body.
        if (data.button == PointerEventData.InputButton.Left)
            LMB();

        if (data.button == PointerEventData.InputButton.Right)
            RMB();
    }

    /// <summary>
    ///     Empfängt ausschließlich linke maustasten events
    /// </summary>
    private void LMB()
    {
        GameHelper.Base.script_MsgBox_QuitApplication.btn_Accept_PointerLeftClick();
    }

    /// <summary>
    ///     Empfängt ausschließlich rechte maustasten events
    /// </summary>
    private void RMB()
    {
    }
}
