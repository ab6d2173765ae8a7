// Stand-in for UnityEngine.UI.InputField: holds its text. ActivateInputField gives it the keyboard focus
// (one field at a time); the player's typed text goes to the focused field (Engine.TypeText).
using System;

namespace UnityEngine.UI
{
    public class InputField : Selectable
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

        protected virtual void OnDisable()
        {
            m_Focused = false;
        }
    }
}
