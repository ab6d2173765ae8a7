// Stand-in for UnityEngine.UI.InputField: holds its text. ActivateInputField gives it the keyboard focus
// (one field at a time), as a left click on it does; the player's typed text goes to the focused field
// (Engine.TypeText).
using System;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class InputField : Selectable, IPointerClickHandler
    {
        [SerializeField] private string m_Text = "";
        [NonSerialized] internal bool m_Focused;

        public string text
        {
            get { return m_Text; }
            set { m_Text = value ?? ""; }
        }

        public void ActivateInputField()
        {
            if (!isActiveAndEnabled || !IsInteractable()) return;
            foreach (InputField other in FindObjectsOfType<InputField>()) other.m_Focused = false;
            m_Focused = true;
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left) ActivateInputField();
        }

        protected virtual void OnDisable()
        {
            m_Focused = false;
        }
    }
}
