// Stand-ins for UnityEngine.UI.Selectable, its Transition and ColorBlock: the base of the controls.
// A control that is not interactable (itself or through a parent CanvasGroup) does not react to input.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Selectable : MonoBehaviour
    {
        public enum Transition
        {
            None,
            ColorTint,
            SpriteSwap,
            Animation
        }

        [SerializeField] private bool m_Interactable = true;

        public Transition transition { get; set; } = Transition.ColorTint;

        public Graphic targetGraphic { get; set; }

        public ColorBlock colors { get; set; }

        public virtual bool IsInteractable()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                CanvasGroup g = t.GetComponent<CanvasGroup>();
                if (g != null && g.enabled && !g.interactable) return false;
            }
            return m_Interactable;
        }

        public virtual void Select()
        {
            if (EventSystem.current != null) EventSystem.current.SetSelectedGameObject(gameObject);
        }
    }

    public struct ColorBlock
    {
        public Color normalColor { get; set; }

        public Color highlightedColor { get; set; }

        public Color pressedColor { get; set; }

        public Color disabledColor { get; set; }
    }
}
