// Stand-in for UnityEngine.UI.Text and the UnityEngine text enums (FontStyle, TextAnchor): a label that
// holds its string and settings. The player's "show" command reads the texts (Engine.VisibleTexts).
namespace UnityEngine
{
    public enum FontStyle
    {
        Normal,
        Bold,
        Italic,
        BoldAndItalic
    }

    public enum TextAnchor
    {
        UpperLeft,
        UpperCenter,
        UpperRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        LowerLeft,
        LowerCenter,
        LowerRight
    }
}

namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        [SerializeField] private string m_Text = "";

        public virtual string text
        {
            get { return m_Text; }
            set { m_Text = value ?? ""; }
        }

        public Font font { get; set; }

        public int fontSize { get; set; } = 14;

        public FontStyle fontStyle { get; set; }

        public float lineSpacing { get; set; } = 1f;

        public bool supportRichText { get; set; } = true;

        public TextAnchor alignment { get; set; }
    }
}
