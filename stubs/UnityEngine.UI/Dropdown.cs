// Stand-in for UnityEngine.UI.Dropdown: a list of options and the index of the chosen one.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Dropdown : Selectable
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

        [SerializeField] private List<OptionData> m_Options = new List<OptionData>();
        [SerializeField] private int m_Value;

        public List<OptionData> options
        {
            get { return m_Options; }
            set { m_Options = value; }
        }

        public int value
        {
            get { return m_Value; }
            set
            {
                if (value == m_Value || m_Options.Count == 0) return;
                m_Value = Mathf.Clamp(value, 0, m_Options.Count - 1);
            }
        }

        /// <summary>Shows the chosen option in the caption; nothing is drawn here.</summary>
        public void RefreshShownValue()
        {
        }
    }
}
