/*
 * Styles the Button's colours from the main script at Start, and selects the button in the
 * EventSystem on pointer hover, so mouse and controller highlighting share one state.
 */
using GameHelper;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class MenuButton : MonoBehaviour, IPointerEnterHandler
{
    private void Start()
    {
        var btn = GetComponent<Button>();
        var colors = btn.colors;
        colors.highlightedColor = Base.script_Main.UI_color_normal;
        colors.normalColor = Base.script_Main.UI_color_normal_MainMenu;
        colors.disabledColor = Base.script_Main.UI_color_normal_MainMenu;
        btn.colors = colors;
    }

    public void OnPointerEnter(PointerEventData pointerEventData)
    {
        EventSystem.current.SetSelectedGameObject(gameObject);
    }
}
