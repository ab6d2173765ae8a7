/*
 * Routes each pointer click on this object to the inspector-assigned event for its mouse button;
 * buttons other than left, middle and right invoke nothing.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class ClickHandler : MonoBehaviour, IPointerClickHandler
{
    public UnityEvent leftClick;

    public UnityEvent middleClick;

    public UnityEvent rightClick;

    public void OnPointerClick(PointerEventData eventData)
    {
        // The branches are exclusive, so one click invokes at most one event.
        if (eventData.button == PointerEventData.InputButton.Left)
            leftClick.Invoke();
        else if (eventData.button == PointerEventData.InputButton.Middle)
            middleClick.Invoke();
        else if (eventData.button == PointerEventData.InputButton.Right) rightClick.Invoke();
    }
}
