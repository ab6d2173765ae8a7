// Stand-in for UnityEngine.UI.Dropdown: a list of options and the index of the chosen one; a change of
// value raises onValueChanged. A left click opens the list: one child object per option, named
// "Item <index>: <text>" as in Unity, whose click chooses that option and closes the list.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Dropdown : Selectable, IPointerClickHandler
    {
        [Serializable]
        public class OptionData
        {
            public OptionData()
            {
            }

            public OptionData(string text, Sprite image)
            {
                this.text = text;
                this.image = image;
            }

            public string text { get; set; }

            public Sprite image { get; set; }
        }

        [Serializable]
        public class DropdownEvent : UnityEvent<int>
        {
        }

        [SerializeField] private List<OptionData> m_Options = new List<OptionData>();
        [SerializeField] private int m_Value;
        [SerializeField] private DropdownEvent m_OnValueChanged = new DropdownEvent();
        private GameObject m_List;

        public List<OptionData> options
        {
            get { return m_Options; }
            set { m_Options = value; }
        }

        public DropdownEvent onValueChanged
        {
            get { return m_OnValueChanged; }
            set { m_OnValueChanged = value; }
        }

        public int value
        {
            get { return m_Value; }
            set
            {
                if (value == m_Value || m_Options.Count == 0) return;
                m_Value = Mathf.Clamp(value, 0, m_Options.Count - 1);
                m_OnValueChanged.Invoke(m_Value);
            }
        }

        /// <summary>Shows the chosen option in the caption; nothing is drawn here.</summary>
        public void RefreshShownValue()
        {
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !isActiveAndEnabled || !IsInteractable()) return;
            Hide();
            m_List = new GameObject("Dropdown List");
            m_List.transform.SetParent(transform, false);
            for (int i = 0; i < m_Options.Count; i++)
            {
                GameObject item = new GameObject("Item " + i + ": " + m_Options[i].text);
                item.transform.SetParent(m_List.transform, false);
                item.AddComponent<Text>().text = m_Options[i].text;
                int index = i;
                item.AddComponent<Button>().onClick.AddListener(() =>
                {
                    Hide();
                    value = index;
                });
            }
        }

        public void Hide()
        {
            if (m_List != null) Destroy(m_List);
            m_List = null;
        }
    }
}
